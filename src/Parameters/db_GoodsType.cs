/*
 * Maps product categories in tg_GoodsType, a tree linked by 上级ID whose 分类编号 codes extend the
 * parent's code by three digits. Get新编号 asks the database for the largest sibling code and adds
 * one. Insert and Update go through db_Mapper.
 */
using System;
using System.Data;
using Frame.Database;

namespace Parameters
{
    /// <summary>
    /// 表 tg_GoodsType（商品分类）
    /// </summary>
    public class db_GoodsType
    {
        public const string tableName = "tg_GoodsType";
        public const string keyName = "分类ID";

        /// <summary>
        /// 条件或整条 select 语句，值按 "@名称", 值 成对传入
        /// </summary>
        public DataTable SelectByCond(string strCond, params object[] nameValues)
        {
            return base_db.dbFunction.GetDataTable(db_Mapper.SelectSql(tableName, strCond), nameValues);
        }

        public int Insert(o_GoodsType o)
        {
            return db_Mapper.Insert(tableName, keyName, o);
        }

        public int Update(o_GoodsType o)
        {
            return db_Mapper.Update(tableName, keyName, o);
        }

        /// <summary>
        /// 上级（null = 顶级）之下的新编号：上级的编号加三位序数，取同级中最大者加一
        /// </summary>
        public string Get新编号(o_GoodsType oParent)
        {
            string str上级编号 = oParent == null ? "" : oParent.分类编号;
            // max runs on the text column. It finds the largest number only while all sibling
            // codes have the same length.
            object max = base_db.dbFunction.ExecuteScalar("select max(分类编号) from " + tableName + " where 上级ID=@上级ID",
                "@上级ID", oParent == null ? 0 : oParent.分类ID);
            // With no sibling, the result is null or DBNull and n is 0. Otherwise the part after
            // the parent's code is parsed; for example, a max of '002005' under parent '002' gives
            // 5.
            int n = max == null || max == DBNull.Value ? 0 : int.Parse(((string)max).Substring(str上级编号.Length));
            // n = 5 under '002' gives '002006', and the first top-level code is '001'.
            return str上级编号 + (n + 1).ToString("000");
        }
    }
}
