// Stand-in for DevComponents DotNetBar's eShortcut (the key that opens an input's drop-down): a kept value.
namespace DevComponents.DotNetBar
{
    public enum eShortcut
    {
        None, AltDown
    }
}
