/*
 * Wraps db_Employee for querying, adding and changing employees, with Query_oByID built on
 * Query_osByCond. Errors are caught, their message goes to base_db.dbFunction.sErrMsg, and the
 * result becomes null or false.
 */
using System;
using System.Linq;
using Frame.Database;

namespace Parameters
{
    /// <summary>
    /// 员工的业务调用；出错时返回 null 或 false，原因在 base_db.dbFunction.sErrMsg
    /// </summary>
    public static class biz_Employee
    {
        /// <summary>
        /// 条件或整条 select 语句查出的员工
        /// </summary>
        public static os_Employee Query_osByCond(string strCond, params object[] nameValues)
        {
            try
            {
                return new os_Employee { objs = db_Mapper.ToObjects<o_Employee>(new db_Employee().SelectByCond(strCond, nameValues)) };
            }
            catch (Exception ex)
            {
                base_db.dbFunction.sErrMsg = ex.Message;
                return null;
            }
        }

        /// <summary>
        /// 员工ID 为 strID 的员工，没有时为 null
        /// </summary>
        public static o_Employee Query_oByID(string strID)
        {
            // Convert.ToInt32 runs before the query's try, so a non-numeric strID throws to the
            // caller and a null one looks up ID 0.
            os_Employee os = Query_osByCond("员工ID=@员工ID", "@员工ID", Convert.ToInt32(strID));
            // A query error and no match both give null.
            return os == null ? null : os.objs.FirstOrDefault();
        }

        /// <summary>
        /// 新增员工，新的员工ID写回 o
        /// </summary>
        public static bool Add(o_Employee o)
        {
            try
            {
                // Success is a positive result from Insert.
                return new db_Employee().Insert(o) > 0;
            }
            catch (Exception ex)
            {
                base_db.dbFunction.sErrMsg = ex.Message;
                return false;
            }
        }

        public static bool Modify(o_Employee o)
        {
            try
            {
                // Returns false unless exactly one row was updated.
                return new db_Employee().Update(o) == 1;
            }
            catch (Exception ex)
            {
                base_db.dbFunction.sErrMsg = ex.Message;
                return false;
            }
        }
    }
}
