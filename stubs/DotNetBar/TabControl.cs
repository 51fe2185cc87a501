// Stand-in for DevComponents DotNetBar's TabControl: derives from the WinForms TabControl; each
// TabControlPanel is a tab page, and a TabItem names the page it is attached to and gives it its text.
using System.Drawing;

namespace DevComponents.DotNetBar
{
    public class TabControl : System.Windows.Forms.TabControl
    {
        public TabsCollection Tabs { get; }
        public bool CanReorderTabs { get; set; }
        public Font SelectedTabFont { get; set; }
        public eTabStripStyle Style { get; set; }
        public eTabLayoutType TabLayoutType { get; set; }

        public TabControl()
        {
            Tabs = new TabsCollection(this);
        }

        public int SelectedTabIndex
        {
            get { return SelectedIndex; }
            set { SelectedIndex = value; }
        }
    }
}
