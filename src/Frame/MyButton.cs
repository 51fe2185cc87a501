using DevComponents.DotNetBar;

namespace Frame
{
    /// <summary>
    /// 框架的按钮
    /// </summary>
    public class MyButton : ButtonX
    {
    }
}
