// Stand-in for DevComponents DotNetBar's TabControl: derives from the WinForms TabControl; each
// TabControlPanel is a tab page, and a TabItem names the page it is attached to and gives it its text.
// SelectedTab is the TabItem of the selected page; SelectedTabChanged tells the tab before and after.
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
        public event TabStrip.SelectedTabChangedEventHandler SelectedTabChanged;

        private TabItem _selected;

        public TabControl()
        {
            Tabs = new TabsCollection();
        }

        public int SelectedTabIndex
        {
            get { return SelectedIndex; }
            set { SelectedIndex = value; }
        }

        public new TabItem SelectedTab
        {
            get { return Tabs.Find(t => t.AttachedControl == SelectedPage); }
            set { SelectedPage = value == null ? null : value.AttachedControl as System.Windows.Forms.TabPage; }
        }

        private System.Windows.Forms.TabPage SelectedPage
        {
            get { return base.SelectedTab; }
            set { base.SelectedTab = value; }
        }

        protected override void OnSelectedIndexChanged(System.EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            TabItem old = _selected;
            _selected = SelectedTab;
            SelectedTabChanged?.Invoke(this, new TabStripTabChangedEventArgs(old, _selected));
        }
    }
}
