namespace Lib.Model
{
    /// <summary>
    /// 单据登录号；FrmD_合并 的构造函数接收它
    /// </summary>
    public class clsLoginSN_單據
    {
    }
}
