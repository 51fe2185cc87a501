/*
 * Wraps db_Customer for customer queries, inserts and updates. Each method catches exceptions
 * itself, stores the message in base_db.dbFunction.sErrMsg and returns null or false instead of
 * throwing.
 */
using System;
using Frame.Database;

namespace Parameters
{
    /// <summary>
    /// 顾客的业务调用；出错时返回 null 或 false，原因在 base_db.dbFunction.sErrMsg
    /// </summary>
    public static class biz_Customer
    {
        /// <summary>
        /// 条件或整条 select 语句查出的顾客
        /// </summary>
        public static os_Customer GetList(string strCond, params object[] nameValues)
        {
            try
            {
                // Only the first table of the returned DataSet is mapped into objects.
                return new os_Customer { objs = db_Mapper.ToObjects<o_Customer>(new db_Customer().SelectByCond(strCond, nameValues).Tables[0]) };
            }
            catch (Exception ex)
            {
                base_db.dbFunction.sErrMsg = ex.Message;
                return null;
            }
        }

        /// <summary>
        /// 新增顾客，新的顾客ID写回 o 和 int_顾客ID
        /// </summary>
        public static bool Add(o_Customer o, ref int int_顾客ID)
        {
            try
            {
                int_顾客ID = new db_Customer().Insert(o);
                // A non-positive new ID counts as failure even when no exception was thrown.
                return int_顾客ID > 0;
            }
            catch (Exception ex)
            {
                base_db.dbFunction.sErrMsg = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// 按顾客ID改全部列（strMode 为调用方的操作名 "updateCustomer"）
        /// </summary>
        public static bool Update(o_Customer o, string strMode)
        {
            try
            {
                // strMode does not affect what is written, and success needs exactly one changed
                // row, so an unknown 顾客ID returns false.
                return new db_Customer().Update(o) == 1;
            }
            catch (Exception ex)
            {
                base_db.dbFunction.sErrMsg = ex.Message;
                return false;
            }
        }
    }
}
