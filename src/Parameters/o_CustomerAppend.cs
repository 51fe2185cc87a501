/*
 * Holds one name and value pair tied to a customer by 顾客ID, with its own key 信息ID.
 */
namespace Parameters
{
    /// <summary>
    /// 顾客的一条名称信息：表 顾客附加信息 的一行
    /// </summary>
    public class o_CustomerAppend
    {
        public int 信息ID { get; set; }
        public int 顾客ID { get; set; }
        public string 名称 { get; set; } = "";
        public string 信息 { get; set; } = "";
    }
}
