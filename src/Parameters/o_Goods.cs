namespace Parameters
{
    /// <summary>
    /// 商品：表 商品 的一行。商品的键叫 商品ID（别处的 ID商品、f_ID、商品__ID、ID、int_商品ID、i_GoodsID 都指它）
    /// </summary>
    public class o_Goods
    {
        public int 商品ID { get; set; }
        public string 品名 { get; set; } = "";
        public string 规格 { get; set; } = "";
        public string 单位 { get; set; } = "";
        /// <summary>
        /// 多条码时是条码的列表
        /// </summary>
        public string 条码 { get; set; } = "";
        /// <summary>
        /// 成本价（Price_进价 同此）
        /// </summary>
        public decimal 进价 { get; set; }
        public decimal 库存总金额 { get; set; }
        /// <summary>
        /// 1 = 不计算库存
        /// </summary>
        public int 不计算库存 { get; set; }
    }
}
