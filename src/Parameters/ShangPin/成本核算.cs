/*
 * Records a cost price change and applies the new cost price to the product in one transaction,
 * returning "" on success or the error message.
 */
using System;
using Frame.Database;

namespace Parameters.ShangPin
{
    /// <summary>
    /// 商品的成本核算
    /// </summary>
    public static class 成本核算
    {
        /// <summary>
        /// 成本调价：记下这次调价，把商品的成本价改为调后进价。成功返回 ""，否则返回原因
        /// </summary>
        public static string Adjust_CostPrice(o_PriceChange o)
        {
            try
            {
                base_db.dbFunction.BeginTransaction();
                // The change record is written before the price update, and if either step throws,
                // both are rolled back together.
                new db_PriceChange().Insert(o);
                new db_Goods().Update_进价(o.商品ID, o.调后进价);
                base_db.dbFunction.Commit();
                return "";
            }
            catch (Exception ex)
            {
                base_db.dbFunction.RollBack(ex);
                return ex.Message;
            }
        }
    }
}
