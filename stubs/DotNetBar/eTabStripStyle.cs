// Stand-in for DevComponents DotNetBar: the look of a TabControl's tabs.
namespace DevComponents.DotNetBar
{
    public enum eTabStripStyle { Flat, Office2003, Office2007Document, VS2005, SimulatedTheme }
}
