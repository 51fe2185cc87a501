// Stand-in for DevComponents DotNetBar: how a TabControl lays out its tabs.
namespace DevComponents.DotNetBar
{
    public enum eTabLayoutType { FitContainer, FixedWithNavigationBox, MultilineNoNavigationBox, MultilineWithNavigationBox }
}
