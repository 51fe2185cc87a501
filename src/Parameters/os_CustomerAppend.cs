/*
 * Holds o_CustomerAppend items in objs, which starts empty, not null.
 */
namespace Parameters
{
    /// <summary>
    /// 一组顾客附加信息
    /// </summary>
    public class os_CustomerAppend
    {
        public o_CustomerAppend[] objs = new o_CustomerAppend[0];
    }
}
