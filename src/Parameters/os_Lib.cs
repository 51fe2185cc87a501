namespace Parameters
{
    /// <summary>
    /// 一组仓库
    /// </summary>
    public class os_Lib
    {
        public o_Lib[] objs = new o_Lib[0];
    }
}
