// Stand-in for DevComponents DotNetBar: derives from the WinForms control it extends, so text,
// values, events and layout really work. The TabControlPanels are its pages; Tabs holds the TabItems.
using System.Collections.Generic;

namespace DevComponents.DotNetBar
{
    public class TabControl : System.Windows.Forms.TabControl
    {
        public List<TabItem> Tabs { get; } = new List<TabItem>();

        public int SelectedTabIndex
        {
            get { return SelectedIndex; }
            set { SelectedIndex = value; }
        }
    }
}
