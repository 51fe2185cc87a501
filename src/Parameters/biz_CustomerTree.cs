/*
 * Wraps db_CustomerTree for customer categories. Query_osByCond maps the rows, and Query_oByCond
 * and Query_oByID narrow the result to the first match. Add and Modify report success as a
 * boolean. Errors are caught, written to base_db.dbFunction.sErrMsg, and turned into null or
 * false.
 */
using System;
using System.Linq;
using Frame.Database;

namespace Parameters
{
    /// <summary>
    /// 顾客分类的业务调用；出错时返回 null 或 false，原因在 base_db.dbFunction.sErrMsg
    /// </summary>
    public static class biz_CustomerTree
    {
        /// <summary>
        /// 条件或整条 select 语句查出的顾客分类
        /// </summary>
        public static os_CustomerTree Query_osByCond(string strCond, params object[] nameValues)
        {
            try
            {
                return new os_CustomerTree { objs = db_Mapper.ToObjects<o_CustomerTree>(new db_CustomerTree().SelectByCond(strCond, nameValues)) };
            }
            catch (Exception ex)
            {
                base_db.dbFunction.sErrMsg = ex.Message;
                return null;
            }
        }

        /// <summary>
        /// 条件或整条 select 语句查出的第一个顾客分类，没有时为 null
        /// </summary>
        public static o_CustomerTree Query_oByCond(string strCond, params object[] nameValues)
        {
            os_CustomerTree oss = Query_osByCond(strCond, nameValues);
            // A query error also gives null, just like no match, and the two cases differ only in
            // that sErrMsg was set.
            return oss == null ? null : oss.objs.FirstOrDefault();
        }

        public static o_CustomerTree Query_oByID(string strID)
        {
            // Convert.ToInt32 runs outside any try, so a non-numeric strID throws to the caller,
            // while a null strID becomes 0.
            return Query_oByCond("分类ID=@分类ID", "@分类ID", Convert.ToInt32(strID));
        }

        /// <summary>
        /// 新增顾客分类，新的分类ID写回 o
        /// </summary>
        public static bool Add(o_CustomerTree o)
        {
            try
            {
                // Success is a positive result from Insert.
                return new db_CustomerTree().Insert(o) > 0;
            }
            catch (Exception ex)
            {
                base_db.dbFunction.sErrMsg = ex.Message;
                return false;
            }
        }

        public static bool Modify(o_CustomerTree o)
        {
            try
            {
                // Success needs exactly one updated row.
                return new db_CustomerTree().Update(o) == 1;
            }
            catch (Exception ex)
            {
                base_db.dbFunction.sErrMsg = ex.Message;
                return false;
            }
        }
    }
}
