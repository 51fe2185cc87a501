// Stand-in for DevComponents DotNetBar: a tab of TabControl; its text is the text of the page it
// is attached to.
using System.ComponentModel;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class TabItem : Component
    {
        public Control AttachedControl { get; set; }
        public string Name { get; set; }

        public string Text
        {
            get { return AttachedControl.Text; }
            set { AttachedControl.Text = value; }
        }
    }
}
