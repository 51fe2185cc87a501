/*
 * Wraps db_Finance_ZiChan for querying, adding and changing asset accounts. Errors are caught,
 * written to base_db.dbFunction.sErrMsg, and returned as null or false.
 */
using System;
using Frame.Database;

namespace Parameters
{
    /// <summary>
    /// 资产科目的业务调用；出错时返回 null 或 false，原因在 base_db.dbFunction.sErrMsg
    /// </summary>
    public static class biz_Finance_ZiChan
    {
        /// <summary>
        /// 条件或整条 select 语句查出的资产科目
        /// </summary>
        public static os_Finance_ZiChan Query_osByCond(string strCond, params object[] nameValues)
        {
            try
            {
                // The condition and its name/value pairs go straight to SelectByCond.
                return new os_Finance_ZiChan { objs = db_Mapper.ToObjects<o_Finance_ZiChan>(new db_Finance_ZiChan().SelectByCond(strCond, nameValues)) };
            }
            catch (Exception ex)
            {
                base_db.dbFunction.sErrMsg = ex.Message;
                return null;
            }
        }

        /// <summary>
        /// 新增资产科目，新的键值写回 o
        /// </summary>
        public static bool Add(o_Finance_ZiChan o)
        {
            try
            {
                // Success is a positive result from Insert.
                return new db_Finance_ZiChan().Insert(o) > 0;
            }
            catch (Exception ex)
            {
                base_db.dbFunction.sErrMsg = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// 改一条资产科目的全部列；strCommand 是调用方的操作名（如 "停用"）
        /// </summary>
        public static bool Modify(o_Finance_ZiChan o, string strCommand)
        {
            try
            {
                // strCommand does not change what is written, and success requires exactly one
                // updated row.
                return new db_Finance_ZiChan().Update(o) == 1;
            }
            catch (Exception ex)
            {
                base_db.dbFunction.sErrMsg = ex.Message;
                return false;
            }
        }
    }
}
