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
        /// 商品在仓库中的库存数量（仓库ID 为 0 时是各仓库的合计）
        /// </summary>
        public decimal SelectByID_库存数量(int 商品ID, int 仓库ID)
        {
            return Frame.DataType.decimal_from_obj(base_db.dbFunction.ExecuteScalar("select coalesce(sum(数量), 0) from 现存量 where 商品ID=@商品ID and (仓库ID=@仓库ID or @仓库ID=0)",
                "@商品ID", 商品ID, "@仓库ID", 仓库ID));
        }

        /// <summary>
        /// 商品在仓库中的库存加上 数量（可为负）：加在批次 库存ID 上，为 0 时加在该仓库的第一批次，没有批次时新增一行
        /// </summary>
        public void Add数量(int 商品ID, int 仓库ID, int 库存ID, decimal 数量)
        {
            if (库存ID == 0)
            {
                库存ID = Frame.DataType.int_from_obj(base_db.dbFunction.ExecuteScalar("select min(库存ID) from 现存量 where 商品ID=@商品ID and 仓库ID=@仓库ID",
                    "@商品ID", 商品ID, "@仓库ID", 仓库ID));
            }
            if (库存ID == 0)
            {
                base_db.dbFunction.ExecuteSQL("insert into 现存量 (商品ID, 仓库ID, 数量) values (@商品ID, @仓库ID, @数量)", "@商品ID", 商品ID, "@仓库ID", 仓库ID, "@数量", 数量);
                return;
            }
            base_db.dbFunction.ExecuteSQL("update 现存量 set 数量=数量+@数量 where 库存ID=@库存ID", "@数量", 数量, "@库存ID", 库存ID);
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
