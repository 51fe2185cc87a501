// Stand-in for DevComponents DotNetBar's BalloonTip: a WinForms ToolTip shown as a balloon.
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class BalloonTip : ToolTip
    {
        public BalloonTip()
        {
            IsBalloon = true;
        }

        public bool ShowBalloonOnFocus { get; set; }

        public void ShowBalloonTip(Control control, string text)
        {
            Show(text, control, control.Width / 2, control.Height);
        }

        public void CloseBalloonTip(Control control)
        {
            Hide(control);
        }
    }
}
