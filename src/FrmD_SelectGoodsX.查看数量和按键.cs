/*
 * Handles the goods-selection dialog's context-menu and key actions, and colours rows in the two
 * goods grids. The quantity check takes the selected row's total and subtracts the stock figure
 * returned for its barcode. The lookup can be limited to one warehouse. The query style chosen in
 * the settings dialog is stored in _queryStyle, which Click_KeyEnter reads to decide whether Enter
 * refreshes the list or confirms the selection.
 */
using System;
using System.Windows.Forms;
using Frame;
using System.Drawing;
using DataLimit.DataLimit_CXLRB;
using Rights.Right;
using System.Drawing.Imaging;

namespace Common
{
    public partial class FrmD_SelectGoodsX : FrmBaseDialog
    {
        /// <summary>
        /// Subscribers are added to and removed from selectionHandler directly, so this event
        /// shares that delegate's invocation list.
        /// </summary>
        public event BoiledEventHandler do_销售出库_对赠品标记为红色字体
        {
            add { selectionHandler += value; }
            remove { selectionHandler -= value; }
        }

        /// <summary>
        /// 查看数量
        /// </summary>
        private void MenuItem_查看数量_Click(object sender, EventArgs e)
        {
            // Both guards are needed before the cell reads below: an empty grid and a grid with no
            // current row are each ignored.
            if (dgv_Goods.Rows.Count < 1)
                return;

            if (dgv_Goods.CurrentRow == null)
                return;

            string _条码;
            decimal _数量 = 0;
            string _dep_id;
            string _dep_name;
            decimal _未过账数量 = 0;

            _条码 = dgv_Goods.CurrentRow.Cells["条码"].Value.ToString();
            _数量 = Convert.ToDecimal(dgv_Goods.CurrentRow.Cells["总数量"].Value);

            _dep_id = "";
            _dep_name = "";

            // The warehouse is passed only when a library object is set and the rule's
            // reference-stock type equals String_本柜台; otherwise both arguments stay empty strings.
            if (_oLib != null && _rule._str_开单参考库存库类型 == Properties.Resources.String_本柜台)
            {
                _dep_id = _oLib.仓库ID.ToString();
                _dep_name = _oLib.仓库ID.ToString();
            }

            //根据条码查商品当前库存
            _未过账数量 = new Parameters.db_Piao_In().Return_商品库存(_条码, _dep_id, _dep_name);

            // If 总数量 is 10 and the lookup returns 3, the box shows 7; format F0 prints the result
            // with no decimal places.
            _数量 = _数量 - _未过账数量;

            DevComponents.DotNetBar.MessageBoxEx.Show(_数量.ToString("F0"));
        }


        /// <summary>
        /// 刷新商品分类树
        /// </summary>
        private void 刷新商品分类树ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            _Refresh_商品树();
        }

        #region 基本功能

        /// <summary>
        /// 同时响应《Enter键+查询商品资料列表》
        /// </summary>
        private void txt_编码_KeyDown(object sender, KeyEventArgs e)
        {
            // The list is queried by TextChanged (query style 0) or by Enter in Click_KeyEnter
            // (query style 1), with the text after the key.
        }

        #endregion

        #region 设置查询方式（按：编码、助记符。是：精准、模糊）

        /// <summary>
        /// 设置查询方式
        /// </summary>
        private void btn_设置_Click(object sender, EventArgs e)
        {
            FrmD_设置查询方式 _frm = new FrmD_设置查询方式();
            if (_frm.ShowDialog() != DialogResult.OK)
                return;

            // The radio button's text is replaced by the mode description chosen in the dialog.
            rb_按编码.Checked = true;
            rb_按编码.Text = _frm._str_查询模式;

            // _queryStyle is set before the refresh so that the refresh uses the new mode.
            _queryStyle = _frm._queryStyle;
            Refresh_商品资料列表();
        }

        #endregion


        //根据焦点位置设置回车调用本方法
        private void Click_KeyEnter(KeyEnterNumber Number)
        {
            // In query style 1, an Enter with Refresh only reloads the list. It then sets
            // _KeyEnter_Num to SelectGoods and returns without selecting anything. Any other
            // combination adds goods in batch or clicks OK.
            if (Number == KeyEnterNumber.Refresh && _queryStyle == 1)
            {
                Refresh_商品资料列表();
                _KeyEnter_Num = KeyEnterNumber.SelectGoods;
                return;
            }

            if (chk_批量添加商品.Checked == true)//	批量添加商品
                Begin_批量添加商品();
            else
                btn_Ok.PerformClick();
        }

        #region 商品资料两DGV 的行格式化效果

        /// <summary>
        /// 商品库DGV(当前库)有效期，添加颜色，
        /// </summary>
        private void dgv_NowLib_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            DateTime _time;

            if (global_Set.Is_启用有效期 == false)
                return;

            if (e.RowIndex < 0)
                return;

            if (dgv_NowLib.Rows[e.RowIndex] == null)
                return;

            if (dgv_NowLib.Rows[e.RowIndex].Cells["有效期"].Value == null)
                return;

            // The cell text is parsed as a date, and DateTime.MinValue is treated as having no
            // expiry date.
            _time = DateTime.Parse(dgv_NowLib.Rows[e.RowIndex].Cells["有效期"].Value.ToString());

            if (_time == DateTime.MinValue)
                return;

            //已到期商品列红
            if (_time < DateTime.Now.Date)
            {
                dgv_NowLib.Rows[e.RowIndex].DefaultCellStyle.ForeColor = global_Color.BoiledColor;
                dgv_NowLib.Rows[e.RowIndex].DefaultCellStyle.SelectionForeColor = global_Color.BoiledColor;
                return;
            }

            //有效期过短，商品列橙
            if (_time >= DateTime.Now.Date && _time <= DateTime.Now.Date.AddDays(global_Set.i商品近效期天数))
            {
                dgv_NowLib.Rows[e.RowIndex].DefaultCellStyle.ForeColor = Color.FromArgb(255, 128, 0); //桔黄色
                dgv_NowLib.Rows[e.RowIndex].DefaultCellStyle.SelectionForeColor = Color.FromArgb(255, 128, 0);
            }
        }

        /// <summary>
        /// 商品库DGV(单个商品查询)横向滚动时清除选中
        /// </summary>
        private void dgv_Goods_Scroll(object sender, ScrollEventArgs e)
        {
            // Only horizontal scrolling clears the selection; vertical scrolling keeps it.
            if (e.ScrollOrientation == ScrollOrientation.HorizontalScroll)
            {
                dgv_Goods.ClearSelection();
                return;
            }
        }

        #endregion

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
