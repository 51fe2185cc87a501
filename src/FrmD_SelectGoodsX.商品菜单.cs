/*
 * Goods-menu handlers for the goods selection dialog. Each reads the current row of the goods grid
 * (and, for split and merge, optionally the stock-location grid), checks operator rights or the
 * negative-stock setting, and loads the goods record from the database. It then opens a child
 * dialog to copy as new, edit, split, merge or show a picture. After the child dialog returns an
 * accepted result, Refresh_商品资料列表 reloads the list. Each action except the picture stores the
 * chosen goods ID in the class-wide _商品ID first.
 */
using System;
using System.Windows.Forms;
using Frame;
using Parameters;
using RightManage;
using MessageBoxEx = DevComponents.DotNetBar.MessageBoxEx;

namespace Common
{
    /// <summary>
    /// 选择商品：按编码选择；按分类树选择
    /// </summary>
    public partial class FrmD_SelectGoodsX : Frame.FrmBaseDialog
    {
        /// <summary>
        /// Returns the named cell of the first goods row, not the current row, and only when both
        /// the goods grid and the stock-location grid have at least one column and one row.
        /// Otherwise it returns "". For example, an empty stock grid yields "" even while goods are
        /// listed.
        /// </summary>
        private string setCurrentValue_Good(string CellName)
        {
            if (dgv_Goods.ColumnCount >= 1 && dgv_Goods.Rows.Count >= 1 && dgv_NowLib.ColumnCount >= 1 && dgv_NowLib.Rows.Count >= 1)
            {
                return dgv_Goods.Rows[0].Cells[CellName].Value.ToString();
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// Uses the same guard as the goods version and reads the current stock-location row only
        /// when both grids are populated.
        /// </summary>
        private string setCurrentValue_Lib(string CellName)
        {
            if (dgv_Goods.ColumnCount >= 1 && dgv_Goods.Rows.Count >= 1 && dgv_NowLib.ColumnCount >= 1 && dgv_NowLib.Rows.Count >= 1)
            {
                // When the stock grid has no current row, the first row is read instead.
                return (dgv_NowLib.CurrentRow ?? dgv_NowLib.Rows[0]).Cells[CellName].Value.ToString();
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// Both radio buttons are tested, so this one handler can follow either button's
        /// CheckedChanged event. Choosing tree mode first clears the code and historical-price
        /// boxes, then switches the query mode.
        /// </summary>
        private void rb_按分类树_CheckedChanged(object sender, EventArgs e)
        {
            if (rb_按编码.Checked) set_分类树或编码查询(Type_商品选择方式.按编码);
            if (rb_按分类树.Checked)
            {
                txt_编码.Text = "";
                txt_历史价.Text = "";
                set_分类树或编码查询(Type_商品选择方式.按商品树);
            }
        }

        private void txt_编码_TextChanged(object sender, EventArgs e)
        {
            // Every keystroke sets the Enter-key state to Refresh. The goods list is reloaded on
            // each keystroke only while _queryStyle is 0.
            _KeyEnter_Num = KeyEnterNumber.Refresh;
            if (_queryStyle == 0)
            {
                Refresh_商品资料列表();
            }
        }

        private void btn_商品菜单_Click(object sender, EventArgs e)
        {
            // The offsets align the menu's right edge with the button's right edge and put the
            // menu's bottom at the button's top, so it opens above the button. For example, a
            // 200-wide menu over an 80-wide button gives x = -120.
            Menu_商品菜单.Show(this.btn_商品菜单, -(Menu_商品菜单.Width - btn_商品菜单.Width), -Menu_商品菜单.Height);
            Menu_商品菜单.Show(this.btn_商品菜单, -(Menu_商品菜单.Width - btn_商品菜单.Width), -Menu_商品菜单.Height);
        }

        //复制新增商品界面
        private void MenuItem_复制新增商品_Click(object sender, EventArgs e)
        {
            // Copying needs the 新增 right on 商品资料. It works on the current grid row.
            if (biz_Right.IsHaveRight(biz_Right.os_NowOperatorRights, "商品资料", "新增"))
            {
                // An empty grid ends the action silently, with no message.
                if (dgv_Goods.ColumnCount < 1) return;
                if (dgv_Goods.Rows.Count >= 1)
                {
                    string Goods_ID = dgv_Goods.CurrentRow.Cells["商品ID"].Value.ToString();
                    // Convert.ToInt32 throws if the 商品ID cell does not hold an integer string.
                    _商品ID = Convert.ToInt32(Goods_ID);
                    o_Goods oGoods = db_Goods.GetModel(Goods_ID);
                    if (oGoods != null)
                    {
                        // The loaded record is reused as the template for the new goods. Only 商家编码
                        // is blanked, and the dialog is opened in 新增 mode with this object.
                        oGoods.商家编码 = "";
                        // The category is looked up only to pass its name. If no category matches,
                        // _GoodsTypeName is left unset.
                        o_GoodsType oGoodsType = biz_GoodsType.Query_oByCond("分类编号=@分类编号", "@分类编号", oGoods.分类编号);
                        FrmD_InputGoods frmD_InputGoods = new FrmD_InputGoods();
                        frmD_InputGoods._strOperatorType = "新增";
                        frmD_InputGoods._oGoods = oGoods;
                        frmD_InputGoods._GoodsTypeNumber = oGoods.分类编号;
                        if (oGoodsType != null)
                        {
                            frmD_InputGoods._GoodsTypeName = oGoodsType.名称;
                        }
                        // Cancel returns without reloading. Any other dialog result refreshes the
                        // goods list.
                        if (frmD_InputGoods.ShowDialog() == DialogResult.Cancel) return;
                        Refresh_商品资料列表();
                    }
                    else
                    {
                        MessageBoxEx.Show("该商品不存在");
                    }
                }
                else
                {
                    return;
                }
            }
            else
            {
                MessageBoxEx.Show("您没有权限进行此操作");
                return;
            }
        }

        //修改商品界面
        private void MenuItem_修改商品信息_Click(object sender, EventArgs e)
        {
            // Editing needs the 修改 right and, like copying, works on the current grid row.
            if (biz_Right.IsHaveRight(biz_Right.os_NowOperatorRights, "商品资料", "修改"))
            {
                if (dgv_Goods.ColumnCount < 1) return;
                if (dgv_Goods.Rows.Count >= 1)
                {
                    string Goods_ID = dgv_Goods.CurrentRow.Cells["商品ID"].Value.ToString();
                    _商品ID = Convert.ToInt32(Goods_ID);
                    // Unlike copying, the record keeps its 商家编码 and the dialog opens in 修改 mode.
                    o_Goods oGoods = db_Goods.GetModel(Goods_ID); 
                    if(oGoods!=null)
                    {
                        o_GoodsType oGoodsType = biz_GoodsType.Query_oByCond("分类编号=@分类编号", "@分类编号", oGoods.分类编号);
                        FrmD_InputGoods frmD_InputGoods = new FrmD_InputGoods();
                        frmD_InputGoods._strOperatorType = "修改";
                        frmD_InputGoods._oGoods = oGoods;
                        frmD_InputGoods._GoodsTypeNumber = oGoods.分类编号;
                        if (oGoodsType != null)
                        {
                            frmD_InputGoods._GoodsTypeName = oGoodsType.名称;
                        }
                        if (frmD_InputGoods.ShowDialog() == DialogResult.Cancel) return;
                        Refresh_商品资料列表();
                    }
                    else
                    {
                        MessageBoxEx.Show("该商品不存在");
                    }
                }
                else
                {
                    return;
                }
            }
            else
            {
                MessageBoxEx.Show("您没有权限进行此操作");
                return;
            }
        }

        /// <summary>
        /// 显示商品图片
        /// </summary>
        private void MenuItem_显示商品图片_Click(object sender, EventArgs e)
        {
            // Any exception raised while building or showing the picture window is shown as a
            // message box instead of propagating.
            try
            {
                Show_商品图片();
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex.Message);
            }
        }

        private void Show_商品图片()
        {
            // Only one picture window is kept: an existing one is closed and replaced on each
            // call.
            if (_FrmD_商品图片 != null)
            {
                _FrmD_商品图片.Close();
                _FrmD_商品图片 = null;
            }
            _FrmD_商品图片 = new FrmD_商品图片();
            // this.Owner's type is read here, so the dialog must have an owner when this runs.
            // Otherwise the exception surfaces through the click handler's message box.
            _FrmD_商品图片._groupName = this.Owner.GetType().FullName;
            this.AddOwnedForm(_FrmD_商品图片);
            // With no current goods row, an empty ID is passed to the picture window.
            _FrmD_商品图片.Show_图片(dgv_Goods.CurrentRow == null ? "" : dgv_Goods.CurrentRow.Cells["商品ID"].Value.ToString());
            _FrmD_商品图片.TopMost = true;
            _FrmD_商品图片.Show();
            // The dialog is activated again after showing the owned, TopMost picture window, then
            // focus is handed back through reset_返回上级焦点.
            this.Activate();
            reset_返回上级焦点();
        }

        private void MenuItem_拆分商品_Click(object sender, EventArgs e)
        {
            if (dgv_Goods.ColumnCount < 1) return;
            if (dgv_Goods.Rows.Count < 1) return; 
            // Splitting works on the current goods row. IDs below 1 return without a message.
            int int_商品ID = Convert.ToInt32(dgv_Goods.CurrentRow.Cells["商品ID"].Value);
            if (int_商品ID < 1)
            {
                return;
            }
            _商品ID = int_商品ID;
            decimal dec_总数量 = Convert.ToDecimal(dgv_Goods.CurrentRow.Cells["总数量"].Value);
            // Negative stock blocks the split unless global_Set.Allow产生负库存 is true. For example,
            // 总数量 = -3 with the flag false shows the message and stops.
            if (dec_总数量 < 0 && false == Frame.global_Set.Allow产生负库存)
            {
                MessageBoxEx.Show("存在负库存，不能进行此操作");
                return;
            }
            o_Goods oGoods = db_Goods.GetModel(int_商品ID.ToString());
            if (oGoods != null)
            {
                FrmD_拆分 frmD_拆分 = new FrmD_拆分();
                frmD_拆分._oGoods_当前商品 = oGoods;
                frmD_拆分._oLib = _oLib;
                // The stock location is optional. With no current stock row, the split dialog
                // opens without nowLib. If a row is current but its 库存ID matches no record, the
                // action stops with a message.
                if (dgv_NowLib.CurrentRow != null)
                {
                    o_NowLib oNowLib = db_NowLib.GetModel(dgv_NowLib.CurrentRow.Cells["库存ID"].Value.ToString());
                    if (oNowLib != null)
                    {
                        frmD_拆分.nowLib = oNowLib;
                    }
                    else
                    {
                        MessageBoxEx.Show("库位ID无效。");
                        return;
                    }
                }
                // Only an OK result reloads the list, unlike copy and edit, which reload on
                // anything but Cancel.
                if (frmD_拆分.ShowDialog() == DialogResult.OK)
                Refresh_商品资料列表();
            }
            else
            {
                MessageBoxEx.Show("商品ID无效：" + int_商品ID.ToString());
            }
        }

        //合并
        private void MenuItem_合并商品_Click(object sender, EventArgs e)
        {
            // Merging follows the same checks and steps as splitting, including the current-row rule
            // and the optional stock location.
            if (dgv_Goods.ColumnCount < 1) return;
            if (dgv_Goods.Rows.Count < 1) return;
            int int_商品ID = Convert.ToInt32(dgv_Goods.CurrentRow.Cells["商品ID"].Value);
            if (int_商品ID < 1)
            {
                return;
            }
            _商品ID = int_商品ID;
            decimal dec_总数量 = Convert.ToDecimal(dgv_Goods.CurrentRow.Cells["总数量"].Value);
            if (dec_总数量 < 0 && false == Frame.global_Set.Allow产生负库存)
            {
                MessageBoxEx.Show("存在负库存，不能进行此操作");
                return;
            }
            // The ID is passed back as a string because GetModel takes the key in that form here,
            // as in the split handler.
            o_Goods oGoods = db_Goods.GetModel(int_商品ID.ToString());
            if (oGoods != null)
            {
                FrmD_合并 frmD_合并 = new FrmD_合并();
                frmD_合并._oGoods_当前商品 = oGoods;
                frmD_合并._oLib = _oLib;
                if (dgv_NowLib.CurrentRow != null)
                {
                    o_NowLib oNowLib = db_NowLib.GetModel(dgv_NowLib.CurrentRow.Cells["库存ID"].Value.ToString());
                    if (oNowLib != null)
                    {
                        frmD_合并.nowLib = oNowLib;
                    }
                    else
                    {
                        MessageBoxEx.Show("库位ID无效。");
                        return;
                    }
                }
                // As with splitting, only OK reloads the goods list. Any other result leaves the
                // grid as it was.
                if (frmD_合并.ShowDialog() == DialogResult.OK)
                    Refresh_商品资料列表();
            }
            else
            {
                MessageBoxEx.Show("商品ID无效：" + int_商品ID.ToString());
            }
        }
    }
}
