/*
 * Holds o_Finance_ZiChan items in objs, which starts empty, not null.
 */
namespace Parameters
{
    /// <summary>
    /// 一组资产科目
    /// </summary>
    public class os_Finance_ZiChan
    {
        public o_Finance_ZiChan[] objs = new o_Finance_ZiChan[0];
    }
}
