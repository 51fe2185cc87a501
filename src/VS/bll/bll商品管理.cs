using Parameters;

namespace VS.bll
{
    /// <summary>
    /// 商品管理的业务调用
    /// </summary>
    public class bll商品管理
    {
        /// <summary>
        /// 商品编码为 str商家编码 的商品按价格类型 str价格类型 成交过的历史价；本库没有单据明细，没有历史价时为 null
        /// </summary>
        public o_HistoryPrice GoodsQuery_HistoryPrice(string str商家编码, string str价格类型)
        {
            return null;
        }
    }
}
