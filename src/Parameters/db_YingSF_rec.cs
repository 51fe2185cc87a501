/*
 * Sums money columns per supplier or per customer. Payable, prepaid, receivable and
 * advance-received totals come from YingSF_rec, while the "2" variants sum 欠款 over Piao_In or
 * Piao_Out tickets, which gives a second figure to compare. Every query goes through the shared
 * Sum helper.
 */
using System;
using Frame.Database;

namespace Parameters
{
    /// <summary>
    /// 表 YingSF_rec（应收应付记录）：每行是一个供应商或顾客的 应付额、预付款、应收额、预收款 的增减
    /// </summary>
    public class db_YingSF_rec
    {
        public const string tableName = "YingSF_rec";

        private static decimal Sum(string sql, string strID)
        {
            return Convert.ToDecimal(base_db.dbFunction.ExecuteScalar(sql, "@ID", Frame.DataType.strToInt(strID)));
        }

        /// <summary>
        /// 按记录统计的应付额（不含期初）
        /// </summary>
        public decimal Select_供应商应付额(string str_供应商ID)
        {
            return Sum("select coalesce(sum(应付额), 0) from YingSF_rec where 供应商ID=@ID", str_供应商ID);
        }

        /// <summary>
        /// 按采购票统计的应付额：各票的欠款之和（不含期初）
        /// </summary>
        public decimal Select_供应商应付额2(string str_供应商ID)
        {
            return Sum("select coalesce(sum(欠款), 0) from Piao_In where 供应商ID=@ID", str_供应商ID);
        }

        public decimal Select_预付款(string str_供应商ID)
        {
            return Sum("select coalesce(sum(预付款), 0) from YingSF_rec where 供应商ID=@ID", str_供应商ID);
        }

        public decimal Select_顾客应收额(string str_顾客ID)
        {
            return Sum("select coalesce(sum(应收额), 0) from YingSF_rec where 顾客ID=@ID", str_顾客ID);
        }

        /// <summary>
        /// 按销售票统计的应收额：各票的欠款之和（不含期初）
        /// </summary>
        public decimal Select_顾客应收额2(string str_顾客ID)
        {
            return Sum("select coalesce(sum(欠款), 0) from Piao_Out where 顾客ID=@ID", str_顾客ID);
        }

        public decimal Select_预收款(string str_顾客ID)
        {
            return Sum("select coalesce(sum(预收款), 0) from YingSF_rec where 顾客ID=@ID", str_顾客ID);
        }
    }
}
