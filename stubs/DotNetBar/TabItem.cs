// Stand-in for DevComponents DotNetBar's TabItem: a tab of TabControl; its text is given to the page
// it is attached to, and Visible takes that page out of its TabControl or puts it back.
using System.ComponentModel;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class TabItem : Component
    {
        private string _text = "";
        public string Name { get; set; } = "";
        public Control AttachedControl { get; set; }
        private bool _visible = true;
        private System.Windows.Forms.TabControl _owner;

        public TabItem()
        {
        }

        public TabItem(IContainer container)
        {
            container?.Add(this);
        }

        public bool Visible
        {
            get { return _visible; }
            set
            {
                _visible = value;
                TabPage page = AttachedControl as TabPage;
                _owner = _owner ?? page?.Parent as System.Windows.Forms.TabControl;
                if (_owner == null)
                {
                    return;
                }
                if (!value)
                {
                    _owner.TabPages.Remove(page);
                }
                else if (!_owner.TabPages.Contains(page))
                {
                    _owner.TabPages.Add(page);
                }
            }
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
}
