namespace Parameters
{
    /// <summary>
    /// 仓库：表 仓库 的一行
    /// </summary>
    public class o_Lib
    {
        public int 仓库ID { get; set; }
        public string 仓库名称 { get; set; } = "";
        /// <summary>
        /// "1"…"6"：Resources.仓库图片1…6
        /// </summary>
        public string 图片编号 { get; set; } = "1";
        public string 备注 { get; set; } = "";
        /// <summary>
        /// 1 = 已停用
        /// </summary>
        public int 已停用 { get; set; }
        /// <summary>
        /// 库类型（选择商品按它过滤库存：t_Lib.LibType）
        /// </summary>
        public int 库类型 { get; set; }
    }
}
