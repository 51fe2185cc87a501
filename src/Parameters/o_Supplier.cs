namespace Parameters
{
    /// <summary>
    /// 供应商：表 供应商 的一行
    /// </summary>
    public class o_Supplier
    {
        public int ID_供应商 { get; set; }
        public string 供应商名称 { get; set; } = "";
        public string 拼音码 { get; set; } = "";
        public string 供应商地址 { get; set; } = "";
        public string 联系人 { get; set; } = "";
        public string 联系电话 { get; set; } = "";
        public string 联系电话2 { get; set; } = "";
        public string 供应商备注 { get; set; } = "";
        /// <summary>
        /// 小资料 供应商分类 中的名称
        /// </summary>
        public string 供应商类型 { get; set; } = "";
        public string 供应商税号 { get; set; } = "";
        public string 供应商开户行帐号 { get; set; } = "";
        /// <summary>
        /// 默认付款方式：Finance_ZiChan.资产分类ID
        /// </summary>
        public int ID_结算方式 { get; set; }
        /// <summary>
        /// 采购折扣的百分数（95 即九五折），0 为不打折
        /// </summary>
        public decimal 供应商折扣 { get; set; }
        /// <summary>
        /// 1 = 已停用
        /// </summary>
        public int 是否停用 { get; set; }
        /// <summary>
        /// 1 = 默认供应商
        /// </summary>
        public int 是否默认 { get; set; }
        public decimal 期初应付额 { get; set; }
        public decimal 期初预付额 { get; set; }
        public decimal 应付额 { get; set; }
        /// <summary>
        /// 预付款
        /// </summary>
        public decimal 首付款 { get; set; }
    }
}
