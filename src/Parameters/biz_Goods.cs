using System;
using Frame.Database;

namespace Parameters
{
    /// <summary>
    /// 商品的业务调用；出错时返回 null，原因在 base_db.dbFunction.sErrMsg
    /// </summary>
    public static class biz_Goods
    {
        /// <summary>
        /// 条件查出的第一个商品，没有时为 null
        /// </summary>
        public static o_Goods Get_o(string strWhere, params object[] nameValues)
        {
            try
            {
                o_Goods[] objs = db_Mapper.ToObjects<o_Goods>(base_db.dbFunction.GetDataTable(db_Mapper.SelectSql(db_Goods.tableName, strWhere), nameValues));
                return objs.Length > 0 ? objs[0] : null;
            }
            catch (Exception ex)
            {
                base_db.dbFunction.sErrMsg = ex.Message;
                return null;
            }
        }
    }
}
