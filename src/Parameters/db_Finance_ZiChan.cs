using System.Data;
using Frame.Database;

namespace Parameters
{
    /// <summary>
    /// 表 Finance_ZiChan（资产科目）
    /// </summary>
    public class db_Finance_ZiChan
    {
        public const string tableName = "Finance_ZiChan";
        public const string keyName = "资产分类ID";

        /// <summary>
        /// 条件或整条 select 语句，值按 "@名称", 值 成对传入
        /// </summary>
        public DataTable SelectByCond(string strCond, params object[] nameValues)
        {
            return base_db.dbFunction.GetDataTable(db_Mapper.SelectSql(tableName, strCond), nameValues);
        }

        public int Insert(o_Finance_ZiChan o)
        {
            return db_Mapper.Insert(tableName, keyName, o);
        }

        public int Update(o_Finance_ZiChan o)
        {
            return db_Mapper.Update(tableName, keyName, o);
        }
    }
}
