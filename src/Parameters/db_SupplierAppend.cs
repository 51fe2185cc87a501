/*
 * Reads, inserts, updates and deletes supplier extra-information rows. Select, insert and update
 * go through db_Mapper with tableName and keyName, while delete runs its own SQL.
 */
using System.Data;
using Frame.Database;

namespace Parameters
{
    /// <summary>
    /// 表 供应商附加信息
    /// </summary>
    public class db_SupplierAppend
    {
        public const string tableName = "供应商附加信息";
        public const string keyName = "信息ID";

        /// <summary>
        /// 条件或整条 select 语句，值按 "@名称", 值 成对传入
        /// </summary>
        public DataTable SelectByCond(string strCond, params object[] nameValues)
        {
            return base_db.dbFunction.GetDataTable(db_Mapper.SelectSql(tableName, strCond), nameValues);
        }

        public int Insert(o_SupplierAppend o)
        {
            return db_Mapper.Insert(tableName, keyName, o);
        }

        public int Update(o_SupplierAppend o)
        {
            return db_Mapper.Update(tableName, keyName, o);
        }

        public int Delete(o_SupplierAppend o)
        {
            // Only o.信息ID is used and the other fields of o are ignored; table and key names are
            // written into the SQL here, not taken from the constants.
            return base_db.dbFunction.ExecuteSQL("delete from 供应商附加信息 where 信息ID=@信息ID", "@信息ID", o.信息ID);
        }
    }
}
