/*
 * Runs the goods selection dialog's bulk-add path and its grid, tree and keyboard events. A
 * double-click on a goods row either confirms the dialog or, when bulk mode is ticked, loads the
 * goods record and any selected stock record and opens the bulk-add dialog. That dialog receives
 * the shared main grid, discount, customer ID, permission flags and an operation type mapped from
 * _strType. The Enter handlers pass control names to set_窗体焦点控件, and the checkbox handler compares
 * _sNowControl with the same names to put focus back. ProcessCmdKey sends Enter, arrows, Escape,
 * F2 and Space to helpers, and selection changes refresh price labels, stock list and goods list.
 */
using System;
using System.Windows.Forms;

using Parameters;
using Frame;

namespace Common
{
    /// <summary>
    /// 选择商品窗体
    /// </summary>
    public partial class FrmD_SelectGoodsX : FrmBaseDialog
    {
        /// <summary>
        /// 批量添加商品勾选改变
        /// </summary>
        private void chk_批量添加商品_CheckedChanged(object sender, EventArgs e)
        {
            // The choice is written to the registry only while the checkbox is visible, so changes
            // made while it is hidden are not kept.
            if (chk_批量添加商品.Visible)
            {
                CommonX.SaveReg("config", "FrmD_SelectGoodsX", "批量添加商品", chk_批量添加商品.Checked.ToString());
            }
            // With no operation type or no main grid there is nothing to add to, so focus is left
            // as it is.
            if (_strType == "")
            {
                return;
            }
            if (_dgv_Main == null)
            {
                return;
            }
            // In code-entry mode focus returns to the code box. Otherwise the three checks give
            // focus back to whichever of goods grid, stock grid or tree matches _sNowControl.
            if (rb_按编码.Checked)
            {
                txt_编码.Focus();
                return;
            }
            if (_sNowControl == cControl.dgv_Goods.ToString())
            {
                dgv_Goods.Focus();
            }
            if (_sNowControl == cControl.dgv_NowLib.ToString())
            {
                dgv_NowLib.Focus();
            }
            if (_sNowControl == cControl.Tree_Goods.ToString())
            {
                Tree_Goods.Focus();
            }
        }

        /// <summary>
        /// 批量添加商品,Begin
        /// </summary>
        private void Begin_批量添加商品()
        {
            // Each guard exits silently: no current row, an empty ID cell, an ID below 1, or no
            // goods record found.
            if (dgv_Goods.CurrentRow == null)
            {
                return;
            }
            if (dgv_Goods.CurrentRow.Cells[grid_Goods_CodeIndex._iR商品ID].Value == null)
            {
                return;
            }
            // Convert.ToInt32 throws if the cell holds non-numeric text.
            int int_商品ID = Convert.ToInt32(dgv_Goods.CurrentRow.Cells[grid_Goods_CodeIndex._iR商品ID].Value);
            if (int_商品ID < 1)
            {
                return;
            }
            o_Goods oGoods = db_Goods.GetModel(int_商品ID.ToString());
            if (oGoods == null)
            {
                return;
            }

            o_NowLib oNow = null;
            if (dgv_NowLib.CurrentRow != null && dgv_NowLib.CurrentRow.Cells[grid_Library_CodeIndex._iR库房ID].Value != null)
            {
                int int_库存ID = Convert.ToInt32(dgv_NowLib.CurrentRow.Cells[grid_Library_CodeIndex._iR库房ID].Value);
                // A stock ID below 1 leaves oNow null, which the stock check below treats as no
                // warehouse row selected.
                if (int_库存ID >= 1)//如果选中库房则进入
                {
                    oNow = db_NowLib.GetModel(int_库存ID.ToString());
                }
            }
            // With negative stock disallowed, no stock row selected and 库存数量 below 1 (for example
            // 0), the user is warned and no dialog opens. When a stock row is selected, this check
            // is skipped whatever the quantity.
            if (!_rule.Is允许负库存 && oNow == null && oGoods.库存数量 < 1)
            {
                MessageBox.Show("该商品没有库存!");
                return;
            }

            FrmD_批量添加商品 frm = new FrmD_批量添加商品();
            frm._IS清空商品ID为空 = _IS清空商品ID为空;
            // The caller's main grid is handed over by reference for the bulk-add dialog to use.
            frm.Set_Dgv(ref _dgv_Main);
            frm._oGoods = oGoods;
            frm._oNowLib = oNow;
            frm.dec_折扣 = dec_折扣;
            frm._sCustomerID = _rule.int_顾客ID.ToString();
            frm._IsHave_低于进价销售权 = _IsHave_低于进价销售权;
            frm._IsHave_修改销售价权 = _IsHave_修改销售价权;
            // Each known RuleType maps to the matching en_操作类型 value. An unmatched _strType leaves
            // frm._strType at the dialog's own default.
            if (_strType == RuleType._T采购入库.ToString())
            {
                frm._strType = FrmD_批量添加商品.en_操作类型.采购入库;
            }
            if (_strType == RuleType._T采购退货.ToString())//采购退货
            {
                frm._strType = FrmD_批量添加商品.en_操作类型.采购退货;
            }
            if (_strType == RuleType._T报溢.ToString())
            {
                frm._strType = FrmD_批量添加商品.en_操作类型.报溢;
            }
            if (_strType == RuleType._T报损.ToString())
            {
                frm._strType = FrmD_批量添加商品.en_操作类型.报损;
            }
            if (_strType == RuleType._T销售出库.ToString())
            {
                frm._strType = FrmD_批量添加商品.en_操作类型.销售出库;
            }
            if (_strType == RuleType._T销售退货.ToString())//销售退货
            {
                frm._strType = FrmD_批量添加商品.en_操作类型.销售退货;
            }
            if (_strType == RuleType._T调库.ToString())
            {
                frm._strType = FrmD_批量添加商品.en_操作类型.调库;
            }
            if (_strType == RuleType._T采购订单.ToString())//采购订单
            {
                frm._strType = FrmD_批量添加商品.en_操作类型.采购订单;
            }
            if (_strType == RuleType._T销售订单.ToString())
            {
                frm._strType = FrmD_批量添加商品.en_操作类型.销售订单;
            }
            if (_strType == RuleType._T加工模板.ToString())
            {
                frm._strType = FrmD_批量添加商品.en_操作类型.加工模板;
            }
            // The event is forwarded only for sales out and sales returns, and only when a
            // handler exists; other types never raise it to the caller.
            if ((_strType == RuleType._T销售出库.ToString() || _strType == RuleType._T销售退货.ToString()) && selectionHandler != null)
            {
                // The stored selectionHandler is wrapped as the dialog's BoiledEventHandler, so
                // the dialog's event reaches the same handler.
                frm.do_销售出库_对赠品标记为红色字体 += new FrmD_批量添加商品.BoiledEventHandler(selectionHandler.Invoke);
            }
            // A cancelled bulk add keeps the current focus; only a confirmed one returns to the
            // code box for the next entry. The closed dialog is released either way.
            DialogResult result = frm.ShowDialog();
            frm.Dispose();
            if (result != DialogResult.OK)
            {
                return;
            }
            if (rb_按编码.Checked)
            {
                txt_编码.SelectAll();
                txt_编码.Focus();
            }
        }

        private void dgv_Goods_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Only right clicks on data rows go on; the header row has index -1 and is ignored.
            if (e.Button != MouseButtons.Right)
            {
                return;
            }
            if (e.RowIndex < 0)
            {
                return;
            }
            // The empty catch absorbs failures. For example, a click on the row header gives
            // ColumnIndex -1, and Cells[-1] throws.
            try
            {
                // Only a visible cell may become CurrentCell; WinForms throws when a hidden cell
                // is assigned.
                if (dgv_Goods.Rows[e.RowIndex].Cells[e.ColumnIndex].Visible)
                {
                    dgv_Goods.CurrentCell = dgv_Goods.Rows[e.RowIndex].Cells[e.ColumnIndex];//鼠标点击右键选中单元格
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 显示此商品状态下的进价(显示进价)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgv_Goods_SelectionChanged(object sender, EventArgs e)
        {
            ShowHistoryPrice();
        }

        private void dgv_Goods_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Without bulk mode, a double-click acts like the OK button.
            if (chk_批量添加商品.Checked == false)
            {
                btn_Ok.PerformClick();//执行确定按钮的功能
                return;
            }
            Begin_批量添加商品();
        }

        /// <summary>
        /// 当前库存改变后事件源(主要用于改变库存表高亮)
        /// </summary>
        private void dgv_Goods_CurrentCellChanged(object sender, EventArgs e)
        {
            refresh_当前库存列表及图片();
        }

        private void dgv_Goods_Enter(object sender, EventArgs e)
        {
            set_窗体焦点控件(cControl.dgv_Goods.ToString());
        }

        private void dgv_NowLib_Enter(object sender, EventArgs e)
        {
            set_窗体焦点控件(cControl.dgv_NowLib.ToString());
        }

        private void dgv_NowLib_SelectionChanged(object sender, EventArgs e)
        {
            // Shows the stock row's purchase price to three decimals, for example 12.5 becomes
            // "进：￥12.500". A price of zero leaves the label blank.
            decimal dec_进价 = DataType.strToDecimal(setCurrentValue_Lib("进价"));
            lb_进价.Text = "";
            if (dec_进价 != 0)
            {
                lb_进价.Text = string.Concat("进：￥", dec_进价.ToString("f3"));
            }
        }

        private void Tree_Goods_AfterSelect(object sender, TreeViewEventArgs e)
        {
            Refresh_商品资料列表();
        }

        private void Tree_Goods_Enter(object sender, EventArgs e)
        {
            set_窗体焦点控件(cControl.Tree_Goods.ToString());
        }

        /// <summary>
        /// 空格展开或收起当前分类节点
        /// </summary>
        private void Tree_Goods_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Space is handled here; it toggles the selected category node between expanded
            // and collapsed.
            if (e.KeyCode != Keys.Space)
            {
                return;
            }
            if (Tree_Goods.SelectedNode == null)
            {
                return;
            }
            if (Tree_Goods.SelectedNode.IsExpanded)
            {
                Tree_Goods.SelectedNode.Collapse();
            }
            else
            {
                Tree_Goods.SelectedNode.Expand();
            }
        }

        /// <summary>
        /// 键盘按下事件... 重要
        /// 自动完成下拉列表上下左右按键
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {

            // Returning false lets the key go on to normal processing, and returning true marks it
            // handled. Enter therefore still reaches the focused control after Click_KeyEnter
            // runs.
            switch (keyData)
            {
                case Keys.Return://回车
                    Click_KeyEnter(_KeyEnter_Num);
                    return false;
                case Keys.Left://键盘左拉
                    return Click_KeyLeft();
                case Keys.Right://键盘右拉
                    return Click_KeyRight();
                case Keys.Down://键盘向下
                    return Click_KeyDown();
                case Keys.Up://键盘向上
                    return Click_KeyUp();
                case Keys.Escape:
                    // Escape steps back one level. In code mode it first returns to the code box.
                    // In tree mode, from any control other than the two grids and the tree, it
                    // goes back to the earlier focus. Otherwise it closes the dialog with Cancel.
                    if (rb_按编码.Checked && !txt_编码.Focused)
                    {
                        txt_编码.Focus();
                    }
                    else if (rb_按分类树.Checked && !dgv_Goods.Focused && !dgv_NowLib.Focused && !Tree_Goods.Focused)
                    {
                        reset_返回上级焦点();
                    }
                    else
                    {
                        this.DialogResult = DialogResult.Cancel;
                    }
                    return false;
                case Keys.F2:
                    {
                        // F2 switches to code mode and swaps the radio's label between 按编码 and
                        // 按名称. A label that is neither becomes 按编码, and then the goods list is
                        // refreshed for the new mode.
                        rb_按编码.Checked = true;
                        string sText = "按编码";
                        if (rb_按编码.Text == "按编码")
                        {
                            sText = "按名称";
                        }
                        else if (rb_按编码.Text == "按名称")
                        {
                            sText = "按编码";
                        }
                        rb_按编码.Text = sText;
                        Refresh_商品资料列表();
                        return false;
                    }
                case Keys.Space:
                    // With price permission, Space toggles the price panel, refreshes the price
                    // label and returns true to consume the key. Without permission it breaks to
                    // return false, so the space still reaches controls such as the tree's KeyDown
                    // handler.
                    if (_IsHave_进价利润查看权)//如果有进价查看权限
                    {
                        panel_显示区域.Visible = !panel_显示区域.Visible;
                        decimal dec_进价 = DataType.strToDecimal(setCurrentValue_Lib("进价"));
                        lb_进价.Text = "";
                        if (dec_进价 != 0)
                        {
                            lb_进价.Text = string.Concat("进：￥", dec_进价.ToString("f3"));
                        }
                        return true;
                    }
                    break;
                #region 分页  不用在分页处添加代码
                // Paging keys break to return false and keep the focused control's default
                // behaviour.
                case Keys.Next:
                    break;
                case Keys.Prior://PageUp上一页
                    break;
                case Keys.Home:
                    break;
                case Keys.End:
                    break;
                #endregion
            }
            return false;
        }
    }
}
