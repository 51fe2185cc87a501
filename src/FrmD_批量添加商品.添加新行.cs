/*
 * Turns the values typed into the dialog into a new row on the main grid _dgv_Main for the goods
 * _oGoods, with the row's layout chosen by operation type. addNewRow_批量添加商品 reads price, quantity
 * and batch from the text boxes that belong to the chosen type, passes them to one Add_NewRow_
 * method, and then calls Clear_空行 on the grid. The purchase/loss and sales methods fill their rows
 * directly, including the goods type and warehouse objects looked up in Cache. The transfer and
 * order methods start from Add_NewRow_商品, which writes the columns they share. Each add method
 * returns without adding a row when the goods is null.
 */
using Common.Properties;
using Frame;
using System;
using System.Linq;
using System.Windows.Forms;
using MyControl;
using Parameters;

namespace Common
{
    /// <summary>
    /// 批量新增商品对话窗口
    /// </summary>
    public partial class FrmD_批量添加商品 : FrmBaseDialog
    {
        #region 整个窗口事件
        /// <summary>
        /// 批量新增商品
        /// </summary>
        /// <param name="_strType">添加操作类型</param>
        private void addNewRow_批量添加商品(en_操作类型 _strType)
        {
            // Each branch reads only the text boxes of its own operation type. An unknown type
            // adds no row, but it still reaches Clear_空行.
            switch (_strType)
            {
                case en_操作类型.采购入库:
                case en_操作类型.采购退货:
                case en_操作类型.报损:
                case en_操作类型.报溢:
                    decimal deci_进价 = txt_进价_入库.Txt_Value_To_Decimal();
                    decimal deci_数量 = txt_数量_入库.Txt_Value_To_Decimal();
                    string str_批号 = txt_批号_入库.Text;
                    // 采购入库、退货、报损、报溢时通过这个界面批量新增对象
                    Add_NewRow_采购_报损报溢(ref _dgv_Main, _oGoods, deci_进价, deci_数量, str_批号,_oNowLib);
                    break;
                // Sales returns and sales share one path. Only these two types invoke
                // boiledHandler, and only after the row exists, so the handler sees the new row.
                case en_操作类型.销售出库:
                case en_操作类型.销售退货:
                    decimal deci_单价 = txt_单价_出库.Txt_Value_To_Decimal();
                    decimal deci_数量_出库 = txt_数量_出库.Txt_Value_To_Decimal();
                    Add_NewRow_销售(ref _dgv_Main, _oGoods, _oNowLib,deci_单价,deci_数量_出库,rb_赠品销售.Checked);
                    if (boiledHandler != null) { boiledHandler(); }
                    break;
                case en_操作类型.调库:
                    decimal deci_数量_调库 = txt_数量_调库.Txt_Value_To_Decimal();
                    Add_NewRow_调库(ref _dgv_Main,_oGoods, _oNowLib,deci_数量_调库);
                    break;
                case en_操作类型.采购订单:
                    decimal deci_价格_采购 = txt_价格_订单.Txt_Value_To_Decimal();
                    decimal deci_数量_采购 = txt_数量_订单.Txt_Value_To_Decimal();
                    Add_NewRow_采购订单(ref _dgv_Main, _oGoods, deci_价格_采购,deci_数量_采购);
                    break;
                case en_操作类型.销售订单:
                    decimal deci_价格_销售 = txt_价格_订单.Txt_Value_To_Decimal();
                    decimal deci_数量_销售 = txt_数量_订单.Txt_Value_To_Decimal();
                    Add_NewRow_销售订单(ref _dgv_Main, _oGoods, _oNowLib, deci_价格_销售, deci_数量_销售);
                    break;
                // The template quantity is read from the same text box that the transfer branch
                // uses.
                case en_操作类型.加工模板:
                    decimal 数量 = txt_数量_调库.Txt_Value_To_Decimal();
                    Add_NewRow_加工模板(ref _dgv_Main,_oGoods,_oNowLib, 数量);
                    break;
                default:
                    break;
            }

            // Runs after every branch, so the grid is cleaned once, after any row has been added.
            Clear_空行(ref _dgv_Main);
        }
        #endregion

        #region 通过界面赋值

        /// <summary>
        /// 添加采购商品\采购退货商品\报溢商品\报损商品
        /// </summary>
        /// <param name="dgv_Main">表格数据控件</param>
        /// <param name="oGoods">商品对象</param>
        /// <param name="deci_进价">进价</param>
        /// <param name="deci_数量">数量</param>
        /// <param name="str_批号">批号</param>
        /// <param name="oNowlib">对象所在库存参数对象</param>
        private void Add_NewRow_采购_报损报溢(ref DataGridView dgv_Main, o_Goods oGoods, decimal deci_进价, decimal deci_数量, string str_批号, o_NowLib oNowlib)
        {
            // Without goods no row is added, so the grid never gets a half-filled line.
            if (oGoods == null) return;

            // Rows.Add() returns the index of the row it added.
            DataGridViewRow oRow = dgv_Main.Rows[dgv_Main.Rows.Add()];
            // 获取商品类型对象
            if (dgv_Main.Columns.Contains("商品类型"))
            {
                // The goods type comes from the cache, keyed by the goods' category number. If the
                // lookup misses, the cell is left as it is.
                o_GoodsType oGoodsType = (o_GoodsType)Cache.GetCahceValue(en_CacheType.商品类型存储区域, oGoods.分类编号);
                if (oGoodsType != null)
                {
                    oRow.Cells["商品类型"].Value = oGoodsType;
                }
            }
            // Cells are addressed by column name. Only 商品类型, 货位 and 现库存 are checked before they
            // are written; every other named column must exist in the grid.
            oRow.Cells["保质期时间"].Value = oGoods.保质期;
            if (dgv_Main.Columns.Contains("货位"))
            {
                oRow.Cells["货位"].Value = oGoods.货位;
            }
            oRow.Cells["商品编号"].Value = oGoods.商家编码;
            oRow.Cells["名称"].Value = oGoods.品名;
            oRow.Cells["规格"].Value = oGoods.规格;
            oRow.Cells["产地"].Value = oGoods.产地;
            oRow.Cells["借单位"].Value = oGoods.单位;
            oRow.Cells["实单位"].Value = oGoods.副单位;
            oRow.Cells["名字拼音"].Value = oGoods.拼音码;
            oRow.Cells["进价"].Value = deci_进价;
            oRow.Cells["实数量"].Value = deci_数量;
            oRow.Cells["货位批号"].Value = str_批号;
            // Line total is price times quantity, for example 2.50 × 4 = 10.00.
            oRow.Cells["总金额"].Value = deci_进价 * deci_数量;

            // Without a stock row the item is still added; only the current-stock cell stays
            // empty.
            if (oNowlib == null)
            {
                return;
            }

            if (dgv_Main.Columns.Contains("现库存"))
            {
                oRow.Cells["现库存"].Value = oNowlib.数量;
            }
        }

        /// <summary>
        /// 添加销售商品和赠品
        /// </summary>
        /// <param name="dgv_Main">表格数据控件</param>
        /// <param name="oGoods">商品对象</param>
        /// <param name="oNowLib">对象所在库存参数对象</param>
        /// <param name="deci_卖价">卖价</param>
        /// <param name="deci_数量">数量</param>
        /// <param name="is_赠品销售">是否赠品</param>
        private void Add_NewRow_销售(ref DataGridView dgv_Main, o_Goods oGoods, o_NowLib oNowLib, decimal deci_卖价, decimal deci_数量, bool is_赠品销售)
        {
            // Same guard as the purchase path. Unlike that path, this one writes 货位 without first
            // checking that the column exists.
            if (oGoods == null) return;

            #region 赋值
            // 对新行赋值
            DataGridViewRow oRow = dgv_Main.Rows[dgv_Main.Rows.Add()];

            if (dgv_Main.Columns.Contains("商品类型"))
            {
                o_GoodsType oGoodsType = (o_GoodsType)Cache.GetCahceValue(en_CacheType.商品类型存储区域, oGoods.分类编号);
                if (oGoodsType != null)
                {
                    oRow.Cells["商品类型"].Value = oGoodsType;
                }
            }
            oRow.Cells["保质期时间"].Value = oGoods.保质期;
            oRow.Cells["货位"].Value = oGoods.货位;
            oRow.Cells["商品编号"].Value = oGoods.商家编码;
            oRow.Cells["名称"].Value = oGoods.品名;
            oRow.Cells["规格"].Value = oGoods.规格;
            oRow.Cells["产地"].Value = oGoods.产地;
            oRow.Cells["借单位"].Value = oGoods.单位;
            oRow.Cells["实单位"].Value = oGoods.副单位;
            oRow.Cells["名字拼音"].Value = oGoods.拼音码;
            oRow.Cells["小单价"].Value = oGoods.零售价;
            oRow.Cells["批发价"].Value = oGoods.批发价;
            oRow.Cells["会员价"].Value = oGoods.会员价;
            // Discount is the ratio of the entered price to the retail price, for example 8 / 10 =
            // 0.8. A retail price of 0 gives 1, which avoids dividing by zero.
            oRow.Cells["会员折扣"].Value = oGoods.零售价 == 0 ? 1 : deci_卖价 / oGoods.零售价;
            oRow.Cells["卖价"].Value = deci_卖价;
            oRow.Cells["实数量"].Value = deci_数量;
            // Sold amount is price times quantity, for example 8 × 3 = 24.
            oRow.Cells["实卖价"].Value = deci_卖价 * deci_数量;

            // Stock details (batch, cost, stock, expiry, warehouse) are filled only when the goods
            // keeps stock (不计算库存 is not 1) and a stock row is given. Otherwise the stock-related
            // cells are set to empty or zero.
            if (oGoods.不计算库存 != 1 && oNowLib != null)
            {
                // This cell receives the goods' purchase price times the quantity, for example 5 ×
                // 3 = 15, and not a count.
                oRow.Cells["小数量"].Value = oGoods.进价 * deci_数量;
                oRow.Cells["货位批号"].Value = oNowLib.批号;
                oRow.Cells["进价"].Value = oGoods.进价;
                oRow.Cells["小库存"].Value = oNowLib.库存ID;
                oRow.Cells["现库存"].Value = oNowLib.数量;
                // DateTime.MinValue is treated as "no expiry date", so the cell is not written.
                if (dgv_Main.Columns.Contains("有效期") && oNowLib.有效期 != DateTime.MinValue)
                {
                    oRow.Cells["有效期"].Value = oNowLib.有效期;
                }
                // The warehouse is looked up by the stock row's warehouse ID. When it is not found
                // the 仓库 cell is left unset.
                o_Lib oLib = (o_Lib)Cache.GetCahceValue(en_CacheType.仓库存储区域, oNowLib.仓库ID.ToString());
                if (oLib != null)
                {
                    oRow.Cells["仓库"].Value = oLib;
                }
            }
            else
            {
                // The else branch resets the batch, cost, stock ID and 小数量 cells. 现库存, 有效期 and 仓库
                // are left untouched.
                oRow.Cells["货位批号"].Value = "";
                oRow.Cells["进价"].Value = 0;
                oRow.Cells["小库存"].Value = 0;
                oRow.Cells["小数量"].Value = 0;
            }
            #endregion
            // Runs after all prices have been set, so a gift line always ends with zero price,
            // zero amount and zero discount, whatever price was entered. It also gets a gift count
            // of 1.
            if (is_赠品销售)
            {
                oRow.Cells["赠品数量"].Value = 1;
                oRow.Cells["卖价"].Value = 0;
                oRow.Cells["实卖价"].Value = 0;
                oRow.Cells["会员折扣"].Value = 0;
            }
        }

        /// <summary>
        /// 新增一行、写上商品的名称、规格与单位，返回这一行
        /// </summary>
        private DataGridViewRow Add_NewRow_商品(DataGridView dgv_Main, o_Goods oGoods)
        {
            // No null check is made here; every caller checks the goods before calling. The
            // returned row already holds the code, name, spec and unit, and the caller adds its
            // own columns.
            DataGridViewRow oRow = dgv_Main.Rows[dgv_Main.Rows.Add()];
            oRow.Cells["商品编号"].Value = oGoods.商家编码;
            oRow.Cells["名称"].Value = oGoods.品名;
            oRow.Cells["规格"].Value = oGoods.规格;
            oRow.Cells["借单位"].Value = oGoods.单位;
            return oRow;
        }

        /// <summary>
        /// 添加调库商品：从库存行 oNowLib 调出 deci_数量
        /// </summary>
        private void Add_NewRow_调库(ref DataGridView dgv_Main, o_Goods oGoods, o_NowLib oNowLib, decimal deci_数量)
        {
            if (oGoods == null) return;
            DataGridViewRow oRow = Add_NewRow_商品(dgv_Main, oGoods);
            // Quantity is written before the stock check, so a transfer row without a stock row
            // still carries its quantity.
            oRow.Cells["实数量"].Value = deci_数量;
            if (oNowLib == null) return;
            oRow.Cells["货位批号"].Value = oNowLib.批号;
            // The cost comes from the stock row, not from the goods, so each batch keeps its own
            // purchase price.
            oRow.Cells["进价"].Value = oNowLib.进价;
            oRow.Cells["小库存"].Value = oNowLib.库存ID;
            oRow.Cells["现库存"].Value = oNowLib.数量;
        }

        /// <summary>
        /// 添加采购订单商品
        /// </summary>
        private void Add_NewRow_采购订单(ref DataGridView dgv_Main, o_Goods oGoods, decimal deci_进价, decimal deci_数量)
        {
            if (oGoods == null) return;
            DataGridViewRow oRow = Add_NewRow_商品(dgv_Main, oGoods);
            // Purchase orders carry no stock details, only price, quantity and total, for example
            // 12 × 5 = 60.
            oRow.Cells["进价"].Value = deci_进价;
            oRow.Cells["实数量"].Value = deci_数量;
            oRow.Cells["总金额"].Value = deci_进价 * deci_数量;
        }

        /// <summary>
        /// 添加销售订单商品
        /// </summary>
        private void Add_NewRow_销售订单(ref DataGridView dgv_Main, o_Goods oGoods, o_NowLib oNowLib, decimal deci_卖价, decimal deci_数量)
        {
            if (oGoods == null) return;
            DataGridViewRow oRow = Add_NewRow_商品(dgv_Main, oGoods);
            oRow.Cells["卖价"].Value = deci_卖价;
            oRow.Cells["实数量"].Value = deci_数量;
            // Same price-times-quantity rule as sales, for example 8 × 3 = 24.
            oRow.Cells["实卖价"].Value = deci_卖价 * deci_数量;
            if (oNowLib != null)
            {
                // Only the stock ID is linked; batch, cost and current stock are not filled for
                // orders.
                oRow.Cells["小库存"].Value = oNowLib.库存ID;
            }
        }

        /// <summary>
        /// 添加加工模板的原料：数量 是原料数量，库存行给出原料的仓库
        /// </summary>
        private void Add_NewRow_加工模板(ref DataGridView dgv_Main, o_Goods oGoods, o_NowLib oNowLib, decimal deci_数量)
        {
            if (oGoods == null) return;
            // Adds an empty row and passes it to Add_新行 together with the goods, the 原料 marker,
            // the stock row and the quantity; Add_新行 fills the row.
            Add_新行(dgv_Main.Rows[dgv_Main.Rows.Add()], oGoods, __Str_库存基本信息.原料, oNowLib, deci_数量);
        }
        #endregion
    }
}
