// Stand-in for DevComponents DotNetBar's BaseItemControl: a control with a background style that
// keeps the values set on it.
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class BaseItemControl : Control
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
    }
}
