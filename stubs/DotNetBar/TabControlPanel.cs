// Stand-in for DevComponents DotNetBar's TabControlPanel: a page of TabControl.
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class TabControlPanel : TabPage
    {
        public TabItem TabItem { get; set; }
        public ItemStyle Style { get; } = new ItemStyle();
    }
}
