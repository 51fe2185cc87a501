/*
 * Edits one category of small lookup records in table 小资料: it lists the 名称 values whose 资料分类
 * equals _strSmallClass, inserts a typed name and deletes the selected one. The caller must set
 * _strSmallClass and _strCaptionName before the form loads, because Load reads both. After each
 * insert or delete the list is reloaded from the database, so it shows the table's current rows
 * ordered by 小资料ID.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Frame;
using Frame.Database;

namespace Common
{
    /// <summary>
    /// 维护一类小资料（所属区域、单位、商品品牌……）：表 小资料 中 资料分类 为 _strSmallClass 的名称
    /// </summary>
    public partial class Frm_小资料 : FrmBaseDialog
    {
        /// <summary>
        /// 小资料类别
        /// </summary>
        public string _strSmallClass = "";

        /// <summary>
        /// 标题
        /// </summary>
        public string _strCaptionName = "";

        public Frm_小资料()
        {
            InitializeComponent();
        }

        #region 对话框Event
        private void Frm_小资料_Load(object sender, EventArgs e)
        {
            this.lb_Caption.Text = _strCaptionName;
            Refresh_lst资料();
        }

        private void btn_添加_Click(object sender, EventArgs e)
        {
            // Surrounding spaces are trimmed, so " 箱 " is stored as "箱" and an all-blank entry is
            // refused.
            string str名称 = txt_名称.Text.Trim();
            if (str名称 == "")
            {
                MessageBox.Show("名称不能为空", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The duplicate check runs against the loaded list box items with exact string
            // equality, not against the database.
            if (lst_资料.Items.Contains(str名称))
            {
                MessageBox.Show("该名称已存在", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            base_db.dbFunction.ExecuteSQL("insert into 小资料 (资料分类, 名称) values (@资料分类, @名称)", "@资料分类", _strSmallClass, "@名称", str名称);
            txt_名称.Text = "";
            Refresh_lst资料();
        }

        private void btn_删除_Click(object sender, EventArgs e)
        {
            if (lst_资料.SelectedItem == null)
            {
                return;
            }
            // Rows are matched by category and name, so every row with that name in this category
            // is deleted, duplicates included.
            base_db.dbFunction.ExecuteSQL("delete from 小资料 where 资料分类=@资料分类 and 名称=@名称", "@资料分类", _strSmallClass, "@名称", lst_资料.SelectedItem.ToString());
            Refresh_lst资料();
        }
        #endregion

        private void Refresh_lst资料()
        {
            // Clearing first keeps names from piling up across reloads.
            lst_资料.Items.Clear();
            foreach (DataRow dr in base_db.dbFunction.GetDataTable("select 名称 from 小资料 where 资料分类=@资料分类 order by 小资料ID", "@资料分类", _strSmallClass).Rows)
            {
                lst_资料.Items.Add(dr["名称"].ToString());
            }
        }
    }
}
