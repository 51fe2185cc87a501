/*
 * Holds o_Finance_JingYing items in objs, which starts empty, not null.
 */
namespace Parameters
{
    /// <summary>
    /// 一组经营分类
    /// </summary>
    public class os_Finance_JingYing
    {
        public o_Finance_JingYing[] objs = new o_Finance_JingYing[0];
    }
}
