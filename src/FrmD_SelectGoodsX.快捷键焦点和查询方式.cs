/*
 * Keyboard navigation for the goods picker. _sNowControl holds the name of the active pane: the
 * category tree, the goods grid or the stock-location grid. set_窗体焦点控件 is the only place that sets
 * it, and it also moves the border and selection highlight to that pane. The arrow handlers read
 * it and return true only when they handled the key. set_分类树或编码查询 switches between code search and
 * tree browsing, and ShowHistoryPrice fills the history-price box from the current goods row.
 */
using System;
using System.Windows.Forms;
using Frame;
using Parameters;
using RightManage;

namespace Common
{
    public partial class FrmD_SelectGoodsX : Frame.FrmBaseDialog
    {
        #region 快捷键
        /// <summary>
        /// Moves the current cell up one row in the active grid and keeps that grid's key column.
        /// For example, a selection at row 3 moves to the 商家编码 cell of row 2. It returns false when
        /// focus is outside the navigable controls, when the tree has focus, or when the selection
        /// is already on the top row.
        /// </summary>
        bool Click_KeyUp()
        {
            if (Is_焦点在批量添加输入框())
                return false;
            if (Tree_Goods.Focused)
                return false;
            // 焦点在商品列表
            if (_sNowControl == "dgv_Goods")
            {
                _Dgv_当前选中 = dgv_Goods;
                // Index > 0 leaves the top row where it is instead of stepping to row -1.
                if (_Dgv_当前选中.Rows.Count > 0 && _Dgv_当前选中.SelectedRows[0].Index > 0)
                {
                    _Dgv_当前选中.CurrentCell = _Dgv_当前选中.Rows[_Dgv_当前选中.CurrentRow.Index - 1].Cells["商家编码"];
                    return true;
                }
            }
            // 焦点在仓位
            else if (_sNowControl == "dgv_NowLib")
            {
                _Dgv_当前选中 = dgv_NowLib;
                if (_Dgv_当前选中.Rows.Count > 0 && _Dgv_当前选中.SelectedRows[0].Index > 0)
                {
                    _Dgv_当前选中.CurrentCell = _Dgv_当前选中.Rows[_Dgv_当前选中.CurrentRow.Index - 1].Cells["仓库名称"];
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Mirror of Click_KeyUp going down. With 5 rows, a selection at index 4 fails the check 4
        /// &lt; 4, so the method returns false.
        /// </summary>
        bool Click_KeyDown()
        {
            if (Is_焦点在批量添加输入框())
                return false;
            if (Tree_Goods.Focused)
                return false;
            // 焦点在商品列表
            if (_sNowControl == "dgv_Goods")
            {
                _Dgv_当前选中 = dgv_Goods;
                // Rows.Count - 1 is the last row index, so this guard keeps Index + 1 inside the
                // grid.
                if (_Dgv_当前选中.Rows.Count > 0 && _Dgv_当前选中.SelectedRows[0].Index < (_Dgv_当前选中.Rows.Count - 1))
                {
                    _Dgv_当前选中.CurrentCell = _Dgv_当前选中.Rows[_Dgv_当前选中.CurrentRow.Index + 1].Cells["商家编码"];
                    return true;
                }
            }
            // 焦点在仓位
            else if (_sNowControl == "dgv_NowLib")
            {
                _Dgv_当前选中 = dgv_NowLib;
                if (_Dgv_当前选中.Rows.Count > 0 && _Dgv_当前选中.SelectedRows[0].Index < (_Dgv_当前选中.Rows.Count - 1))
                {
                    _Dgv_当前选中.CurrentCell = _Dgv_当前选中.Rows[_Dgv_当前选中.CurrentRow.Index + 1].Cells["仓库名称"];
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Moves the active pane one step right: goods to stock, or tree to goods in tree mode
        /// only. From the stock grid there is no pane further right, so it returns false.
        /// </summary>
        bool Click_KeyRight()
        {
            if (Is_焦点在批量添加输入框())
                return false;
            // 焦点在商品列表
            if (_sNowControl == "dgv_Goods")
            {
                set_窗体焦点控件(dgv_NowLib.Name);
                return true;
            }
            // 焦点在分类树
            if (rb_按分类树.Checked && _sNowControl == "Tree_Goods")
            {
                set_窗体焦点控件(dgv_Goods.Name);
                return true;
            }
            return false;
        }
        /// <summary>
        /// From the tree in tree mode it returns true without moving, so the key counts as handled
        /// at the leftmost pane.
        /// </summary>
        bool Click_KeyLeft()
        {
            if (Is_焦点在批量添加输入框())
                return false;
            // 仓库
            if (_sNowControl == "dgv_NowLib")
            {
                set_窗体焦点控件(dgv_Goods.Name);
                return true;
            }
            if (rb_按分类树.Checked)
            {
                // 焦点在商品列表
                if (_sNowControl == "dgv_Goods")
                {
                    set_窗体焦点控件(Tree_Goods.Name);
                    return true;
                }
                // 焦点在分类树
                if (_sNowControl == "Tree_Goods")
                    return true;
            }
            return false;
        }
        /// <summary>
        /// Returns true whenever none of the four navigable controls has focus, including when no
        /// control has focus at all.
        /// </summary>
        bool Is_焦点在批量添加输入框()
        {
            if (Tree_Goods.Focused || dgv_Goods.Focused || dgv_NowLib.Focused || txt_编码.Focused)
            { return false; }
            return true;
        }
        //
        // 返回上级
        //
        void reset_返回上级焦点()
        {
            // In code mode focus always returns to the code box, whatever _sNowControl says.
            if (rb_按编码.Checked)
                txt_编码.Focus();
            //焦点在商品列表
            else if (_sNowControl == "dgv_Goods")
                dgv_Goods.Focus();
            else if (_sNowControl == "dgv_NowLib")
                dgv_NowLib.Focus();
            else if (_sNowControl == "Tree_Goods")
                Tree_Goods.Focus();
        }
        #endregion

        #region 刷新
        public void _Refresh_商品树()
        {
            Tree_Goods.Refresh_商品分类树();
            // After the rebuild, the first root node is selected and expanded.
            Tree_Goods.SelectedNode = Tree_Goods.Nodes[0];
            if (Tree_Goods.SelectedNode != null)
            {
                Tree_Goods.SelectedNode.Expand();
            }
        }
        #endregion

        #region 批量添加
        /// <summary>
        /// Only stores the target grid and type string in fields, for the batch-add path to use
        /// later.
        /// </summary>
        public void set_批量添加(ref DataGridView Dgv, string strType)
        {
            _dgv_Main = Dgv;
            _strType = strType;
        }
        #endregion

        #region 案例选择方式
        /// <summary>
        /// The menu item is hidden first and shown again only in tree mode. Each radio button is
        /// checked before set_窗体焦点控件 runs, because that method reads rb_按分类树.Checked to decide
        /// whether to move focus.
        /// </summary>
        void set_分类树或编码查询(Type_商品选择方式 type_商品选择方式)
        {
            MenuItem_刷新商品分类树.Visible = false;
            if (type_商品选择方式 == Type_商品选择方式.按编码)
            {
                panel_Tree.Visible = false;
                rb_按编码.Checked = true;
                // In code mode this records the goods grid as the active pane but does not focus
                // it, so the code box keeps focus.
                set_窗体焦点控件(dgv_Goods.Name);
                txt_编码.Enabled = true;
                txt_编码.Text = "";
                txt_编码.SelectAll();
                txt_编码.Focus();
            }
            else if (type_商品选择方式 == Type_商品选择方式.按商品树)
            {
                MenuItem_刷新商品分类树.Visible = true;
                panel_Tree.Visible = true;
                rb_按分类树.Checked = true;
                set_窗体焦点控件(Tree_Goods.Name);
                txt_编码.Text = "";
                Tree_Goods.Focus();
            }
            // Clears the chosen goods before the list reloads for the new mode.
            _oGoods = null;
            Refresh_商品资料列表();
        }
        #endregion

        #region 单击事件
        private void ShowHistoryPrice()
        {
            // A paying customer below 1 counts as none, and then no history price is looked up. The
            // current row is read: Mono's layout raises Scroll, whose handler clears the selection.
            // A reset picker (_Do_恢复窗口参数初始值) has no rule until the next set_窗口功能类型.
            if (dgv_Goods.RowCount < 1 || dgv_Goods.CurrentRow == null || _rule == null || _rule._付款方式 < 1)
            {
                // Only the text box is hidden here; panel_History keeps its visibility.
                txt_历史价.Text = "";
                txt_历史价.Visible = false;
                return;
            }
            panel_History.Visible = true;
            string sGoods_No = dgv_Goods.CurrentRow.Cells["商家编码"].Value.ToString();
            // The payment type is passed to the lookup as the price type, as a string.
            int iPriceType = _rule._付款方式;
            o_HistoryPrice oRetrun = new VS.bll.bll商品管理().GoodsQuery_HistoryPrice(sGoods_No, iPriceType.ToString());
            // Shows the price and the count, for example 12.5 and 3 as "12.50/3". A null result
            // leaves the box empty but visible.
            txt_历史价.Text = oRetrun == null ? "" : oRetrun.unit_Price.ToString("f2") + "/" + oRetrun.reCount.ToString("f0");
            txt_历史价.Visible = true;
        }
        #endregion


        #region focus事件

        /// <summary>
        /// 窗体控制焦点
        /// </summary>
        /// <param name="NowControl"></param>
        void set_窗体焦点控件(string NowControl)
        {
            // The pane name is recorded before styling, so the arrow handlers see the new pane
            // even if the name matches none of the branches below.
            _sNowControl = NowControl;

            // 焦点在商品列表
            if (_sNowControl == "dgv_Goods")
            {
                panel_Tree.Style.Border = DevComponents.DotNetBar.eBorderType.None;
                panel_Goods.Style.Border = DevComponents.DotNetBar.eBorderType.Sunken;
                panel_NowLib.Style.Border = DevComponents.DotNetBar.eBorderType.None;
                dgv_NowLib.PaintEnhancedSelection = false;
                dgv_Goods.PaintEnhancedSelection = true;
                // Grids take real focus only in tree mode. In code mode the code box keeps focus
                // while the grid is only highlighted.
                if (rb_按分类树.Checked)
                    dgv_Goods.Focus();
            }
            // 仓库
            else if (_sNowControl == "dgv_NowLib")
            {
                panel_Tree.Style.Border = DevComponents.DotNetBar.eBorderType.None;
                panel_NowLib.Style.Border = DevComponents.DotNetBar.eBorderType.Sunken;
                panel_Goods.Style.Border = DevComponents.DotNetBar.eBorderType.None;
                dgv_NowLib.PaintEnhancedSelection = true;
                dgv_Goods.PaintEnhancedSelection = false;
                if (rb_按分类树.Checked)
                    dgv_NowLib.Focus();
            }
            // 焦点在分类树
            else if (_sNowControl == "Tree_Goods")
            {
                panel_Tree.Style.Border = DevComponents.DotNetBar.eBorderType.Sunken;
                panel_Goods.Style.Border = DevComponents.DotNetBar.eBorderType.None;
                panel_NowLib.Style.Border = DevComponents.DotNetBar.eBorderType.None;
                dgv_NowLib.PaintEnhancedSelection = false;
                dgv_Goods.PaintEnhancedSelection = false;
                Tree_Goods.Focus();
            }

            // The code box's custom button shows only while the goods pane has the sunken border.
            // An unmatched name leaves the borders unchanged, so the button keeps its previous
            // state.
            bool IsVisible = panel_Goods.Style.Border == DevComponents.DotNetBar.eBorderType.Sunken;
            txt_编码.ButtonCustom.Visible = IsVisible;
        }
        #endregion
    }
}
