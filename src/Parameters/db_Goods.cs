/*
 * Collects queries and updates on table 商品 and its batch stock in 现存量. It also defines the t_Goods
 * derived table, whose aliases let other queries, such as those in db_NowLib, filter goods by ID,
 * 代码, 名称, 拼音 and 所属类型. Most selects wrap one DataTable in a new DataSet; ExecuteDataSet is the
 * only one that returns null when there are no rows. Stock sums are computed from 现存量 batches, and
 * Update_进价 rewrites the stored 库存总金额 from them.
 */
using System.Data;
using Frame.Database;

namespace Parameters
{
    /// <summary>
    /// 表 商品
    /// </summary>
    public class db_Goods
    {
        public const string tableName = "商品";
        public const string keyName = "商品ID";

        /// <summary>
        /// 条件或整条 select 语句查出的商品
        /// </summary>
        public DataSet SelectByCond(string strCond)
        {
            DataSet ds = new DataSet();
            // No parameters are passed, so strCond must carry any values as literal text.
            ds.Tables.Add(base_db.dbFunction.GetDataTable(db_Mapper.SelectSql(tableName, strCond)));
            return ds;
        }

        /// <summary>
        /// 计算库存的商品，带其库存数量与库存总金额
        /// </summary>
        public DataSet Select_带库存信息的单品明细()
        {
            // A whole select statement passes through SelectSql unchanged.
            return SelectByCond("select 商品ID, 品名, 规格, 库存数量, 库存总金额 from 商品 where 不计算库存=0 order by 商品ID");
        }

        /// <summary>
        /// 商品各批次（现存量）的合计：库存数量合计，库存金额合计（按商品的成本价）；没有批次时没有行
        /// </summary>
        public DataSet Select_单品进销(string str_商品ID)
        {
            DataSet ds = new DataSet();
            // The amount is the summed quantity times the goods' 进价, taken with max because every
            // joined row carries the same value. For example, batches of 2, 5 and 1 at 进价 10 give
            // 8 and 80. Because the query groups by 商品ID, a goods with no batch gives no row.
            ds.Tables.Add(base_db.dbFunction.GetDataTable("select sum(s.数量) as 库存数量合计, sum(s.数量) * max(g.进价) as 库存金额合计 from 现存量 s join 商品 g on g.商品ID=s.商品ID where s.商品ID=@商品ID group by s.商品ID",
                "@商品ID", Frame.DataType.strToInt(str_商品ID)));
            return ds;
        }

        public DataSet Select_全部启用了序列号管理且有库存的商品()
        {
            // Negative 库存数量 is included too, since only zero is excluded.
            return SelectByCond("select 商品ID, 品名, 规格, 库存数量 from 商品 where 启用序列号=1 and 库存数量<>0 order by 商品ID");
        }

        public int Update_条码(o_Goods o)
        {
            // Only 条码 changes; returns the number of rows updated.
            return base_db.dbFunction.ExecuteSQL("update 商品 set 条码=@条码 where 商品ID=@商品ID", "@条码", o.条码, "@商品ID", o.商品ID);
        }

        /// <summary>
        /// 改商品的成本价，库存总金额按现存量重算
        /// </summary>
        public int Update_进价(int 商品ID, decimal 进价)
        {
            // The new total is the new 进价 times the current batch sum, and coalesce makes it 0
            // when there are no batches. For example, 进价 12.5 with batches 4 and 6 gives 125.
            return base_db.dbFunction.ExecuteSQL("update 商品 set 进价=@进价, 库存总金额=@进价*(select coalesce(sum(数量), 0) from 现存量 where 商品ID=@商品ID) where 商品ID=@商品ID",
                "@进价", 进价, "@商品ID", 商品ID);
        }

        /// <summary>
        /// 把仓库中 数量 个商品合并为它的上级商品（库存ID：从这一批次合并，0 为该仓库的第一批次）；成功返回 ""
        /// </summary>
        public static string 合并商品(int 仓库ID, int 商品ID, decimal 数量, int 库存ID)
        {
            // The callee takes its arguments in a different order: 商品ID, 数量, 仓库ID, 库存ID.
            return KuCun.拆分合并加工.Do_商品合并(商品ID, 数量, 仓库ID, 库存ID);
        }

        /// <summary>
        /// 按格式拼成的 select 语句查出的行；没有行时返回 null
        /// </summary>
        public DataSet ExecuteDataSet(string strFormat, params object[] args)
        {
            DataSet ds = new DataSet();
            ds.Tables.Add(base_db.dbFunction.GetDataTable(string.Format(strFormat, args)));
            // An empty result gives null, so callers must check before reading Tables[0].
            return ds.Tables[0].Rows.Count > 0 ? ds : null;
        }

        /// <summary>
        /// 商品（t_Goods）：表 商品 加上 src 的条件所用的列名 ID、代码、名称、拼音、所属类型
        /// </summary>
        public const string t_Goods = "(select 商品.*, 商品ID as ID, 商家编码 as 代码, 品名 as 名称, 拼音码 as 拼音, 分类编号 as 所属类型 from 商品) t_Goods";

        /// <summary>
        /// 按商品ID取商品，库存数量 为各仓库的合计；没有时为 null
        /// </summary>
        public static o_Goods GetModel(string str商品ID)
        {
            // When biz_Goods finds no such goods, the stock lookup is skipped and null is
            // returned.
            o_Goods o = biz_Goods.Query_oByID(str商品ID);
            if (o != null)
            {
                // Warehouse 0 makes SelectByID_库存数量 sum all warehouses. This replaces whatever
                // 库存数量 biz_Goods loaded.
                o.库存数量 = new db_NowLib().SelectByID_库存数量(o.商品ID, 0);
            }
            return o;
        }

        /// <summary>
        /// 满足条件（t_Goods 的列名）的商品及其分类名称（列 分类）
        /// </summary>
        public DataSet Query_商品及分类(string strCond)
        {
            DataSet ds = new DataSet();
            // The left join keeps goods whose 分类编号 matches no category, with 分类 null. Wrapping the
            // join in q lets strCond use both 分类 and the t_Goods aliases. strCond must be
            // non-empty, because it follows a bare 'where'.
            ds.Tables.Add(base_db.dbFunction.GetDataTable("select * from (select t_Goods.*, tg_GoodsType.名称 as 分类 from " + t_Goods
                + " left join tg_GoodsType on tg_GoodsType.分类编号 = t_Goods.分类编号) q where " + strCond));
            return ds;
        }
    }
}
