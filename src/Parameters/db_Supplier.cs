/*
 * Gives access to the supplier table: a conditional select returns a one-table DataSet, and insert
 * and update pass an o_Supplier to db_Mapper keyed on ID_供应商.
 */
using System.Data;
using Frame.Database;

namespace Parameters
{
    /// <summary>
    /// 表 供应商
    /// </summary>
    public class db_Supplier
    {
        public const string tableName = "供应商";
        public const string keyName = "ID_供应商";

        /// <summary>
        /// 条件或整条 select 语句查出的供应商；"全部" 查全部
        /// </summary>
        public DataSet SelectByCond(string strCond, params object[] nameValues)
        {
            DataSet ds = new DataSet();
            // The literal "全部" becomes an empty condition before db_Mapper.SelectSql builds the
            // statement, and any other string passes through unchanged.
            ds.Tables.Add(base_db.dbFunction.GetDataTable(db_Mapper.SelectSql(tableName, strCond == "全部" ? "" : strCond), nameValues));
            return ds;
        }

        public int Insert(o_Supplier o)
        {
            return db_Mapper.Insert(tableName, keyName, o);
        }

        public int Update(o_Supplier o)
        {
            return db_Mapper.Update(tableName, keyName, o);
        }
    }
}
