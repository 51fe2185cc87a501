// Stand-in for DevComponents DotNetBar: derives from the WinForms control it extends, so text,
// values, events and layout really work.
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class LabelX : Label
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public bool WordWrap { get; set; }

        private StringAlignment _textAlignment = StringAlignment.Near;
        private StringAlignment _textLineAlignment = StringAlignment.Center;

        /// <summary>Horizontal alignment of the text; sets the Label's TextAlign.</summary>
        public StringAlignment TextAlignment
        {
            get { return _textAlignment; }
            set { _textAlignment = value; Align(); }
        }

        /// <summary>Vertical alignment of the text; sets the Label's TextAlign.</summary>
        public StringAlignment TextLineAlignment
        {
            get { return _textLineAlignment; }
            set { _textLineAlignment = value; Align(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (WordWrap || Image != null)
            {
                base.OnPaint(e);
                return;
            }
            // LabelX draws its text on one line when WordWrap is off, also where the font is taller
            // than the label (Mono's Label then draws nothing).
            TextFormatFlags flags = TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis;
            int a = (int)TextAlign;
            flags |= (a & 0x444) != 0 ? TextFormatFlags.Right : (a & 0x222) != 0 ? TextFormatFlags.HorizontalCenter : TextFormatFlags.Left;
            flags |= a >= 0x100 ? TextFormatFlags.Bottom : a >= 0x10 ? TextFormatFlags.VerticalCenter : TextFormatFlags.Top;
            TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, Enabled ? ForeColor : SystemColors.GrayText, flags);
        }

        private void Align()
        {
            // ContentAlignment: one bit per column (Near, Center, Far), four bits per row.
            TextAlign = (ContentAlignment)((1 << (int)_textAlignment) << (4 * (int)_textLineAlignment));
        }
    }
}
