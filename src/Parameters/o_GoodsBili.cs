namespace Parameters
{
    /// <summary>
    /// 商品拆分比例：表 T_GoodsBili 的一行；一个 上级ID 商品拆成 拆分比例 个 下级ID 商品
    /// </summary>
    public class o_GoodsBili
    {
        public int 比例ID { get; set; }
        public int 上级ID { get; set; }
        public int 下级ID { get; set; }
        public decimal 拆分比例 { get; set; }
    }
}
