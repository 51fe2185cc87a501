/*
 * Holds o_GoodsType items in objs, which starts empty, not null.
 */
namespace Parameters
{
    /// <summary>
    /// 一组商品分类
    /// </summary>
    public class os_GoodsType
    {
        public o_GoodsType[] objs = new o_GoodsType[0];
    }
}
