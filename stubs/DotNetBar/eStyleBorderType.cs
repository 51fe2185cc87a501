// Stand-in for DevComponents DotNetBar's eStyleBorderType (an ElementStyle's border kind): a kept value.
namespace DevComponents.DotNetBar
{
    public enum eStyleBorderType
    {
        None, Solid
    }
}
