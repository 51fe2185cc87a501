// Stand-in for DevComponents DotNetBar's GroupPanel: a PanelControl that draws its Text as a title
// over a frame.
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Controls
{
    public class GroupPanel : PanelControl
    {
        public bool DrawTitleBox { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            ControlPaint.DrawBorder(e.Graphics, ClientRectangle, System.Drawing.SystemColors.ControlDark, ButtonBorderStyle.Solid);
            TextRenderer.DrawText(e.Graphics, Text, Font, new System.Drawing.Point(4, 2), ForeColor);
        }
    }
}
