/*
 * Maps table Finance_JingYing, keyed by 经营分类ID, onto o_Finance_JingYing records. Selects take a
 * condition or a whole select with named parameters, and inserts and updates go through db_Mapper.
 */
using System.Data;
using Frame.Database;

namespace Parameters
{
    /// <summary>
    /// 表 Finance_JingYing（经营分类）
    /// </summary>
    public class db_Finance_JingYing
    {
        public const string tableName = "Finance_JingYing";
        public const string keyName = "经营分类ID";

        /// <summary>
        /// 条件或整条 select 语句，值按 "@名称", 值 成对传入
        /// </summary>
        public DataTable SelectByCond(string strCond, params object[] nameValues)
        {
            return base_db.dbFunction.GetDataTable(db_Mapper.SelectSql(tableName, strCond), nameValues);
        }

        public int Insert(o_Finance_JingYing o)
        {
            return db_Mapper.Insert(tableName, keyName, o);
        }

        public int Update(o_Finance_JingYing o)
        {
            // Returns the number of rows updated for the 经营分类ID held in o.
            return db_Mapper.Update(tableName, keyName, o);
        }
    }
}
