// Stand-in for DevComponents DotNetBar's Bar (a tool bar): a Panel.
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class Bar : Panel
    {
    }
}
