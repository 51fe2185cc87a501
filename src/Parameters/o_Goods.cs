/*
 * Holds one goods row: names and codes, cost and stock totals, a full set of sale and purchase
 * prices, secondary-unit settings, and int flags such as serial numbers, negative stock and
 * stopped. UserSellPrice is carried along outside the table. Strings default to empty, 副单位比率 to 1
 * and 保质期 to null.
 */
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
        /// <summary>
        /// o_PriceChange.当时金额 records this figure at the moment of a cost change.
        /// </summary>
        public decimal 库存总金额 { get; set; }
        /// <summary>
        /// 商品编码（_HIR、str_商品编号 同此）
        /// </summary>
        public string 商家编码 { get; set; } = "";
        public string 拼音码 { get; set; } = "";
        public string 条码2 { get; set; } = "";
        public string 品牌 { get; set; } = "";
        public string 产地 { get; set; } = "";
        public string 货位 { get; set; } = "";
        /// <summary>
        /// 商品分类的 分类编号（tg_GoodsType）
        /// </summary>
        public string 分类编号 { get; set; } = "";
        public decimal 零售价 { get; set; }
        public decimal 参考售价 { get; set; }
        public decimal 参考售价2 { get; set; }
        public decimal 参考售价3 { get; set; }
        public decimal 最低限价 { get; set; }
        public decimal 最高限价 { get; set; }
        public decimal 会员价 { get; set; }
        public decimal 批发价 { get; set; }
        public decimal 参考进价 { get; set; }
        public decimal 参考进价2 { get; set; }
        public decimal 默认进价 { get; set; }
        public decimal 积分金额 { get; set; }
        public decimal 库存预警下限 { get; set; }
        public string 副单位 { get; set; } = "";
        /// <summary>
        /// Defaults to 1, so an item with no secondary unit converts one to one.
        /// </summary>
        public decimal 副单位比率 { get; set; } = 1;
        public int 拆分小数位 { get; set; }
        public int 换算商品ID { get; set; }
        public int 启用序列号 { get; set; }
        public int is_用序列号_报修_保修_销售出去_保内免费保修 { get; set; }
        /// <summary>
        /// db_Piao_Out.Select负库存商品 keeps only rows where this is 0, so goods with a nonzero value
        /// never appear in its shortage list.
        /// </summary>
        public int 不计算库存 { get; set; }
        public int 允许负库存 { get; set; }
        public int 是否特价商品 { get; set; }
        public int 已停用 { get; set; }
        public string 备注 { get; set; } = "";
        /// <summary>
        /// Nullable, so goods without a shelf life store null rather than a minimum date.
        /// </summary>
        public System.DateTime? 保质期 { get; set; }
        /// <summary>
        /// 库存数量：表中记的合计（CheckData 拿它与各批次之和比较）；db_Goods.GetModel 取各批次之和
        /// </summary>
        public decimal 库存数量 { get; set; }
        /// <summary>
        /// 选择商品时售价取什么（不是表的列）
        /// </summary>
        public Common.enUserSellPrice UserSellPrice { get; set; }
    }
}
