/*
 * Names the cost-adjustment table and its key, and inserts an o_PriceChange through
 * db_Mapper.Insert, returning that call's int.
 */
namespace Parameters
{
    /// <summary>
    /// 表 成本调价记录
    /// </summary>
    public class db_PriceChange
    {
        public const string tableName = "成本调价记录";
        public const string keyName = "调价ID";

        public int Insert(o_PriceChange o)
        {
            return db_Mapper.Insert(tableName, keyName, o);
        }
    }
}
