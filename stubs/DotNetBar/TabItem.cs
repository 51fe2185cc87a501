// Stand-in for DevComponents DotNetBar's TabItem: one tab, with the panel it shows.
using System.ComponentModel;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class TabItem : Component
    {
        public TabItem()
        {
        }

        public TabItem(IContainer container)
        {
            container.Add(this);
        }

        public Control AttachedControl { get; set; }
        public string Name { get; set; }
        public string Text { get; set; }
        public bool Visible { get; set; } = true;
    }
}
