namespace Parameters
{
    /// <summary>
    /// 顾客类型：表 顾客类型 的一行
    /// </summary>
    public class o_CustomerType
    {
        public int 顾客类型ID { get; set; }
        public string 名称 { get; set; } = "";
        /// <summary>
        /// 折扣，小数（0.85 = 85%）
        /// </summary>
        public decimal Ndiscount { get; set; }
    }
}
