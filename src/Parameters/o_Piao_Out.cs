using System;

namespace Parameters
{
    /// <summary>
    /// 销售票：表 Piao_Out 的一行
    /// </summary>
    public class o_Piao_Out
    {
        public int 票ID { get; set; }
        public DateTime 日期 { get; set; }
        public string 销售员 { get; set; } = "";
    }
}
