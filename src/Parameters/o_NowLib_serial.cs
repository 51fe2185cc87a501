namespace Parameters
{
    /// <summary>
    /// 库存中的一个序列号：表 现存量序列号 的一行
    /// </summary>
    public class o_NowLib_serial
    {
        public string 序列号 { get; set; } = "";
        public string 备注 { get; set; } = "";
    }
}
