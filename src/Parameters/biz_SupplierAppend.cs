/*
 * Wraps db_SupplierAppend for the name records of suppliers, turning exceptions into null or false
 * with the message kept in base_db.dbFunction.sErrMsg. Unlike biz_Supplier, the select result goes
 * straight into db_Mapper.ToObjects as a table. Modify and Delete succeed only on a result of
 * exactly 1.
 */
using System;
using Frame.Database;

namespace Parameters
{
    /// <summary>
    /// 供应商的名称信息的业务调用；出错时返回 null 或 false，原因在 base_db.dbFunction.sErrMsg
    /// </summary>
    public static class biz_SupplierAppend
    {
        /// <summary>
        /// 条件或整条 select 语句查出的供应商的名称信息
        /// </summary>
        public static os_SupplierAppend Query_osByCond(string strCond, params object[] nameValues)
        {
            try
            {
                // No matching rows gives an empty objs array; null comes only from an exception.
                return new os_SupplierAppend { objs = db_Mapper.ToObjects<o_SupplierAppend>(new db_SupplierAppend().SelectByCond(strCond, nameValues)) };
            }
            catch (Exception ex)
            {
                base_db.dbFunction.sErrMsg = ex.Message;
                return null;
            }
        }

        /// <summary>
        /// 新增一条，新的信息ID写回 o
        /// </summary>
        public static bool Add(o_SupplierAppend o)
        {
            try
            {
                // A positive result counts as success. Zero returns false but sets no message.
                return new db_SupplierAppend().Insert(o) > 0;
            }
            catch (Exception ex)
            {
                base_db.dbFunction.sErrMsg = ex.Message;
                return false;
            }
        }

        public static bool Modify(o_SupplierAppend o)
        {
            try
            {
                // Any result other than 1 returns false with sErrMsg unchanged, so callers cannot
                // tell it from an error by the message alone.
                return new db_SupplierAppend().Update(o) == 1;
            }
            catch (Exception ex)
            {
                base_db.dbFunction.sErrMsg = ex.Message;
                return false;
            }
        }

        public static bool Delete(o_SupplierAppend o)
        {
            try
            {
                // As with Modify, a result other than 1 is reported as false without a new
                // message.
                return new db_SupplierAppend().Delete(o) == 1;
            }
            catch (Exception ex)
            {
                base_db.dbFunction.sErrMsg = ex.Message;
                return false;
            }
        }
    }
}
