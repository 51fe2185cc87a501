/*
 * Holds o_Zhang_In lines in objs, which starts empty, not null.
 */
namespace Parameters
{
    /// <summary>
    /// 入库单据的商品行
    /// </summary>
    public class os_Zhang_In
    {
        public o_Zhang_In[] objs = new o_Zhang_In[0];
    }
}
