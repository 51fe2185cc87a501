/*
 * Holds one customer row as a plain property bag: identity and lookup codes, type and category
 * references, contact details, points and spending totals, receivable and advance balances with
 * their opening values, and credit and default settings. Strings start as empty strings, not null,
 * and numbers and dates start at their type defaults.
 */
using System;

namespace Parameters
{
    /// <summary>
    /// 顾客：表 顾客 的一行
    /// </summary>
    public class o_Customer
    {
        public int 顾客ID { get; set; }
        public string 顾客名称 { get; set; } = "";
        public string 拼音码 { get; set; } = "";
        public string 简码 { get; set; } = "";
        public string 助记码 { get; set; } = "";
        public string 条码 { get; set; } = "";
        public string 证件号码 { get; set; } = "";
        /// <summary>
        /// Matches 顾客类型ID of o_CustomerType, whose Ndiscount holds that type's discount.
        /// </summary>
        public int 顾客类型ID { get; set; }
        /// <summary>
        /// 顾客分类的分类编号（tb_SM_客户类别）
        /// </summary>
        public string 顾客分类 { get; set; } = "";
        public string 所属区域 { get; set; } = "";
        /// <summary>
        /// 生日 and 开户日期 are non-nullable, so an unset date is DateTime.MinValue.
        /// </summary>
        public DateTime 生日 { get; set; }
        public DateTime 开户日期 { get; set; }
        public string 联系电话 { get; set; } = "";
        public string 联系方式2 { get; set; } = "";
        public string 传真号 { get; set; } = "";
        public string QQ { get; set; } = "";
        public string Email { get; set; } = "";
        public string 联系人 { get; set; } = "";
        public string 顾客地址 { get; set; } = "";
        public string 顾客备注 { get; set; } = "";
        public decimal 积分 { get; set; }
        public decimal 累计积分 { get; set; }
        public decimal 累计消费金额 { get; set; }
        /// <summary>
        /// 应收额 and 预收款 are current balances, and 期初应收额 and 期初预收额 are opening balances;
        /// db_YingSF_rec sums leave the opening amounts out.
        /// </summary>
        public decimal 应收额 { get; set; }
        public decimal 预收款 { get; set; }
        public decimal 期初应收额 { get; set; }
        public decimal 期初预收额 { get; set; }
        public decimal 欠款限额 { get; set; }
        /// <summary>
        /// 1 = 是
        /// </summary>
        public int 是否允许欠款 { get; set; }
        public int 已停用 { get; set; }
        public int 是否默认顾客 { get; set; }
        public int 是否正式会员 { get; set; }
        /// <summary>
        /// 售价、参考售价1…3（售价方案为 会员售价方案 时）
        /// </summary>
        public string 选定价格 { get; set; } = "";
        public int 默认业务员ID { get; set; }
        public int 默认资产分类ID { get; set; }
    }
}
