// Stand-in for DevComponents DotNetBar's style enums (tab strip style and layout, border kinds and
// sides, corner type, text alignment): kept values.
namespace DevComponents.DotNetBar
{
    public enum eBorderType { None, Sunken, SingleLine, Etched, Raised }
    public enum eBorderSide { None = 0, Left = 1, Right = 2, Top = 4, Bottom = 8, All = 15 }
    public enum eCornerType { Square, Rounded, Diagonal }
    public enum eStyleTextAlignment { Near, Center, Far }
}
