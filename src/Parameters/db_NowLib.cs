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

        /// <summary>
        /// 库存记录列表：strSql 查出的行，放在名为 strTableName 的表里。
        /// 虚拟库存（未过账单据的数量）不在本库中，is_虚拟库存 与 显示虚拟库存方式 不改变结果
        /// </summary>
        public DataSet Get_当前库存列表(string strSql, string strTableName, bool is_虚拟库存, string str_显示虚拟库存方式)
        {
            DataSet ds = new DataSet();
            DataTable dt = base_db.dbFunction.GetDataTable(strSql);
            dt.TableName = strTableName;
            ds.Tables.Add(dt);
            return ds;
        }
    
        /// <summary>
        /// 商品在各仓库的库存数量合计
        /// </summary>
        public decimal f_商品库存(string str商品ID)
        {
            return System.Convert.ToDecimal(base_db.dbFunction.ExecuteScalar("select coalesce(sum(数量), 0) from 现存量 where 商品ID=@商品ID", "@商品ID", System.Convert.ToInt32(str商品ID)));
        }
    }
}
