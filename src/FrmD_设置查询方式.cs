/*
 * Dialog that shows the stored query style, barcode query mode and barcode-contains flag on Load,
 * and validates and saves them on OK. btn_Ok_Click saves through CommonX.SaveReg twice, then
 * global_Set.SaveAll_ServerSetting, and stops at the first failure with a message while the dialog
 * stays open. _queryStyle and _str_查询模式 are set, and DialogResult becomes OK, only after every
 * save succeeds, so callers should read them after an OK result.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using Common;
using Common.Properties;
using Frame;

namespace Common
{
    public partial class FrmD_设置查询方式 : Frame.FrmBaseDialog
    {
        
        /// <summary>
        /// 0、自动查询  1、回车查询
        /// </summary>
        public int _queryStyle;
        public string _str_查询模式 ;
        public FrmD_设置查询方式()
        {
            InitializeComponent();
            _str_查询模式 = "";
        }

        private void FrmD_设置查询方式_Load(object sender, EventArgs e)
        {
            // 0 selects immediate query; any other stored value selects query after Enter.
            _queryStyle = CommonX.LoadReg(Common.Reg._Reg_数据操作方式, Common.Reg._Reg_查询方式, Common.Reg._Reg_查询方式_Item, 0);
            if (_queryStyle == 0)
            {
                rbt_立即查询.Checked = true;
                rbt_回车后查询.Checked = false;
            }
            else
            {
                rbt_回车后查询.Checked = true;
                rbt_立即查询.Checked = false;
            }

            cb_查询方式.Text = CommonX.LoadReg(Common.Reg._Reg_数据操作方式, Common.Reg._Reg_查询方式, Common.Reg._Reg_查询方式_default, "单据号");
            // A DropDownList ignores text that is not one of its items and leaves Text empty, so
            // the first item is selected instead.
            if (cb_查询方式.Text == "")
            {
                cb_查询方式.SelectedIndex = 0;
            }

            chk_启用条码包含功能.Checked = global_Set.is_启用条码包含功能;

        }

 

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // Cleared so that each early return below leaves the dialog open.
            this.DialogResult = DialogResult.None;
            if (cb_查询方式.Text.Trim() == "")
            {
                MessageBox.Show("请选择条码查询方式");
                return;
            }
            // Barcode-contains and barcode partial match cannot both be on; this check only blocks
            // turning contains on.
            if (this.chk_启用条码包含功能.Checked && global_Set.is启用条码部分匹配)
            {
                MessageBox.Show("已启用条码部分匹配，不能同时启用条码包含功能");
                return;
            }
            int queryStyle = 0;
            if (this.rbt_立即查询.Checked)
            {
                queryStyle = 0;
            }
            else
            {
                queryStyle = 1;
            }
            if (!CommonX.SaveReg(Common.Reg._Reg_数据操作方式, Common.Reg._Reg_查询方式, Common.Reg._Reg_查询方式_Item, queryStyle))
            {
                MessageBox.Show("保存查询方式失败");
                return;
            }
            if (!CommonX.SaveReg(Common.Reg._Reg_数据操作方式, Common.Reg._Reg_查询方式, Common.Reg._Reg_查询方式_default, cb_查询方式.Text))
            {
                MessageBox.Show("保存条码查询方式失败");
                return;
            }

            // The checkbox value is set before the server save, so that save stores the new value.
            global_Set.is_启用条码包含功能 = this.chk_启用条码包含功能.Checked;
            if (global_Set.SaveAll_ServerSetting() == false)
            {
                MessageBox.Show("保存失败");
                return;
            }


            // The public results change only once all three saves have succeeded.
            _queryStyle = queryStyle;

            _str_查询模式 = cb_查询方式.Text;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
