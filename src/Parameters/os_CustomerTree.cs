/*
 * Holds o_CustomerTree items in objs, which starts empty, not null.
 */
namespace Parameters
{
    /// <summary>
    /// 一组顾客分类
    /// </summary>
    public class os_CustomerTree
    {
        public o_CustomerTree[] objs = new o_CustomerTree[0];
    }
}
