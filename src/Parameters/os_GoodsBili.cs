/*
 * Holds o_GoodsBili items in objs, which starts empty, not null.
 */
namespace Parameters
{
    /// <summary>
    /// 一组商品拆分比例
    /// </summary>
    public class os_GoodsBili
    {
        public o_GoodsBili[] objs = new o_GoodsBili[0];
    }
}
