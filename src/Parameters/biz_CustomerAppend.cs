/*
 * Wraps db_CustomerAppend for querying, adding, changing and deleting customer name records. Each
 * method catches exceptions, puts the message in base_db.dbFunction.sErrMsg and returns null or
 * false.
 */
using System;
using Frame.Database;

namespace Parameters
{
    /// <summary>
    /// 顾客的名称信息的业务调用；出错时返回 null 或 false，原因在 base_db.dbFunction.sErrMsg
    /// </summary>
    public static class biz_CustomerAppend
    {
        /// <summary>
        /// 条件或整条 select 语句查出的顾客的名称信息
        /// </summary>
        public static os_CustomerAppend Query_osByCond(string strCond, params object[] nameValues)
        {
            try
            {
                // Unlike biz_Customer.GetList, the whole result of SelectByCond is passed straight
                // to the mapper.
                return new os_CustomerAppend { objs = db_Mapper.ToObjects<o_CustomerAppend>(new db_CustomerAppend().SelectByCond(strCond, nameValues)) };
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
        public static bool Add(o_CustomerAppend o)
        {
            try
            {
                // Success is a positive result from Insert.
                return new db_CustomerAppend().Insert(o) > 0;
            }
            catch (Exception ex)
            {
                base_db.dbFunction.sErrMsg = ex.Message;
                return false;
            }
        }

        public static bool Modify(o_CustomerAppend o)
        {
            try
            {
                // Returns false when no row matched or when more than one row was changed.
                return new db_CustomerAppend().Update(o) == 1;
            }
            catch (Exception ex)
            {
                base_db.dbFunction.sErrMsg = ex.Message;
                return false;
            }
        }

        public static bool Delete(o_CustomerAppend o)
        {
            try
            {
                // Deletes by 信息ID alone with a parameter, ignoring the other fields of o, and
                // requires exactly one deleted row.
                return base_db.dbFunction.ExecuteSQL("delete from " + db_CustomerAppend.tableName + " where 信息ID=@信息ID", "@信息ID", o.信息ID) == 1;
            }
            catch (Exception ex)
            {
                base_db.dbFunction.sErrMsg = ex.Message;
                return false;
            }
        }
    }
}
