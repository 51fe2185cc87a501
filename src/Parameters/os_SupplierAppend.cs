/*
 * Holds o_SupplierAppend items in objs, which starts empty, not null.
 */
namespace Parameters
{
    /// <summary>
    /// 一组供应商附加信息
    /// </summary>
    public class os_SupplierAppend
    {
        public o_SupplierAppend[] objs = new o_SupplierAppend[0];
    }
}
