// Stand-in for DevComponents DotNetBar's TabItem: a tab of TabControl; its text is given to the page
// it is attached to.
using System.ComponentModel;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class TabItem : Component
    {
        private string _text = "";
        public string Name { get; set; } = "";
        public Control AttachedControl { get; set; }
        public bool Visible { get; set; } = true;

        public TabItem()
        {
        }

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
}
