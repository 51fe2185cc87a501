/*
 * Counts transfer-ticket headers that have no detail rows: a NOT EXISTS subquery matches
 * Piao_To_Detail on 票ID, and the count is converted to int.
 */
using System;
using Frame.Database;

namespace Parameters
{
    /// <summary>
    /// 表 Piao_To（转库票）与其明细 Piao_To_Detail
    /// </summary>
    public class db_Piao_To
    {
        public const string tableName = "Piao_To";

        /// <summary>
        /// 没有明细的票数
        /// </summary>
        public int Select_空票()
        {
            return Convert.ToInt32(base_db.dbFunction.ExecuteScalar("select count(*) from Piao_To p where not exists (select 1 from Piao_To_Detail d where d.票ID=p.票ID)"));
        }
    }
}
