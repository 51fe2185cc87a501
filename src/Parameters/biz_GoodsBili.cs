/*
 * Wraps db_GoodsBili for the parent-to-child split ratios used when splitting and merging stock.
 * Conditions are plain strings with no parameters. Query_oByCond takes the first row of
 * Query_osByCond. Errors are caught into base_db.dbFunction.sErrMsg and returned as null or false.
 */
using System;
using Frame.Database;

namespace Parameters
{
    /// <summary>
    /// 商品拆分比例的业务调用；出错时返回 null 或 false，原因在 base_db.dbFunction.sErrMsg
    /// </summary>
    public static class biz_GoodsBili
    {
        /// <summary>
        /// 条件或整条 select 语句查出的拆分比例
        /// </summary>
        public static os_GoodsBili Query_osByCond(string strCond)
        {
            try
            {
                return new os_GoodsBili { objs = db_Mapper.ToObjects<o_GoodsBili>(new db_GoodsBili().SelectByCond(strCond)) };
            }
            catch (Exception ex)
            {
                base_db.dbFunction.sErrMsg = ex.Message;
                return null;
            }
        }

        /// <summary>
        /// 条件查出的第一个拆分比例，没有时为 null
        /// </summary>
        public static o_GoodsBili Query_oByCond(string strCond)
        {
            os_GoodsBili os = Query_osByCond(strCond);
            // Gives null on a query error or no match, and otherwise the first row.
            return os == null || os.objs.Length == 0 ? null : os.objs[0];
        }

        public static bool Add(o_GoodsBili o)
        {
            try
            {
                // Success is a positive result from Insert.
                return new db_GoodsBili().Insert(o) > 0;
            }
            catch (Exception ex)
            {
                base_db.dbFunction.sErrMsg = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// 删除条件 strCond 的拆分比例；给了 str下级ID 时 strCond 是上级ID，删除这一对
        /// </summary>
        public static bool Delete(string strCond, string str下级ID = null)
        {
            try
            {
                // With str下级ID given, both strings go through int.Parse, so non-numeric input
                // throws, is caught and returns false, while without it strCond is used as the
                // delete condition as given.
                new db_GoodsBili().Delete(str下级ID == null ? strCond : "上级ID=" + int.Parse(strCond) + " and 下级ID=" + int.Parse(str下级ID));
                // Returns true whenever Delete does not throw, even if no row matched.
                return true;
            }
            catch (Exception ex)
            {
                base_db.dbFunction.sErrMsg = ex.Message;
                return false;
            }
        }
    }
}
