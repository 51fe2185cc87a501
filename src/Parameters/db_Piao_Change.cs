/*
 * Counts exchange tickets in Piao_Change that have no detail row in Piao_Change_Detail, matched on
 * 票ID.
 */
using System;
using Frame.Database;

namespace Parameters
{
    /// <summary>
    /// 表 Piao_Change（换货票）与其明细 Piao_Change_Detail
    /// </summary>
    public class db_Piao_Change
    {
        public const string tableName = "Piao_Change";

        /// <summary>
        /// 没有明细的票数
        /// </summary>
        public int Select_空票()
        {
            // A ticket with even one detail row is excluded by the not exists test.
            return Convert.ToInt32(base_db.dbFunction.ExecuteScalar("select count(*) from Piao_Change p where not exists (select 1 from Piao_Change_Detail d where d.票ID=p.票ID)"));
        }
    }
}
