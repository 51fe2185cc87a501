/*
 * Lists the server's databases in a grid and lets the user pick one, using the shared _conMsg
 * connection details. On load it points _conMsg at master and fills the grid from SQLDatabaseList.
 * OK points _conMsg at the chosen row and reconnects. Closing with any result other than OK
 * reconnects to the database recorded in global_Set.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Frame;
using Frame.Database;

namespace Common
{
    /// <summary>
    /// 帐套选择窗体
    /// </summary>
    public partial class Frm_帐套 : Frame.FrmBaseDialog
    {
        public Frm_帐套()
        {
            InitializeComponent();
        }
        private void Frm_帐套_Load(object sender, EventArgs e)
        {
            // Stops the grid from adding a column per table field, so only the designer column
            // bound to "name" shows.
            dgv_账套.AutoGenerateColumns = false;
            RefreshDatabase();
        }

        private void RefreshDatabase()
        {
            DataSet ds;
            // The list is read through master, so a connection can be opened before any database
            // is chosen.
            _conMsg.sIniDataBase = "master";
            if (!Check_Connect())
            {
                return;
            }
            ds = new FrmD_帐套管理().SQLDatabaseList(_conMsg);
            if (ds != null)
            {
                dgv_账套.DataSource = ds.Tables[0];
            }
            else
            {
                // A null DataSet clears the grid and leaves nothing to select.
                dgv_账套.DataSource = null;
            }
        }

        private bool Check_Connect()
        {
            // The shared connection is closed first so IniConnect reopens it with the database now
            // in _conMsg.
            Frame.Database.base_db.dbFunction.DbConnect1.Close();
            // 判断是否连接正常
            if (!Frame.Database.base_db.dbFunction.IniConnect(_conMsg))
            {
                MessageBox.Show("打开数据库失败:" + Frame.Database.base_db.dbFunction.sErrMsg);
                // Outside Access mode a failed connect offers a prompt; only the trimmed text
                // equal to sDBToolPwd opens SG_Manager.
                if (!Frame.global_Set.isAccessDatabase)
                {
                    FrmD_InputPath frm_input = new FrmD_InputPath();
                    frm_input._InputType = "INPUT_TYPE";
                    if (frm_input.ShowDialog() == DialogResult.Cancel)
                    {
                        return false;
                    }
                    if (frm_input._strName.Trim() == Frame.global_Set.sDBToolPwd)
                    {
                        SG_Manager frm_sg = new SG_Manager();
                        frm_sg.ShowDialog();
                        MessageBox.Show("MESSAGE_TEXT_2");
                    }
                    else
                    {
                        MessageBox.Show("MESSAGE_TEXT_1");
                    }
                }
                // Returns false even after SG_Manager runs, so callers still treat the connect as
                // failed.
                return false;
            }

            return true;
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            if (dgv_账套.CurrentRow == null)
            {
                // DialogResult None keeps the dialog open when no row is current.
                this.DialogResult = DialogResult.None;
                return;
            }
            string sBase = dgv_账套.CurrentRow.Cells["帐套名称"].Value.ToString();
            _conMsg.sIniDataBase = sBase;
            if (Check_Connect() && Frame.global_Set.LoadAll_ServerSetting())
            {
                // The choice is saved locally only once it connects and its settings load.
                Frame.global_Set.sIniDataBase = sBase;
                Frame.global_Set.SaveAll_LocalSetting();
                return;
            }

            // Failure closes the dialog as Cancel, and FormClosing then reconnects with
            // global_Set.sIniDataBase, which still holds the previous choice.
            this.DialogResult = DialogResult.Cancel;
        }

        private void dgv_账套_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-click runs the same checks as OK.
            btn_Ok.PerformClick();
        }

        private void Frm_帐套_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.DialogResult != DialogResult.OK)
            {
                _conMsg.sIniDataBase = Frame.global_Set.sIniDataBase;
                Check_Connect();
            }
        }
    }
}
