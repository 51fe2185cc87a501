/*
 * Holds one employee row: personal and contact details, three int right fields for purchasing,
 * sales and stock, and a commission percentage. Strings start empty.
 */
using System;

namespace Parameters
{
    /// <summary>
    /// 员工：表 员工 的一行
    /// </summary>
    public class o_Employee
    {
        public int 员工ID { get; set; }
        public string 姓名 { get; set; } = "";
        public string 性别 { get; set; } = "";
        /// <summary>
        /// 出生日期 is non-nullable, so an unset birth date is DateTime.MinValue.
        /// </summary>
        public DateTime 出生日期 { get; set; }
        public string 职务 { get; set; } = "";
        public string 身份证号 { get; set; } = "";
        public string 联系电话 { get; set; } = "";
        public string 住址 { get; set; } = "";
        public string 备注 { get; set; } = "";
        /// <summary>
        /// 1 = 有该权
        /// </summary>
        public int 采购管理权 { get; set; }
        public int 销售管理权 { get; set; }
        public int 库存管理权 { get; set; }
        /// <summary>
        /// 0…100（%）
        /// </summary>
        public decimal 提成比例 { get; set; }
    }
}
