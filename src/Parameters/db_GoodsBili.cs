using System.Data;
using Frame.Database;

namespace Parameters
{
    /// <summary>
    /// 表 商品比例
    /// </summary>
    public class db_GoodsBili
    {
        public const string tableName = "商品比例";
        public const string keyName = "比例ID";

        public DataTable SelectByCond(string strCond)
        {
            return base_db.dbFunction.GetDataTable(db_Mapper.SelectSql(tableName, strCond));
        }

        public int Insert(o_GoodsBili o)
        {
            return db_Mapper.Insert(tableName, keyName, o);
        }

        public int Delete(string strCond)
        {
            return base_db.dbFunction.ExecuteSQL("delete from " + tableName + " where " + strCond);
        }
    }
}
