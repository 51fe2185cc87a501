/*
 * Reads stock-on-hand rows through db_NowLib. Query_osByCond maps the rows and turns errors into
 * null with the message in base_db.dbFunction.sErrMsg. QueryShuLiang_ByCond sums the 数量 column
 * with a single scalar query.
 */
using System;
using Frame.Database;

namespace Parameters
{
    /// <summary>
    /// 现存量的业务调用；出错时返回 null，原因在 base_db.dbFunction.sErrMsg
    /// </summary>
    public static class biz_NowLib
    {
        /// <summary>
        /// 条件或整条 select 语句查出的现存量
        /// </summary>
        public static os_NowLib Query_osByCond(string strCond, params object[] nameValues)
        {
            try
            {
                return new os_NowLib { objs = db_Mapper.ToObjects<o_NowLib>(new db_NowLib().SelectByCond(strCond, nameValues)) };
            }
            catch (Exception ex)
            {
                base_db.dbFunction.sErrMsg = ex.Message;
                return null;
            }
        }

        /// <summary>
        /// 满足条件的现存量的数量合计（条件由调用者拼成）；查询出错时抛出
        /// </summary>
        public static decimal QueryShuLiang_ByCond(string strCond)
        {
            // The condition string is appended after where exactly as given, with no parameters,
            // and the scalar result is converted by Frame.DataType.decimal_from_obj.
            return Frame.DataType.decimal_from_obj(base_db.dbFunction.ExecuteScalar("select sum(数量) from " + db_NowLib.tableName + " where " + strCond));
        }
    }
}
