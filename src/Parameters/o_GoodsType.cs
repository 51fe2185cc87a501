namespace Parameters
{
    /// <summary>
    /// 商品分类：表 tg_GoodsType 的一行。分类编号逐级加长，下级的编号以上级的编号开头
    /// </summary>
    public class o_GoodsType
    {
        public int 分类ID { get; set; }
        public string 分类编号 { get; set; } = "";
        public string 名称 { get; set; } = "";
        /// <summary>
        /// 0 = 顶级分类
        /// </summary>
        public int 上级ID { get; set; }
        public int 序号 { get; set; }
    }
}
