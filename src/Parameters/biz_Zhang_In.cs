/*
 * Reads goods lines of incoming documents from table Zhang_In and maps them to o_Zhang_In records.
 * strWhere is either a condition or a whole select, as db_Mapper.SelectSql decides. Exceptions
 * give null, with the message in sErrMsg.
 */
using System;
using Frame.Database;

namespace Parameters
{
    /// <summary>
    /// 入库单据商品行的业务调用；出错时返回 null，原因在 base_db.dbFunction.sErrMsg
    /// </summary>
    public static class biz_Zhang_In
    {
        public static os_Zhang_In Get_os(string strWhere)
        {
            try
            {
                // An empty strWhere selects every row of Zhang_In.
                return new os_Zhang_In { objs = db_Mapper.ToObjects<o_Zhang_In>(base_db.dbFunction.GetDataTable(db_Mapper.SelectSql("Zhang_In", strWhere))) };
            }
            catch (Exception ex)
            {
                base_db.dbFunction.sErrMsg = ex.Message;
                return null;
            }
        }
    }
}
