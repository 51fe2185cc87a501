/*
 * Backs the customer dialog's OK button, its customer type and default salesperson combo boxes,
 * its category picker and its grid of extra name and info entries. For a customer opened in Edit
 * or Browse mode with a non-empty ID, the grid is reloaded from the database on each refresh, and
 * deletes go to the database at once. Otherwise the entries live only in ListCustomerAppend. Every
 * add, edit or delete ends in set_附加信息, which rebinds the grid.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Frame;
using Frame.Database;
using Parameters;

namespace Common
{
    public partial class FrmD_InputCustomer : FrmBaseDialog
    {
        #region 确定
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // DialogResult is left unset when Save fails, so the modal dialog stays open for the
            // user to correct input.
            if (!Save()) { return; }

            this.DialogResult = DialogResult.OK;
        }
        #endregion

        #region 顾客类型、业务员
        private void Refresh_cb顾客类型_and_业务员()
        {
            cb_顾客类型.DataSource = base_db.dbFunction.GetDataTable("select 顾客类型ID, 名称 from 顾客类型 order by 顾客类型ID");
            cb_顾客类型.DisplayMember = "名称";
            cb_顾客类型.ValueMember = "顾客类型ID";

            // The union adds a row with ID 0 and an empty name, so the list offers a blank choice
            // for no default salesperson.
            cb_默认业务员.DataSource = base_db.dbFunction.GetDataTable("select 0 as 员工ID, '' as 姓名 union all select 员工ID, 姓名 from 员工 order by 员工ID");
            cb_默认业务员.DisplayMember = "姓名";
            cb_默认业务员.ValueMember = "员工ID";
        }

        /// <summary>
        /// 顾客类型ID 为 strID 的顾客类型，没有时为 null
        /// </summary>
        private o_CustomerType GetCustomerType(string strID)
        {
            o_CustomerType[] objs = db_Mapper.ToObjects<o_CustomerType>(base_db.dbFunction.GetDataTable("select * from 顾客类型 where 顾客类型ID=@顾客类型ID", "@顾客类型ID", DataType.strToInt(strID)));
            return objs.Length > 0 ? objs[0] : null;
        }

        private void cb_顾客类型_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedValue can be null while the list is being bound, and then no lookup is made.
            // An unknown type leaves the discount text unchanged.
            o_CustomerType oType = cb_顾客类型.SelectedValue == null ? null : GetCustomerType(cb_顾客类型.SelectedValue.ToString());
            if (oType != null)
            {
                // The stored fraction is shown as a percent with at most two decimals, e.g. 0.85
                // gives "85%" and 0.875 gives "87.5%".
                this.txt_折扣.Text = (oType.Ndiscount * 100).ToString("0.##") + "%";
            }
        }
        #endregion

        #region 顾客分类
        private void btn_分类_Click(object sender, EventArgs e)
        {
            FrmD_SelectCustomerTree frm = new FrmD_SelectCustomerTree();
            frm._CheckBoxes = false;

            if (frm.ShowDialog() == DialogResult.OK)
            {
                _CustomerTreeNumber = frm._oCustomerTree.分类编号;
                txt_分类.Text = _CustomerTreeText = frm._CustomerTreeName;
            }
        }
        #endregion

        #region 附加信息
        /// <summary>
        /// 已有顾客（修改、浏览）的附加信息从数据库读出；新顾客的附加信息保存顾客时才写入
        /// </summary>
        private bool is_已有顾客()
        {
            return (_strOperatorType == Operation.Edit || _strOperatorType == Operation.Browse) && _str顾客ID != "";
        }

        private void set_附加信息()
        {
            if (is_已有顾客())
            {
                os_CustomerAppend os = biz_CustomerAppend.Query_osByCond("顾客ID=@顾客ID", "@顾客ID", DataType.strToInt(_str顾客ID));
                // A null query result becomes an empty list, so the grid binding never sees null.
                ListCustomerAppend = new List<o_CustomerAppend>(os == null ? new o_CustomerAppend[0] : os.objs);
            }
            dgv_Main.AutoGenerateColumns = false;
            // Clearing DataSource first forces a full rebind. The grid gets a fresh list copy, so
            // list changes must go through ListCustomerAppend and this method.
            dgv_Main.DataSource = null;
            dgv_Main.DataSource = new List<o_CustomerAppend>(ListCustomerAppend);
            dgv_Main.Visible = true;
        }

        /// <summary>
        /// 附加信息中有重名的
        /// </summary>
        private bool is_附加信息重复()
        {
            List<string> names = new List<string>();
            foreach (o_CustomerAppend o in ListCustomerAppend)
            {
                // Names are trimmed before comparing, so "A " and "A" count as duplicates. The
                // match is case-sensitive, and only the first repeat is reported.
                if (names.Contains(o.名称.Trim()))
                {
                    MessageBox.Show("附加信息“" + o.名称 + "”重复", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return true;
                }
                names.Add(o.名称.Trim());
            }
            return false;
        }

        private o_CustomerAppend get_选中附加信息()
        {
            return dgv_Main.CurrentRow == null ? null : (o_CustomerAppend)dgv_Main.CurrentRow.DataBoundItem;
        }

        private void btn_新增_Click(object sender, EventArgs e)
        {
            FrmD_添加名称信息 frm = new FrmD_添加名称信息();
            frm._OperatType = OperatType.Type_顾客新增详细信息;
            frm._ID_顾客 = _str顾客ID;
            frm._is_新增资料 = !is_已有顾客();
            if (frm.ShowDialog() != DialogResult.OK) { return; }
            // This adds only to the in-memory list. For an existing customer, set_附加信息 rereads the
            // entries from the database instead.
            if (frm._is_新增资料)
            {
                ListCustomerAppend.Add(frm._oCustomerAppend);
            }
            set_附加信息();
        }

        private void btn_修改_Click(object sender, EventArgs e)
        {
            o_CustomerAppend o = get_选中附加信息();
            if (o == null) { return; }
            FrmD_添加名称信息 frm = new FrmD_添加名称信息();
            frm._OperatType = OperatType.Type_顾客修改详细信息;
            frm._ID_顾客 = _str顾客ID;
            frm._oCustomerAppend = o;
            frm._is_新增资料 = !is_已有顾客();
            if (frm.ShowDialog() != DialogResult.OK) { return; }
            set_附加信息();
        }

        private void btn_删除_Click(object sender, EventArgs e)
        {
            o_CustomerAppend o = get_选中附加信息();
            if (o == null) { return; }
            // For an existing customer the database row is deleted first, and the list entry is
            // dropped only if that succeeds. A new customer's entry is only removed from the list.
            if (is_已有顾客() && !biz_CustomerAppend.Delete(o))
            {
                MessageBox.Show("删除顾客附加信息失败！");
                return;
            }
            ListCustomerAppend.Remove(o);
            set_附加信息();
        }
        #endregion
    }
}
