/*
 * Holds one cost adjustment of a goods item: the new cost, the date, the operator and a remark.
 * db_PriceChange.Insert writes it keyed on 调价ID.
 */
using System;

namespace Parameters
{
    /// <summary>
    /// 一次成本调价：表 成本调价记录 的一行
    /// </summary>
    public class o_PriceChange
    {
        public int 调价ID { get; set; }
        public int 商品ID { get; set; }
        /// <summary>
        /// 调价时的库存总金额
        /// </summary>
        public decimal 当时金额 { get; set; }
        public decimal 调后进价 { get; set; }
        public DateTime 日期 { get; set; }
        public string 备注 { get; set; } = "";
        public string 操作员 { get; set; } = "";
    }
}
