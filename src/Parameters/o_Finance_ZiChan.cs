namespace Parameters
{
    /// <summary>
    /// 资产科目（银行、支付宝、支票等收付款帐户）：表 Finance_ZiChan 的一行
    /// </summary>
    public class o_Finance_ZiChan
    {
        public int 资产分类ID { get; set; }
        public string 资产类别 { get; set; } = "";
        public string 名称 { get; set; } = "";
        public string 备注 { get; set; } = "";
        public decimal 金额 { get; set; }
        /// <summary>
        /// 1 = 停用
        /// </summary>
        public int 停用 { get; set; }
        /// <summary>
        /// 图片名：工行、建行、农行、中行、其它，或 "银行_" 加银行名（Resources 中同名的图片）
        /// </summary>
        public string 图片编号 { get; set; } = "";
    }
}
