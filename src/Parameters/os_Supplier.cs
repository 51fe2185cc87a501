/*
 * Holds o_Supplier items in objs, which starts empty, not null.
 */
namespace Parameters
{
    /// <summary>
    /// 一组供应商
    /// </summary>
    public class os_Supplier
    {
        public o_Supplier[] objs = new o_Supplier[0];
    }
}
