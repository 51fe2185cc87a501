/*
 * Counts purchase-order headers that have no detail rows: a NOT EXISTS subquery matches
 * Piao_In_Order_Detail on 票ID, and the scalar count is converted to int.
 */
using System;
using Frame.Database;

namespace Parameters
{
    /// <summary>
    /// 表 Piao_In_Order（采购订单）与其明细 Piao_In_Order_Detail
    /// </summary>
    public class db_Piao_In_Order
    {
        public const string tableName = "Piao_In_Order";

        /// <summary>
        /// 没有明细的票数
        /// </summary>
        public int Select_空票()
        {
            return Convert.ToInt32(base_db.dbFunction.ExecuteScalar("select count(*) from Piao_In_Order p where not exists (select 1 from Piao_In_Order_Detail d where d.票ID=p.票ID)"));
        }
    }
}
