/*
 * Fills grid rows for a chosen goods item, checks sale prices against permissions and keeps
 * quantity input signed correctly in the batch goods-adding dialog. Add_新行 copies goods values
 * into columns named by a base column name plus a suffix, and for the 原料 suffix also picks a
 * warehouse. check_销售_检查价格 runs two price checks in order and stops at the first that fails. The
 * TextChanged handlers force negative quantities for return and loss types, and the KeyDown
 * handlers move focus through the visible fields on Enter before clicking OK.
 */
using System;
using System.Windows.Forms;

using RightManage;
using Frame;
using Parameters;

namespace Common
{
    public partial class FrmD_批量添加商品 : FrmBaseDialog
    {
        /// <summary>
        /// Each target cell is found by joining a column's Name with str_原料或产品, so one row holds
        /// separate column sets per suffix; for suffix S, the 零售价 goes into the column named
        /// j_Gsp_原批发价.Name + S.
        /// </summary>
        private void Add_新行(DataGridViewRow row, o_Goods oGoods, string str_原料或产品, o_NowLib oNowLib, decimal deci_原料数量 )
        {
            row.Cells[j_Gsp_原批发价.Name + str_原料或产品].Value = oGoods.零售价;
            row.Cells[j_Gsp_最新库存数量.Name + str_原料或产品].Value = oGoods.库存数量;
            row.Cells[j_Gsp_最新销售成本.Name + str_原料或产品].Value = oGoods.进价;
            row.Cells[j_Gsp_销售单价.Name + str_原料或产品].Value = oGoods.参考售价;

            // Only the 原料 suffix fills the unsuffixed warehouse ID, warehouse name and 原料数量
            // columns.
            if (str_原料或产品 == __Str_库存基本信息.原料)
            {
                o_Lib oLib = null;
                int int_Id_NowLib = 0;
                string strLibName = "";
                // With a stock record, its 库存ID is used even if the warehouse lookup returns null,
                // which leaves the name empty; without one, the first warehouse with 已停用=0 by 仓库ID
                // is used.
                if (oNowLib != null)
                {
                    int_Id_NowLib = oNowLib.库存ID;
                    oLib = CommonFunction.Get_仓库(oNowLib.仓库ID.ToString());
                    if (oLib != null)
                        strLibName = oLib.仓库名称;
                }
                else
                {
                    os_Lib oLibs = biz_Lib.Query_osByCond("已停用=0 order by 仓库ID");
                    if (oLibs != null)
                    {
                        oLib = oLibs.objs[0];
                        int_Id_NowLib = oLib.仓库ID;
                        strLibName = oLib.仓库名称;
                    }
                }
                // If neither path finds a warehouse, the ID column gets 0 and the name column an
                // empty string.
                row.Cells[j_Gsp_IdNowLib.Name].Value = int_Id_NowLib;
                row.Cells[j_Gsp_NowLib.Name].Value = strLibName;
                row.Cells[j_Gsp_原料数量.Name].Value = deci_原料数量;
            }

            row.Cells[j_Gsp_销售库存.Name + str_原料或产品].Value = oGoods.库存数量;
            // Cleared after the material branch, so it only affects the suffixed column, not the
            // unsuffixed one set in that branch.
            row.Cells[j_Gsp_原料数量.Name + str_原料或产品].Value = "";
        }


        /// <summary>
        /// Non-sales types and giveaway sales pass at once; otherwise a goods item must be
        /// selected, and the zero-price check runs before the below-cost check.
        /// </summary>
        private bool check_销售_检查价格()
        {
            if (this._strType != en_操作类型.销售出库)
                return true;
            if (rb_赠品销售.Checked)
                return true;
            if (this._oGoods == null)
            {
                MessageBox.Show("请先选择商品！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            decimal Price_销售价 = DataType.strToDecimal(txt_单价_出库.Text);
            // With no stock record the cost is 0, so a price of 5 gives 5 < 0, which is false, and
            // the below-cost check passes.
            decimal Price_进价 = this._oNowLib == null ? 0 : this._oNowLib.进价;

            if (check_修改销售价权(Price_进价, Price_销售价) == false)
                return false;
            if (check_低于进价销售权(Price_进价, Price_销售价) == false)
                return false;
            return true;
        }

        /// <summary>
        /// Any nonzero price passes, and a zero price always fails; the message only differs by
        /// permission, and with permission the price box is selected for editing.
        /// </summary>
        private bool check_修改销售价权(decimal Price_进价, decimal Price_销售价)
        {
            if (this._strType != en_操作类型.销售出库)
                return true;

            if (Price_销售价 != 0)
                return true;

            if (this._IsHave_修改销售价权 == false)
            {
                MessageBox.Show("您没有修改销售价权限！");
                return false;
            }

            MessageBox.Show("销售价不能为0！");
            txt_单价_出库.SelectAll();
            txt_单价_出库.Focus();
            return false;
        }

        private bool check_低于进价销售权(decimal Price_进价, decimal Price_销售价)
        {
            // A price of 8 against a cost of 10 goes on to the permission check; a price of 10 or
            // more returns true.
            if (this._strType != en_操作类型.销售出库 || !(Price_销售价 < Price_进价))
                return true;
            if (this._IsHave_低于进价销售权)
            {
                // The No button is the default, and any result other than No counts as confirming
                // the sale.
                if (MessageBox.Show("警告：此商品销售价低于进货价，是否需要销售，确定需要销售点击“是”按钮，取消销售点击“否”按钮?", "", MessageBoxButtons.YesNo, MessageBoxIcon.None, MessageBoxDefaultButton.Button2) != DialogResult.No)
                    return true;
                return false;
            }

            MessageBox.Show("您没有低于进价销售的权限，请提升商品的销售价！");
            return false;
        }

        /// <summary>
        /// Reads the quantity box that matches the operation type; other types leave it at 0, so
        /// only the lone "-" clearing branch can act for them.
        /// </summary>
        private void change_批量添加商品_数量正负值设置()
        {
            decimal dec_数量 = 0;
            switch (_strType)
            {
                case en_操作类型.采购入库:
                case en_操作类型.采购退货:
                case en_操作类型.报溢:
                case en_操作类型.报损:
                    dec_数量 = DataType.strToDecimal(txt_数量_入库.Text);
                    break;
                case en_操作类型.销售出库:
                case en_操作类型.销售退货:
                    dec_数量 = DataType.strToDecimal(txt_数量_出库.Text);
                    break;
                case en_操作类型.调库:
                    dec_数量 = DataType.strToDecimal(txt_数量_调库.Text);
                    break;
            }

            // Prefixing "-" raises TextChanged again, and the new value, for example -3 after
            // typing 3, is not above 0, so this runs only once; the caret is moved to the end so
            // typing continues after the digits.
            if (_strType == en_操作类型.采购退货 || _strType == en_操作类型.报损)
            {
                if (dec_数量 > 0)
                {
                    txt_数量_入库.Text = "-" + dec_数量.ToString();
                    txt_数量_入库.SelectionStart = txt_数量_入库.Text.Length;
                }
            }
            else if (_strType == en_操作类型.销售退货)
            {
                if (dec_数量 > 0)
                {
                    txt_数量_出库.Text = "-" + dec_数量.ToString();
                    txt_数量_出库.SelectionStart = txt_数量_出库.Text.Length;
                }
            }
            else if (txt_数量_入库.Text == "-" || txt_数量_出库.Text == "-" || txt_数量_调库.Text == "-")
            {
                txt_数量_入库.Text = txt_数量_出库.Text = txt_数量_调库.Text = "";
            }
        }

        private void txt_数量_入库_TextChanged(object sender, EventArgs e)
        {
            change_批量添加商品_数量正负值设置();
        }

        private void txt_数量_出库_TextChanged(object sender, EventArgs e)
        {
            change_批量添加商品_数量正负值设置();
        }

        private void txt_数量_调库_TextChanged(object sender, EventArgs e)
        {
            change_批量添加商品_数量正负值设置();
        }

        private void txt_数量_入库_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return)
                return;

            // Enter moves to 批号 first, then 进价; Focus returns false when a control cannot take
            // focus, and then the next step is tried.
            if (txt_批号_入库.Visible || txt_进价_入库.Visible)
            {
                if (txt_批号_入库.Focus())
                    return;
                if (txt_进价_入库.Focus())
                    return;
            }
            // When no further field takes focus, Enter submits through the OK button.
            btn_Ok.PerformClick();
        }

        private void txt_批号_入库_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return)
                return;

            // Skips a hidden 进价 box and submits instead.
            if (txt_进价_入库.Visible && txt_进价_入库.Focus())
                return;
            btn_Ok.PerformClick();
        }

        /// <summary>
        /// 进价 is the last inbound field, so Enter submits.
        /// </summary>
        private void txt_进价_入库_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return)
                return;
            btn_Ok.PerformClick();
        }

        private void txt_数量_出库_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return)
                return;

            // After the outbound quantity, Enter goes to the unit price if it is visible and
            // focusable.
            if (txt_单价_出库.Visible && txt_单价_出库.Focus())
                return;
            btn_Ok.PerformClick();
        }

        private void txt_单价_出库_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return)
                return;
            btn_Ok.PerformClick();
        }

        /// <summary>
        /// The transfer quantity has no follow-up field, so Enter submits.
        /// </summary>
        private void txt_数量_调库_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return)
                return;
            btn_Ok.PerformClick();
        }

        private void txt_数量_订单_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return)
                return;

            // After the order quantity, Enter goes to the order price if it is visible and
            // focusable.
            if (txt_价格_订单.Visible && txt_价格_订单.Focus())
                return;
            btn_Ok.PerformClick();
        }

        /// <summary>
        /// The order price is the last order field, so Enter submits.
        /// </summary>
        private void txt_价格_订单_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return)
                return;
            btn_Ok.PerformClick();
        }
    }
}
