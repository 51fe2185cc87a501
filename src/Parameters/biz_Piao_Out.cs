/*
 * Looks up one sales ticket through db_Piao_Out and returns it or null, keeping any error message
 * in base_db.dbFunction.sErrMsg.
 */
using System;
using System.Linq;
using Frame.Database;

namespace Parameters
{
    /// <summary>
    /// 销售票的业务调用；出错时返回 null，原因在 base_db.dbFunction.sErrMsg
    /// </summary>
    public static class biz_Piao_Out
    {
        /// <summary>
        /// 条件或整条 select 语句查出的第一张票，没有时为 null
        /// </summary>
        public static o_Piao_Out Query_oByCond(string strCond, params object[] nameValues)
        {
            try
            {
                // FirstOrDefault returns null when nothing matches, so null means either no ticket
                // or a query error.
                return db_Mapper.ToObjects<o_Piao_Out>(new db_Piao_Out().SelectByCond(strCond, nameValues)).FirstOrDefault();
            }
            catch (Exception ex)
            {
                base_db.dbFunction.sErrMsg = ex.Message;
                return null;
            }
        }
    }
}
