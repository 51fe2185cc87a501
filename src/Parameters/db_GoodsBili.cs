/*
 * Reads, inserts and deletes rows of T_GoodsBili, keyed by 比例ID. Selects go through
 * db_Mapper.SelectSql without parameters, and Delete places strCond directly after 'where'.
 */
using System.Data;
using Frame.Database;

namespace Parameters
{
    /// <summary>
    /// 表 T_GoodsBili
    /// </summary>
    public class db_GoodsBili
    {
        public const string tableName = "T_GoodsBili";
        public const string keyName = "比例ID";

        public DataTable SelectByCond(string strCond)
        {
            return base_db.dbFunction.GetDataTable(db_Mapper.SelectSql(tableName, strCond));
        }

        public int Insert(o_GoodsBili o)
        {
            // Returns the new 比例ID, which db_Mapper.Insert also writes into o.
            return db_Mapper.Insert(tableName, keyName, o);
        }

        public int Delete(string strCond)
        {
            // Returns the number of rows deleted. strCond must be non-empty, because it is the
            // whole condition.
            return base_db.dbFunction.ExecuteSQL("delete from " + tableName + " where " + strCond);
        }
    }
}
