// Stand-in for DevComponents DotNetBar's TabControlPanel: the panel of one tab.
namespace DevComponents.DotNetBar
{
    public class TabControlPanel : PanelEx
    {
        public TabItem TabItem { get; set; }
    }
}
