/*
 * Fills a goods grid from a code search or a category-tree node. It then loads the stock rows of
 * the current goods into a second grid, picks a default stock row, and keeps the chosen goods and
 * stock row when OK is pressed. Both queries go through db_NowLib.GetAll_Detail with the rule's
 * MatchDocNo and payment-time condition, plus a store-type filter taken from _oLib. Refresh_商品资料列表
 * uses _商品ID once to restore a selection. btn_Ok_Click runs the sale-price check before it sets
 * _oGoods and _oNowLib and closes the dialog.
 */
using System;
using System.Windows.Forms;
using System.Data;
using DevComponents.AdvTree;
using Frame;

using Parameters;
using RightManage;
namespace Common
{
    /// <summary>
    /// 选择库存界面
    /// </summary>
    public partial class FrmD_SelectGoodsX : FrmBaseDialog
    {
        #region 操作
        /// <summary>
        /// 获取商品资料列表
        /// </summary>
        private void Refresh_商品资料列表()
        {
            // The code is converted from full-width to half-width characters, and the caret is
            // moved to the end so typing continues after the rewritten text.
            txt_编码.Text = Frame.My_数据转换.str_转换全角为半角(txt_编码.Text);
            txt_编码.SelectionStart = txt_编码.Text.Length;
            // A single-line border on the goods panel is read as its checked state and passed with
            // the code text to cb_Common.SetPY.
            bool IsCheck = panel_Goods.Style.Border == DevComponents.DotNetBar.eBorderType.SingleLine;
            cb_Common.SetPY(this.txt_编码.Text, IsCheck);

            // The text normalisation above still runs when grid refresh is switched off by
            // _Is_允许刷新Dgv数据.
            if (!_Is_允许刷新Dgv数据)
                return;

            // Code mode with blank text, or tree mode with no node or the root node (Level 0),
            // clears the grid instead of querying.
            if (rb_按编码.Checked && txt_编码.Text.Trim() == "")
            {
                dgv_Goods.DataSource = null;
                return;
            }
            if (rb_按分类树.Checked && (Tree_Goods.SelectedNode == null || Tree_Goods.SelectedNode.Level == 0))
            {
                dgv_Goods.DataSource = null;
                return;
            }

            string strMatchDocNo = _rule.MatchDocNo;
            string strGoodsCondition = get_商品属性条件();
            string strLibCondition = "";
            // With _oLib set and MatchDocNo other than 全部库房, rows are limited to the store type of
            // _oLib; for example, a 库类型 of 2 gives "t_Lib.LibType= 2".
            if (_oLib != null && _rule.MatchDocNo != "全部库房")
                strLibCondition = "t_Lib.LibType= " + ((int)this._oLib.库类型).ToString();

            DataSet ds = new db_NowLib().GetAll_Detail(strGoodsCondition, strMatchDocNo, strLibCondition,
                _rule.单据付款上限时间条件, Frame.global_Set.type_显示虚拟库存方式, _rule.LibType);

            if (ds == null || ds.Tables[0] == null || ds.Tables[0].Rows.Count < 0)
            {
                dgv_Goods.DataSource = null;
            }
            else
            {
                dgv_Goods.DataSource = ds.Tables[0];
                // _商品ID selects its matching row once and is then reset to 0, so later refreshes
                // do not reselect it.
                InitDataSet.set_选中行(dgv_Goods, "商品ID", _商品ID.ToString());
                _商品ID = 0;
            }
        }
        /// <summary>
        /// 刷新库房实时库存信息
        /// </summary>
        private void refresh_当前库存列表及图片()
        {
            // The picture window is refreshed only while it is shown.
            if (_FrmD_商品图片 != null && _FrmD_商品图片.Visible)
                this.Show_商品图片();

            if (dgv_Goods.CurrentRow == null)
            {
                dgv_NowLib.DataSource = null;
                return;
            }

            int intGoodsID = Convert.ToInt32(dgv_Goods.CurrentRow.Cells["商品ID"].Value);
            string strGoodsCondition = "t_Goods.ID = " + intGoodsID.ToString();
            // The same store-type filter as the goods list: only when the rule does not match all stores.
            if (_oLib != null && _rule.MatchDocNo != "全部库房")
                strGoodsCondition = strGoodsCondition + " AND t_Lib.LibType= " + ((int)this._oLib.库类型).ToString();
            string strMatchDocNo = _rule.MatchDocNo;

            // This overload takes no separate store condition or LibType, so the store filter is
            // carried inside the goods condition.
            DataSet ds = new db_NowLib().GetAll_Detail(strGoodsCondition, strMatchDocNo, _rule.单据付款上限时间条件, Frame.global_Set.type_显示虚拟库存方式);
            if (ds == null)
            {
                dgv_NowLib.DataSource = null;
                return;
            }

            // The ID of the stock row that was current before rebinding is kept so it can be made
            // current again afterwards.
            string strNowLibID = "";
            if (dgv_NowLib.CurrentRow != null)
                strNowLibID = dgv_NowLib.CurrentRow.Cells["库存ID"].Value.ToString();

            dgv_NowLib.DataSource = ds.Tables[0];
            // The grid is hidden while the default row is set and shown again afterwards.
            dgv_NowLib.Visible = false;
            set_设置选中行(this.dgv_NowLib);
            dgv_NowLib.Visible = true;

            // For 销售出库, the first row whose quantity is above zero replaces the kept ID, so a sale
            // starts on a row that has stock.
            if (_rule != null && _rule.thisType == enum_选择商品类型.销售出库)
            {
                foreach (DataGridViewRow dr in dgv_NowLib.Rows)
                {
                    if (Convert.ToDecimal(dr.Cells["数量"].Value) > 0)
                    {
                        strNowLibID = dr.Cells["库存ID"].Value.ToString();
                        break;
                    }
                }
            }

            // The loop does not stop at a match, so the last row with the kept ID becomes current,
            // on its 数量 cell.
            if (strNowLibID != "")
            {
                for (int i = 0; i < dgv_NowLib.Rows.Count; i++)
                {
                    if (dgv_NowLib.Rows[i].Cells["库存ID"].Value.ToString() == strNowLibID)
                        dgv_NowLib.CurrentCell = dgv_NowLib.Rows[i].Cells["数量"];
                }
            }
        }

        /// <summary>
        /// 设置默认选中的行
        /// </summary>
        /// <param name="dgv_NowLib"></param>
        private void set_设置选中行(DataGridView dgv_NowLib)
        {
            // Selects the first row whose 数量 is above zero and makes its 数量 cell current. If no
            // row has stock, row 0 is selected, and because intLastDefaultSel stays 0, row 0 also
            // becomes current. For example, quantities 0, 0, 5 select row 2.
            bool bl_有库存行 = false;
            int intLastDefaultSel = 0;
            if (dgv_NowLib.DataSource == null)
                return;
            if (dgv_NowLib.Rows.Count <= 0)
                return;
            for (int i = 0; i < dgv_NowLib.Rows.Count; i++)
            {
                decimal dc = Convert.ToInt32(dgv_NowLib.Rows[i].Cells["数量"].Value);
                if (dc > 0)
                {
                    dgv_NowLib.Rows[i].Selected = true;
                    bl_有库存行 = true;
                    intLastDefaultSel = i;
                    break;
                }
            }
            if (!bl_有库存行)
            {
                dgv_NowLib.Rows[0].Selected = true;
            }
            this.dgv_NowLib.CurrentCell = this.dgv_NowLib.Rows[intLastDefaultSel].Cells["数量"];
        }
        /// <summary>
        /// 检查价格
        /// </summary>
        /// <returns></returns>
        private bool check_检查价格()
        {
            // Outside 基本信息销售 mode no price check is made, and the selection passes.
            if (_strType != "基本信息销售")
                return true;
            if (dgv_Goods.CurrentRow == null)
                return false;
            if (dgv_Goods.CurrentRow.Cells["商品ID"] == null)
                return false;
            // The goods model is loaded by the selected ID and stored in _oGoods, which
            // btn_Ok_Click loads again afterwards.
            _oGoods = db_Goods.GetModel(dgv_Goods.CurrentRow.Cells["商品ID"].Value.ToString());
            if (_oGoods == null)
            {
                MessageBox.Show("请选择商品！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            // The sale price is the goods' purchase price when UserSellPrice is 商品进价, and its 零售价 otherwise.
            decimal decPrice_销售价 = enUserSellPrice.商品进价 == _oGoods.UserSellPrice ? _oGoods.进价 : _oGoods.零售价;
            // The store default sale price, the goods' 零售价, is passed as the purchase-price argument;
            // it stands whether or not a stock row is listed.
            decimal decPrice_进价 = _oGoods.零售价;
            if (!check_修改销售价权(decPrice_进价, decPrice_销售价))
                return false;
            return true;
        }
        /// <summary>
        /// 检查是否有修改销售价权限
        /// </summary>
        /// <param name="Price_进价"></param>
        /// <param name="Price_销售价"></param>
        /// <returns></returns>
        private bool check_修改销售价权(decimal Price_进价, decimal Price_销售价)
        {
            if (_strType != "基本信息销售")
                return true;
            // Only a non-zero sale price that differs from the store default sale price (Price_进价)
            // needs the change-price right; zero or the default passes without it.
            if (Price_销售价 != 0 && Price_销售价 != Price_进价 && _IsHave_修改销售价权 == false)
            {
                // For example, with a default of 10, a sale price of 12 and no right, this message
                // is shown and false is returned; a sale price of 0 or 10 would pass.
                MessageBox.Show("不能修改销售价，你无权添加此物资！");
                return false;
            }
            return true;
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // Batch mode hands off to Begin_批量添加商品 and skips every single-goods check below.
            if (chk_批量添加商品.Checked)
            {
                Begin_批量添加商品();
                return;
            }
            if (dgv_Goods.CurrentRow == null)
            {
                MessageBox.Show("请选择商品！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (dgv_Goods.CurrentRow.Cells["商品ID"] == null)
            {
                MessageBox.Show("所选商品无效！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (!check_检查价格())
                return;

            // _oGoods is reloaded here in every mode, since check_检查价格 loads it only in 基本信息销售
            // mode.
            _oGoods = db_Goods.GetModel(dgv_Goods.CurrentRow.Cells["商品ID"].Value.ToString());
            // A current stock row is loaded as _oNowLib. With no current row, OK is allowed only
            // if the rule permits selection without stock or the goods' 库存数量 is non-zero, and
            // _oNowLib is then null.
            if (dgv_NowLib.CurrentRow != null)
            {
                _oNowLib = db_NowLib.GetModel(dgv_NowLib.CurrentRow.Cells["库存ID"].Value.ToString());
            }
            else if (_rule.is_允许无库存选择 || _oGoods.库存数量 != 0)
            {
                _oNowLib = null;
            }
            else
            {
                MessageBox.Show("请选择库存记录！");
                return;
            }
            // DialogResult is set before Close, so the dialog ends with an OK result.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        #endregion
    }
}
