/*
 * Validates and saves the supplier entered in this dialog, and manages the supplier's extra-info
 * rows shown in dgv_Main. _strOperatorType chooses the path: "新增" (add) or anything else (edit).
 * When adding, extra-info rows are held only in ListSupplierAppend. Save stores them only after
 * the supplier itself has been added. When editing, the grid is reloaded from the database after
 * each change.
 */
using System;
using System.Windows.Forms;
using Frame;
using Frame.Database;
using Parameters;

namespace Common
{
    public partial class FrmD_InputSupplier : FrmBaseDialog
    {
        #region 保存供应商
        /// <summary>
        /// 名称必填且不与别的供应商重复；新增时写入期初额（应付额、预付款同期初）并保存附加信息，修改时改原记录
        /// </summary>
        private bool Save()
        {
            if (txt_名称.Text.Trim() == "")
            {
                MessageBox.Show("供应商名称不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txt_名称.Focus();
                return false;
            }
            // When editing, the supplier's own ID is excluded so its current name does not count
            // as a duplicate; when adding, 0 is passed. A null result means the query failed, so
            // the database error text is shown instead of the duplicate message.
            os_Supplier os = biz_Supplier.Query_osByCond("供应商名称=@名称 and ID_供应商<>@ID", "@名称", txt_名称.Text.Trim(),
                "@ID", _strOperatorType == "修改" ? DataType.strToInt(ID_供应商) : 0);
            if (os == null || os.objs.Length > 0)
            {
                MessageBox.Show(os == null ? base_db.dbFunction.sErrMsg : "供应商“" + txt_名称.Text.Trim() + "”已经存在！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txt_名称.Focus();
                return false;
            }
            if (_oSupplier == null)
            {
                _oSupplier = new o_Supplier();
            }
            // An empty pinyin code is generated from the name and written back to the text box, so
            // the stored value matches what the form shows.
            if (txt_拼音码.Text.Trim() == "")
            {
                txt_拼音码.Text = My_数据转换.ShuRuMa(txt_名称.Text.Trim());
            }
            _oSupplier.供应商名称 = txt_名称.Text.Trim();
            _oSupplier.拼音码 = txt_拼音码.Text.Trim();
            _oSupplier.供应商地址 = txt_地址.Text;
            _oSupplier.联系人 = txt_联系人.Text;
            _oSupplier.联系电话 = txt_联系电话.Text;
            _oSupplier.联系电话2 = txt_联系电话2.Text;
            _oSupplier.供应商备注 = txt_供应商备注.Text;
            _oSupplier.供应商类型 = txt_供应商分类.Text;
            _oSupplier.供应商税号 = txt_税号.Text;
            _oSupplier.供应商开户行帐号 = txt_帐号.Text;
            _oSupplier.ID_结算方式 = Convert.ToInt32(cb_默认付款方式.SelectedValue);
            // The entered discount is stored multiplied by 100, so typing 0.95 stores 95.
            _oSupplier.供应商折扣 = txt_采购折扣.Txt_Value_To_Decimal() * 100;
            _oSupplier.是否停用 = chk_已停用.Checked ? 1 : 0;
            _oSupplier.是否默认 = chk_默认供应商.Checked ? 1 : 0;
            // Any operator type other than "新增" is saved as a modification, and this branch leaves
            // the opening amounts and extra-info rows untouched.
            if (_strOperatorType != "新增")
            {
                if (!biz_Supplier.Modify(_oSupplier))
                {
                    MessageBox.Show("修改供应商信息失败！" + base_db.dbFunction.sErrMsg);
                    return false;
                }
                return true;
            }
            _oSupplier.期初应付额 = txt_期初应付额.Txt_Value_To_Decimal();
            _oSupplier.期初预付额 = txt_期初预付额.Txt_Value_To_Decimal();
            // A new supplier starts with its payable equal to its opening payable and its 首付款
            // equal to its opening prepayment. For example, an opening payable of 500 gives 应付额
            // 500.
            _oSupplier.应付额 = _oSupplier.期初应付额;
            _oSupplier.首付款 = _oSupplier.期初预付额;
            if (!biz_Supplier.Add(_oSupplier))
            {
                MessageBox.Show("新增供应商信息失败！" + base_db.dbFunction.sErrMsg);
                return false;
            }
            // This runs after Add, so each pending row takes the newly added supplier's ID. It
            // stops and returns false at the first row that fails, and rows added before that are
            // not removed.
            foreach (o_SupplierAppend o in ListSupplierAppend)
            {
                o.供应商ID = _oSupplier.ID_供应商;
                if (!biz_SupplierAppend.Add(o))
                {
                    MessageBox.Show("保存供应商附加信息失败！" + base_db.dbFunction.sErrMsg);
                    return false;
                }
            }
            return true;
        }

        private void btn_生成拼音码_Click(object sender, EventArgs e)
        {
            txt_拼音码.Text = My_数据转换.ShuRuMa(txt_名称.Text.Trim());
        }
        #endregion

        #region 附加信息
        /// <summary>
        /// 新增供应商时列出尚未保存的 ListSupplierAppend，否则列出库中该供应商的附加信息
        /// </summary>
        private void refresh_Dgv详细信息()
        {
            // The grid is unbound first so it rebinds fully. ToArray binds a snapshot, so later
            // changes to ListSupplierAppend appear only after another refresh.
            dgv_Main.DataSource = null;
            if (_strOperatorType == "新增")
            {
                dgv_Main.DataSource = ListSupplierAppend.ToArray();
                return;
            }
            // If the query returns null, the grid stays empty.
            os_SupplierAppend os = biz_SupplierAppend.Query_osByCond("供应商ID=@ID", "@ID", DataType.strToInt(ID_供应商));
            if (os != null)
            {
                dgv_Main.DataSource = os.objs;
            }
        }

        /// <summary>
        /// 新增、修改附加信息的对话框：新增供应商时只记在 ListSupplierAppend 中，随供应商一起保存
        /// </summary>
        private FrmD_添加名称信息 new_附加信息对话框(OperatType operatType, o_SupplierAppend o)
        {
            FrmD_添加名称信息 frm = new FrmD_添加名称信息();
            frm._OperatType = operatType;
            frm._ID_供应商 = ID_供应商;
            frm._oSupplierAppend = o;
            // Tells the sub-dialog that the supplier has not been saved yet.
            frm._is_新增资料 = _strOperatorType == "新增";
            return frm;
        }

        private void btn_新增_Click(object sender, EventArgs e)
        {
            FrmD_添加名称信息 frm = new_附加信息对话框(OperatType.Type_供应商新增详细信息, null);
            if (frm.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            // The returned row is kept only when adding a supplier. In edit mode the grid is
            // simply reloaded.
            if (frm._is_新增资料)
            {
                ListSupplierAppend.Add(frm._oSupplierAppend);
            }
            refresh_Dgv详细信息();
        }

        private void btn_修改_Click(object sender, EventArgs e)
        {
            if (dgv_Main.CurrentRow == null)
            {
                return;
            }
            // The grid is bound to o_SupplierAppend arrays, so the current row's DataBoundItem is
            // the row object to edit.
            FrmD_添加名称信息 frm = new_附加信息对话框(OperatType.Type_供应商修改详细信息, (o_SupplierAppend)dgv_Main.CurrentRow.DataBoundItem);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                refresh_Dgv详细信息();
            }
        }

        private void btn_删除_Click(object sender, EventArgs e)
        {
            if (dgv_Main.CurrentRow == null || MessageBox.Show("确定删除该信息吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
            {
                return;
            }
            o_SupplierAppend o = (o_SupplierAppend)dgv_Main.CurrentRow.DataBoundItem;
            // When adding, the row is dropped only from the pending list. Otherwise it is deleted
            // from the database, and the grid is refreshed in both cases, including after a failed
            // delete.
            if (_strOperatorType == "新增")
            {
                ListSupplierAppend.Remove(o);
            }
            else if (!biz_SupplierAppend.Delete(o))
            {
                MessageBox.Show("删除供应商附加信息失败！" + base_db.dbFunction.sErrMsg);
            }
            refresh_Dgv详细信息();
        }
        #endregion
    }
}
