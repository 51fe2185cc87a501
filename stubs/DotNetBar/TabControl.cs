// Stand-in for DevComponents DotNetBar's TabControl: a panel that shows the TabControlPanel of its
// selected TabItem and raises SelectedTabChanged when the selection changes.
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class TabControl : Panel
    {
        public TabsCollection Tabs { get; }
        public bool CanReorderTabs { get; set; }
        public Font SelectedTabFont { get; set; }
        public eTabStripStyle Style { get; set; }
        public eTabLayoutType TabLayoutType { get; set; }
        public event TabStrip.SelectedTabChangedEventHandler SelectedTabChanged;

        private TabItem _selected;

        public TabControl()
        {
            Tabs = new TabsCollection(this);
        }

        public TabItem SelectedTab
        {
            get { return _selected; }
            set
            {
                if (value == _selected)
                {
                    return;
                }
                TabItem old = _selected;
                _selected = value;
                foreach (TabItem t in Tabs)
                {
                    if (t.AttachedControl != null)
                    {
                        t.AttachedControl.Visible = t == value;
                    }
                }
                SelectedTabChanged?.Invoke(this, new TabStripTabChangedEventArgs(old, value));
            }
        }

        public int SelectedTabIndex
        {
            get { return Tabs.IndexOf(_selected); }
            set { SelectedTab = value >= 0 && value < Tabs.Count ? Tabs[value] : null; }
        }
    }
}
