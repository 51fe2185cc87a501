/*
 * Runs consistency checks on incoming tickets in Piao_In and their lines in Piao_In_Detail. It
 * finds lines that exceed the batch stock they point to, counts tickets with no lines by 票类型, and
 * counts tickets whose 金额 differs from the total of their lines. The counting queries share the
 * private Count helper. Return_商品库存 sums the quantities of a goods on tickets not yet posted.
 */
using System;
using System.Data;
using Frame.Database;

namespace Parameters
{
    /// <summary>
    /// 表 Piao_In（入库票：票类型 采购、新商品入库）与其明细 Piao_In_Detail
    /// </summary>
    public class db_Piao_In
    {
        public const string tableName = "Piao_In";

        /// <summary>
        /// 票的明细中，在仓库里数量多于所入库存记录现有数量的行；没有时为 null
        /// </summary>
        public DataSet Select负库存商品(string str_票ID, string str_仓库ID)
        {
            // Each line is joined to its batch through 库存ID, and goods marked 不计算库存 are left out.
            // A line qualifies when its 数量 exceeds the batch's current 数量, for example a line of
            // 10 against a batch holding 6. The quoted alias keeps the uppercase ID in 商品ID, which
            // PostgreSQL would otherwise fold to lowercase.
            DataTable dt = base_db.dbFunction.GetDataTable("select d.商品ID as \"商品ID\", g.品名, g.规格, s.仓库名称, s.批号, s.供应商, d.数量, s.数量 as 库存数量 from Piao_In_Detail d"
                + " join tb_NowLib s on s.库存ID=d.库存ID join 商品 g on g.商品ID=d.商品ID where d.票ID=@票ID and s.仓库ID=@仓库ID and g.不计算库存=0 and d.数量>s.数量",
                "@票ID", Frame.DataType.strToInt(str_票ID), "@仓库ID", Frame.DataType.strToInt(str_仓库ID));
            if (dt.Rows.Count == 0)
            {
                return null;
            }
            DataSet ds = new DataSet();
            ds.Tables.Add(dt);
            return ds;
        }

        private static int Count(string sql)
        {
            // The query must return a single count, which is converted to int.
            return Convert.ToInt32(base_db.dbFunction.ExecuteScalar(sql));
        }

        public int Select_空票_采购票()
        {
            return Count("select count(*) from Piao_In p where 票类型='采购' and not exists (select 1 from Piao_In_Detail d where d.票ID=p.票ID)");
        }

        public int Select_空票_采购票_新商品入库草稿()
        {
            return Count("select count(*) from Piao_In p where 票类型='新商品入库' and not exists (select 1 from Piao_In_Detail d where d.票ID=p.票ID)");
        }

        /// <summary>
        /// 金额与明细金额之和不等的票（空票不算）
        /// </summary>
        public int Select_票金额错误()
        {
            // For a ticket with no lines the subquery sum is null, so the comparison is unknown
            // rather than true. For example, 金额 100 with lines of 60 and 30 is counted.
            return Count("select count(*) from Piao_In p where 金额 <> (select sum(d.金额) from Piao_In_Detail d where d.票ID=p.票ID)");
        }

        /// <summary>
        /// 条码为 str条码 的商品在未过账（已过账 = 0）入库票中的数量；str仓库ID 非空时只算入该仓库的（调用方的 str仓库名称 也是仓库ID）
        /// </summary>
        public decimal Return_商品库存(string str条码, string str仓库ID, string str仓库名称)
        {
            // Only lines whose 库存ID has a 现存量 row are summed. The warehouse ID is compared as
            // text, so an empty str仓库ID matches every warehouse.
            return Convert.ToDecimal(base_db.dbFunction.ExecuteScalar("select coalesce(sum(d.数量), 0) from Piao_In_Detail d join Piao_In p on p.票ID = d.票ID"
                + " join 商品 g on g.商品ID = d.商品ID join 现存量 s on s.库存ID = d.库存ID where p.已过账 = 0 and g.条码 = @条码 and (@仓库ID = '' or s.仓库ID::text = @仓库ID)",
                "@条码", str条码, "@仓库ID", str仓库ID));
        }
    }
}
