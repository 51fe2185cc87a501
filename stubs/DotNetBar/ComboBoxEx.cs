// Stand-in for DevComponents DotNetBar: derives from the WinForms control it extends, so text,
// values, events and layout really work.
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public enum eDotNetBarStyle
    {
        Office2000, OfficeXP, Office2003, VS2005, Office2007, StyleManagerControlled
    }
}

namespace DevComponents.DotNetBar.Controls
{
    public class ComboBoxEx : ComboBox
    {
        public DevComponents.DotNetBar.eDotNetBarStyle Style { get; set; }
    }
}
