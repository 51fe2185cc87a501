// Stand-in for DevComponents DotNetBar's eButtonColor (a ButtonX's colour table): a kept value.
namespace DevComponents.DotNetBar
{
    public enum eButtonColor
    {
        OrangeWithBackground, Flat
    }
}
