// Stand-in for DevComponents DotNetBar's DayPaintEventArgs: paints over one day of a
// MonthCalendarAdv, its background in the day's own colour and its number in the colour given.
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.Editors.DateTimeAdv
{
    public delegate void DayPaintEventHandler(object sender, DayPaintEventArgs e);

    public enum eDayPaintParts
    {
        None, All
    }

    public class DayPaintEventArgs
    {
        private readonly Graphics _graphics;
        private readonly Rectangle _bounds;
        private readonly string _text;
        private readonly Font _font;
        private readonly Color _backColor;

        public DayPaintEventArgs(Graphics graphics, Rectangle bounds, string text, Font font, Color backColor)
        {
            _graphics = graphics;
            _bounds = bounds;
            _text = text;
            _font = font;
            _backColor = backColor;
            RenderParts = eDayPaintParts.All;
        }

        public eDayPaintParts RenderParts { get; set; }

        public void PaintBackground()
        {
            using (SolidBrush brush = new SolidBrush(_backColor))
            {
                _graphics.FillRectangle(brush, _bounds);
            }
        }

        public void PaintText(Color textColor)
        {
            TextRenderer.DrawText(_graphics, _text, _font, _bounds, textColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }
}
