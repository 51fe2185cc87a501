// Stand-in for DevComponents DotNetBar: derives from the WinForms control it extends, so text,
// values, events and layout really work. A page of TabControl.
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class TabControlPanel : TabPage
    {
        public TabItem TabItem { get; set; }
    }
}
