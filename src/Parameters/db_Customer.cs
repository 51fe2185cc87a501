/*
 * Maps table 顾客, keyed by 顾客ID, onto o_Customer records. Selects go through db_Mapper.SelectSql
 * with named parameters, and inserts and updates go through db_Mapper's column matching.
 */
using System.Data;
using Frame.Database;

namespace Parameters
{
    /// <summary>
    /// 表 顾客
    /// </summary>
    public class db_Customer
    {
        public const string tableName = "顾客";
        public const string keyName = "顾客ID";

        /// <summary>
        /// 条件或整条 select 语句，值按 "@名称", 值 成对传入；"全部" 查全部
        /// </summary>
        public DataSet SelectByCond(string strCond, params object[] nameValues)
        {
            DataSet ds = new DataSet();
            // The word '全部' becomes an empty condition, which SelectSql turns into a select of
            // every row. The result is the only table of the new DataSet.
            ds.Tables.Add(base_db.dbFunction.GetDataTable(db_Mapper.SelectSql(tableName, strCond == "全部" ? "" : strCond), nameValues));
            return ds;
        }

        public int Insert(o_Customer o)
        {
            return db_Mapper.Insert(tableName, keyName, o);
        }

        public int Update(o_Customer o)
        {
            return db_Mapper.Update(tableName, keyName, o);
        }
    }
}
