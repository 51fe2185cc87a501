/*
 * Stores customer categories in tb_SM_客户类别 as a tree linked by 上级ID, with 分类编号 codes built from
 * the parent's code. Get新编号 reads a parent's children through SelectByCond and derives the next
 * code from the largest one. Insert and Update go through db_Mapper.
 */
using System;
using System.Data;
using Frame.Database;

namespace Parameters
{
    /// <summary>
    /// 表 tb_SM_客户类别
    /// </summary>
    public class db_CustomerTree
    {
        public const string tableName = "tb_SM_客户类别";
        public const string keyName = "分类ID";

        /// <summary>
        /// 条件或整条 select 语句，值按 "@名称", 值 成对传入
        /// </summary>
        public DataTable SelectByCond(string strCond, params object[] nameValues)
        {
            return base_db.dbFunction.GetDataTable(db_Mapper.SelectSql(tableName, strCond), nameValues);
        }

        public int Insert(o_CustomerTree o)
        {
            return db_Mapper.Insert(tableName, keyName, o);
        }

        public int Update(o_CustomerTree o)
        {
            return db_Mapper.Update(tableName, keyName, o);
        }

        /// <summary>
        /// 上级（null 为顶层）下一个子分类的编号：上级编号加 "." 加同级最大序数加一（两位）
        /// </summary>
        public string Get新编号(o_CustomerTree oParent)
        {
            // Top-level codes have no prefix; a child of '03' starts with '03.'.
            string strPrefix = oParent == null ? "" : oParent.分类编号 + ".";
            int n = 0;
            // The top level is looked up with 上级ID 0.
            foreach (DataRow dr in SelectByCond("上级ID=@上级ID", "@上级ID", oParent == null ? 0 : oParent.分类ID).Rows)
            {
                // Each sibling code must be the prefix followed only by digits, or Convert.ToInt32
                // throws. For example, '03.07' with prefix '03.' gives 7.
                n = Math.Max(n, Convert.ToInt32(((string)dr["分类编号"]).Substring(strPrefix.Length)));
            }
            // A largest sibling of 7 gives '03.08', and no siblings gives '03.01'. After 99 the
            // number simply grows to three digits, as in '03.100'.
            return strPrefix + (n + 1).ToString("00");
        }
    }
}
