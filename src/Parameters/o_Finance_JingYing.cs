namespace Parameters
{
    /// <summary>
    /// 经营分类（收入或支出的类别）：表 Finance_JingYing 的一行
    /// </summary>
    public class o_Finance_JingYing
    {
        public int 经营分类ID { get; set; }
        public string 名称 { get; set; } = "";
        public string 备注 { get; set; } = "";
        /// <summary>
        /// "收入" 或 "支出"
        /// </summary>
        public string 收入或支出 { get; set; } = "";
        /// <summary>
        /// "是" 或 "否"
        /// </summary>
        public string 是否统计为费用 { get; set; } = "";
    }
}
