/*
 * Holds one name and value pair tied to a supplier by 供应商ID; db_SupplierAppend.Delete removes it
 * by 信息ID.
 */
namespace Parameters
{
    /// <summary>
    /// 供应商的一条名称信息：表 供应商附加信息 的一行
    /// </summary>
    public class o_SupplierAppend
    {
        public int 信息ID { get; set; }
        public int 供应商ID { get; set; }
        public string 名称 { get; set; } = "";
        public string 信息 { get; set; } = "";
    }
}
