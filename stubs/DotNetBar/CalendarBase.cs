// Stand-in for DevComponents DotNetBar's CalendarBase: a style object whose background style keeps
// the values set on it.
using DevComponents.DotNetBar;

namespace DevComponents.Editors.DateTimeAdv
{
    public class CalendarBase
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
    }
}
