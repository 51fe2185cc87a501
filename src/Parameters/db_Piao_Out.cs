using System.Data;
using Frame.Database;

namespace Parameters
{
    /// <summary>
    /// 表 Piao_Out（销售票）
    /// </summary>
    public class db_Piao_Out
    {
        public const string tableName = "Piao_Out";

        /// <summary>
        /// 条件或整条 select 语句，值按 "@名称", 值 成对传入
        /// </summary>
        public DataTable SelectByCond(string strCond, params object[] nameValues)
        {
            return base_db.dbFunction.GetDataTable(db_Mapper.SelectSql(tableName, strCond), nameValues);
        }
    }
}
