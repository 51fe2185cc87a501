/*
 * Holds two decimals only: a last unit price and a decimal-typed count.
 */
namespace Parameters
{
    /// <summary>
    /// 商品的历史价：最近的单价与成交次数
    /// </summary>
    public class o_HistoryPrice
    {
        public decimal unit_Price { get; set; }
        public decimal reCount { get; set; }
    }
}
