// Stand-in for DevComponents DotNetBar's TabStripTabChangedEventArgs: the tab before and after.
using System;

namespace DevComponents.DotNetBar
{
    public class TabStripTabChangedEventArgs : EventArgs
    {
        public TabItem OldTab { get; }
        public TabItem NewTab { get; }

        public TabStripTabChangedEventArgs(TabItem oldTab, TabItem newTab)
        {
            OldTab = oldTab;
            NewTab = newTab;
        }
    }
}
