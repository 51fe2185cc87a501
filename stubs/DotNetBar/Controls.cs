// Stand-in for DevComponents DotNetBar's controls: each derives from the WinForms control it
// extends, so text, values, events and layout really work.
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class PanelEx : Panel
    {
        public ItemStyle Style { get; } = new ItemStyle();
    }

    public class LabelX : Label
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public bool WordWrap { get; set; }
    }

    public class ButtonX : Button
    {
    }
}

namespace DevComponents.DotNetBar.Controls
{
    public class DataGridViewX : DataGridView
    {
        public bool HighlightSelectedColumnHeaders { get; set; }
    }
}
