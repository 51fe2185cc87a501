using System.Data;
using Frame.Database;

namespace Parameters
{
    /// <summary>
    /// 表 现存量（视图 tb_NowLib 同此）
    /// </summary>
    public class db_NowLib
    {
        public const string tableName = "现存量";
        public const string keyName = "库存ID";

        /// <summary>
        /// 条件或整条 select 语句，值按 "@名称", 值 成对传入
        /// </summary>
        public DataTable SelectByCond(string strCond, params object[] nameValues)
        {
            return base_db.dbFunction.GetDataTable(db_Mapper.SelectSql(tableName, strCond), nameValues);
        }
    }
}
