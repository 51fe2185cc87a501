/*
 * Wraps db_Lib for querying, adding and changing warehouses. Each method catches exceptions, saves
 * the message in base_db.dbFunction.sErrMsg and returns null or false.
 */
using System;
using Frame.Database;

namespace Parameters
{
    /// <summary>
    /// 仓库的业务调用；出错时返回 null 或 false，原因在 base_db.dbFunction.sErrMsg
    /// </summary>
    public static class biz_Lib
    {
        /// <summary>
        /// 条件或整条 select 语句查出的仓库
        /// </summary>
        public static os_Lib Query_osByCond(string strCond, params object[] nameValues)
        {
            try
            {
                // The condition and its name/value pairs go straight to SelectByCond.
                return new os_Lib { objs = db_Mapper.ToObjects<o_Lib>(new db_Lib().SelectByCond(strCond, nameValues)) };
            }
            catch (Exception ex)
            {
                base_db.dbFunction.sErrMsg = ex.Message;
                return null;
            }
        }

        /// <summary>
        /// 新增仓库，新的仓库ID写回 o
        /// </summary>
        public static bool Add(o_Lib o)
        {
            try
            {
                // Success is a positive result from Insert.
                return new db_Lib().Insert(o) > 0;
            }
            catch (Exception ex)
            {
                base_db.dbFunction.sErrMsg = ex.Message;
                return false;
            }
        }

        public static bool Modify(o_Lib o)
        {
            try
            {
                // Returns false unless exactly one row was updated.
                return new db_Lib().Update(o) == 1;
            }
            catch (Exception ex)
            {
                base_db.dbFunction.sErrMsg = ex.Message;
                return false;
            }
        }
    }
}
