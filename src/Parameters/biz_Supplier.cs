/*
 * Wraps db_Supplier calls so that callers get null or false instead of exceptions, with the
 * exception message left in base_db.dbFunction.sErrMsg. A query maps the first table of the
 * returned DataSet to o_Supplier records. Add and Modify report success from the value db_Supplier
 * returns.
 */
using System;
using Frame.Database;

namespace Parameters
{
    /// <summary>
    /// 供应商的业务调用；出错时返回 null 或 false，原因在 base_db.dbFunction.sErrMsg
    /// </summary>
    public static class biz_Supplier
    {
        /// <summary>
        /// 条件或整条 select 语句查出的供应商
        /// </summary>
        public static os_Supplier Query_osByCond(string strCond, params object[] nameValues)
        {
            try
            {
                // The rows come from Tables[0] of the DataSet. No matching rows gives an empty
                // objs array, not null.
                return new os_Supplier { objs = db_Mapper.ToObjects<o_Supplier>(new db_Supplier().SelectByCond(strCond, nameValues).Tables[0]) };
            }
            catch (Exception ex)
            {
                base_db.dbFunction.sErrMsg = ex.Message;
                return null;
            }
        }

        /// <summary>
        /// 新增供应商，新的 ID_供应商 写回 o
        /// </summary>
        public static bool Add(o_Supplier o)
        {
            try
            {
                // Any positive result counts as success. Zero or a negative value returns false
                // without setting sErrMsg.
                return new db_Supplier().Insert(o) > 0;
            }
            catch (Exception ex)
            {
                base_db.dbFunction.sErrMsg = ex.Message;
                return false;
            }
        }

        public static bool Modify(o_Supplier o)
        {
            try
            {
                // Only a result of exactly 1 counts as success. Any other value returns false and
                // leaves sErrMsg as it was.
                return new db_Supplier().Update(o) == 1;
            }
            catch (Exception ex)
            {
                base_db.dbFunction.sErrMsg = ex.Message;
                return false;
            }
        }
    }
}
