// Stand-in for DevComponents DotNetBar's TabControl: derives from the WinForms TabControl; each
// TabControlPanel is a tab page, and a TabItem names the page it is attached to and gives it its text.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace DevComponents.DotNetBar
{
    public enum eTabStripStyle { Flat, Office2003, Office2007Document, VS2005, SimulatedTheme }

    public enum eTabLayoutType { FitContainer, FixedWithNavigationBox, MultilineNoNavigationBox, MultilineWithNavigationBox }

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

    public class TabControlPanel : System.Windows.Forms.TabPage
    {
        public TabItem TabItem { get; set; }
        public ItemStyle Style { get; } = new ItemStyle();
    }

    public class TabItem : Component
    {
        private string _text = "";
        public string Name { get; set; } = "";
        public System.Windows.Forms.Control AttachedControl { get; set; }

        public TabItem(IContainer container)
        {
            container?.Add(this);
        }

        public string Text
        {
            get { return _text; }
            set
            {
                _text = value;
                if (AttachedControl != null)
                {
                    AttachedControl.Text = value;
                }
            }
        }
    }

    public class TabsCollection : List<TabItem>
    {
        private readonly TabControl _owner;

        public TabsCollection(TabControl owner)
        {
            _owner = owner;
        }

        public new int Add(TabItem item)
        {
            base.Add(item);
            if (item.AttachedControl != null)
            {
                item.AttachedControl.Text = item.Text;
            }
            return Count - 1;
        }
    }
}
