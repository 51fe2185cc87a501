/*
 * Reads and changes batch stock in 现存量, where each row is one 库存ID holding a 数量 of one goods in
 * one warehouse. Totals are summed over batches, and warehouse ID 0 means all warehouses. Add数量
 * picks an existing batch or creates one. The two GetAll_Detail overloads build selection lists by
 * joining db_Goods.t_Goods with the private t_Lib alias. They share Cond, whose warehouse filter
 * uses the @仓库ID parameter both of them pass.
 */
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
            // strSql runs as given, without parameters, and the table is renamed to strTableName
            // before it is added to the DataSet.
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
            // coalesce makes a goods with no batches return 0 instead of null, and '@仓库ID=0' turns
            // the warehouse filter off. For example, 5 in warehouse 1 and 3 in warehouse 2 give 3
            // for 仓库ID 2 and 8 for 0.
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
                // The lowest 库存ID for this goods and warehouse counts as its first batch.
                库存ID = Frame.DataType.int_from_obj(base_db.dbFunction.ExecuteScalar("select min(库存ID) from 现存量 where 商品ID=@商品ID and 仓库ID=@仓库ID",
                    "@商品ID", 商品ID, "@仓库ID", 仓库ID));
            }
            // When 库存ID is still 0, a new row is inserted holding 数量 itself, so a negative 数量
            // creates a negative batch.
            if (库存ID == 0)
            {
                base_db.dbFunction.ExecuteSQL("insert into 现存量 (商品ID, 仓库ID, 数量) values (@商品ID, @仓库ID, @数量)", "@商品ID", 商品ID, "@仓库ID", 仓库ID, "@数量", 数量);
                return;
            }
            // A nonzero 库存ID is updated by key alone, so 商品ID and 仓库ID play no part in that case.
            // For example, 数量 -2 on a batch of 5 leaves 3.
            base_db.dbFunction.ExecuteSQL("update 现存量 set 数量=数量+@数量 where 库存ID=@库存ID", "@数量", 数量, "@库存ID", 库存ID);
        }

        /// <summary>
        /// 商品在各仓库的库存数量合计
        /// </summary>
        public decimal f_商品库存(string str商品ID)
        {
            // Convert.ToInt32 throws on text that is not a whole number; warehouse 0 sums all
            // warehouses.
            return SelectByID_库存数量(System.Convert.ToInt32(str商品ID), 0);
        }

        /// <summary>
        /// 仓库（t_Lib）：表 仓库 加上 src 的条件所用的列名 LibType（库类型）
        /// </summary>
        private const string t_Lib = "(select 仓库.*, 库类型 as LibType from 仓库) t_Lib";

        /// <summary>
        /// 按库存ID取一行现存量；没有时为 null
        /// </summary>
        public static o_NowLib GetModel(string str库存ID)
        {
            // The join adds the goods' 进价 for o_NowLib to fill. A batch whose goods row is missing
            // returns null, just like a missing batch.
            o_NowLib[] objs = db_Mapper.ToObjects<o_NowLib>(base_db.dbFunction.GetDataTable("select 现存量.*, 商品.进价 from 现存量 join 商品 on 商品.商品ID = 现存量.商品ID where 库存ID=@库存ID", "@库存ID", Frame.DataType.strToInt(str库存ID)));
            return objs.Length > 0 ? objs[0] : null;
        }

        /// <summary>
        /// 选择商品的商品列表：满足 strGoodsCond（" and …"，t_Goods 的列名）的商品，总数量 为其在
        /// strMatchDocNo 所指仓库（"全部库房" = 全部仓库）、满足 strLibCond（t_Lib 的列）的仓库里的库存合计。
        /// 虚拟库存（未过账单据的数量）不在本库中，显示虚拟库存方式 不改变结果；库类型已在 strLibCond 中
        /// </summary>
        public DataSet GetAll_Detail(string strGoodsCond, string strMatchDocNo, string strLibCond, string str时间条件, string str显示虚拟库存方式, int libType)
        {
            DataSet ds = new DataSet();
            // The left join keeps goods with no matching stock, and their 总数量 is coalesced to 0.
            // strGoodsCond follows 'where 1=1', so it must be empty or start with ' and'. @仓库ID is
            // always passed, even for '全部库房', where Cond does not use it.
            ds.Tables.Add(base_db.dbFunction.GetDataTable("select t_Goods.*, coalesce(s.总数量, 0) as 总数量 from " + db_Goods.t_Goods
                + " left join (select 现存量.商品ID, sum(现存量.数量) as 总数量 from 现存量 join " + t_Lib + " on t_Lib.仓库ID = 现存量.仓库ID where "
                + Cond(strMatchDocNo, strLibCond, str时间条件) + " group by 现存量.商品ID) s on s.商品ID = t_Goods.商品ID where 1=1" + strGoodsCond
                + " order by t_Goods.商品ID", "@仓库ID", Frame.DataType.strToInt(strMatchDocNo)));
            return ds;
        }

        /// <summary>
        /// 选择商品的库存列表：满足 strCond（t_Goods、t_Lib 的列）的现存量行（tb_NowLib 的列及商品的 进价），
        /// 只含 strMatchDocNo 所指的仓库（"全部库房" = 全部仓库）
        /// </summary>
        public DataSet GetAll_Detail(string strCond, string strMatchDocNo, string str时间条件, string str显示虚拟库存方式)
        {
            DataSet ds = new DataSet();
            // Inner joins drop stock rows whose goods or warehouse row is missing. The result has
            // one row per batch, ordered by 库存ID.
            ds.Tables.Add(base_db.dbFunction.GetDataTable("select tb_NowLib.*, t_Goods.进价 from tb_NowLib join " + db_Goods.t_Goods
                + " on t_Goods.商品ID = tb_NowLib.商品ID join " + t_Lib + " on t_Lib.仓库ID = tb_NowLib.仓库ID where "
                + Cond(strMatchDocNo, strCond, str时间条件) + " order by tb_NowLib.库存ID", "@仓库ID", Frame.DataType.strToInt(strMatchDocNo)));
            return ds;
        }

        /// <summary>
        /// 库存行的条件：仓库（@仓库ID，"全部库房" 时不限）、给定的条件、时间条件（空 = 不限）
        /// </summary>
        private static string Cond(string strMatchDocNo, string strCond, string str时间条件)
        {
            // The parts are joined with ' and'. For example, a specific warehouse with strCond
            // 't_Lib.LibType=1' and no time condition gives 't_Lib.仓库ID = @仓库ID and
            // t_Lib.LibType=1'. Only an empty string means no condition, so neither strCond nor
            // str时间条件 may be null.
            return (strMatchDocNo == "全部库房" ? "1=1" : "t_Lib.仓库ID = @仓库ID") + (strCond == "" ? "" : " and " + strCond)
                + (str时间条件 == "" ? "" : " and " + str时间条件);
        }
    }
}
