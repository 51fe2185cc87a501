/*
 * Wraps db_Finance_JingYing for the business categories that CommonBiz looks up by type.
 * Query_oByCond narrows Query_osByCond to its first row. Every method catches its own exceptions,
 * stores the message in base_db.dbFunction.sErrMsg and returns null or false.
 */
using System;
using Frame.Database;

namespace Parameters
{
    /// <summary>
    /// 经营分类的业务调用；出错时返回 null 或 false，原因在 base_db.dbFunction.sErrMsg
    /// </summary>
    public static class biz_Finance_JingYing
    {
        /// <summary>
        /// 条件或整条 select 语句查出的经营分类
        /// </summary>
        public static os_Finance_JingYing Query_osByCond(string strCond, params object[] nameValues)
        {
            try
            {
                // The condition and the name/value pairs are passed on unchanged to SelectByCond.
                return new os_Finance_JingYing { objs = db_Mapper.ToObjects<o_Finance_JingYing>(new db_Finance_JingYing().SelectByCond(strCond, nameValues)) };
            }
            catch (Exception ex)
            {
                base_db.dbFunction.sErrMsg = ex.Message;
                return null;
            }
        }

        /// <summary>
        /// 新增经营分类，新的键值写回 o
        /// </summary>
        public static bool Add(o_Finance_JingYing o)
        {
            try
            {
                // Success is a positive result from Insert.
                return new db_Finance_JingYing().Insert(o) > 0;
            }
            catch (Exception ex)
            {
                base_db.dbFunction.sErrMsg = ex.Message;
                return false;
            }
        }

        public static bool Modify(o_Finance_JingYing o)
        {
            try
            {
                // Returns false unless exactly one row was updated.
                return new db_Finance_JingYing().Update(o) == 1;
            }
            catch (Exception ex)
            {
                base_db.dbFunction.sErrMsg = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// 条件查出的第一个经营分类，没有时为 null
        /// </summary>
        public static o_Finance_JingYing Query_oByCond(string strCond, params object[] nameValues)
        {
            os_Finance_JingYing os = Query_osByCond(strCond, nameValues);
            // Gives null on a query error or an empty result, and otherwise the first row in query
            // order.
            return os == null || os.objs.Length == 0 ? null : os.objs[0];
        }
    }
}
