namespace Parameters
{
    /// <summary>
    /// 顾客分类：表 tb_SM_客户类别 的一行
    /// </summary>
    public class o_CustomerTree
    {
        public int 分类ID { get; set; }
        /// <summary>
        /// 0 = 顶层分类
        /// </summary>
        public int 上级ID { get; set; }
        public string 名称 { get; set; } = "";
        /// <summary>
        /// 上级的编号加 "." 加两位序数，如 "01.02"
        /// </summary>
        public string 分类编号 { get; set; } = "";
        public int 序号 { get; set; } = 1;
    }
}
