/*
 * Holds o_Zhang_Out lines in objs, which starts empty, not null.
 */
namespace Parameters
{
    /// <summary>
    /// 出库单据的商品行
    /// </summary>
    public class os_Zhang_Out
    {
        public o_Zhang_Out[] objs = new o_Zhang_Out[0];
    }
}
