// Stand-in for DevComponents DotNetBar: derives from the WinForms control it extends, so text,
// values, events and layout really work.
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class ButtonX : Button
    {
        public eButtonColor ColorTable { get; set; }
        public eDotNetBarStyle Style { get; set; }
    }
}
