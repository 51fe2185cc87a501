/*
 * Reads the newest unit price and sale count of one goods code for one customer from the sales
 * tables.
 */
using System;
using Parameters;

namespace VS.bll
{
    /// <summary>
    /// 商品管理的业务调用
    /// </summary>
    public class bll商品管理
    {
        /// <summary>
        /// 商品编码为 str商家编码 的商品卖给顾客 str顾客ID 的历史价：最近一张销售票上的单价与卖过的次数；没卖过时为 null
        /// </summary>
        public o_HistoryPrice GoodsQuery_HistoryPrice(string str商家编码, string str顾客ID)
        {
            // Zero quantities are skipped to keep the division valid; count(*) over () is taken
            // before limit 1, so reCount counts all matching detail rows.
            System.Data.DataTable dt = Frame.Database.base_db.dbFunction.GetDataTable("select d.金额 / d.数量 as unit_Price, count(*) over () as reCount from Piao_Out_Detail d"
                + " join Piao_Out p on p.票ID = d.票ID join 商品 g on g.商品ID = d.商品ID where g.商家编码 = @编码 and p.顾客ID = @顾客ID and d.数量 <> 0 order by p.日期 desc, d.明细ID desc limit 1",
                "@编码", str商家编码, "@顾客ID", Frame.DataType.strToInt(str顾客ID));
            return dt.Rows.Count == 0 ? null : new o_HistoryPrice { unit_Price = Convert.ToDecimal(dt.Rows[0]["unit_Price"]), reCount = Convert.ToDecimal(dt.Rows[0]["reCount"]) };
        }
    }
}
