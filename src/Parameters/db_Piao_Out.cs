/*
 * Runs queries on sales tickets and their detail rows: a general conditional select, a per-ticket
 * check for detail quantities above the stock record they draw from, and two whole-table counts of
 * empty tickets and of tickets whose total disagrees with their details. Each query goes through
 * base_db.dbFunction with named @ parameters.
 */
using System;
using System.Data;
using Frame.Database;

namespace Parameters
{
    /// <summary>
    /// 表 Piao_Out（销售票）与其明细 Piao_Out_Detail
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

        /// <summary>
        /// 票的明细中，数量多于所出库存记录现有数量的行；没有时为 null
        /// </summary>
        public DataSet Select负库存商品(string str_票ID)
        {
            // Details join tb_NowLib by 库存ID and 商品 by 商品ID, and goods with a nonzero 不计算库存 are
            // skipped; a detail 数量 of 5 against a stock 数量 of 3 is returned.
            DataTable dt = base_db.dbFunction.GetDataTable("select d.商品ID as \"商品ID\", g.品名, g.规格, s.仓库名称, s.批号, s.供应商, d.数量, s.数量 as 库存数量 from Piao_Out_Detail d"
                + " join tb_NowLib s on s.库存ID=d.库存ID join 商品 g on g.商品ID=d.商品ID where d.票ID=@票ID and g.不计算库存=0 and d.数量>s.数量",
                "@票ID", Frame.DataType.strToInt(str_票ID));
            // No matching rows gives null, not an empty DataSet, so callers test for null to mean
            // no shortage.
            if (dt.Rows.Count == 0)
            {
                return null;
            }
            DataSet ds = new DataSet();
            ds.Tables.Add(dt);
            return ds;
        }

        public int Select_空票()
        {
            return Convert.ToInt32(base_db.dbFunction.ExecuteScalar("select count(*) from Piao_Out p where not exists (select 1 from Piao_Out_Detail d where d.票ID=p.票ID)"));
        }

        /// <summary>
        /// 金额与明细金额之和不等的票（空票不算）
        /// </summary>
        public int Select_票金额错误()
        {
            // A ticket without details sums to null, and 金额 <> null is not true, so such tickets
            // are not counted here.
            return Convert.ToInt32(base_db.dbFunction.ExecuteScalar("select count(*) from Piao_Out p where 金额 <> (select sum(d.金额) from Piao_Out_Detail d where d.票ID=p.票ID)"));
        }
    }
}
