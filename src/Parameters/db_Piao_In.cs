namespace Parameters
{
    /// <summary>
    /// 入库票
    /// </summary>
    public class db_Piao_In
    {
        /// <summary>
        /// 条码为 str条码 的商品在未过账入库票中的数量（str仓库ID、str仓库名称 非空时只算该仓库）。
        /// 虚拟库存（未过账单据的数量）不在本库中：没有未过账的入库票，数量为 0
        /// </summary>
        public decimal Return_商品库存(string str条码, string str仓库ID, string str仓库名称)
        {
            return 0;
        }
    }
}
