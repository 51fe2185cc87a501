// Stand-in for DevComponents DotNetBar's TabsCollection: the tabs of a TabControl; the first tab
// added is selected.
using System.Collections.Generic;

namespace DevComponents.DotNetBar
{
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
            if (_owner.SelectedTab == null)
            {
                _owner.SelectedTab = item;
            }
            else if (item.AttachedControl != null)
            {
                item.AttachedControl.Visible = false;
            }
            return Count - 1;
        }
    }
}
