// Stand-in for DevComponents DotNetBar's TabsCollection: the tabs of a TabControl.
using System.Collections.Generic;

namespace DevComponents.DotNetBar
{
    public class TabsCollection : List<TabItem>
    {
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
