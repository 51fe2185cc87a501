namespace Parameters
{
    /// <summary>
    /// 一组现存量
    /// </summary>
    public class os_NowLib
    {
        public o_NowLib[] objs = new o_NowLib[0];
    }
}
