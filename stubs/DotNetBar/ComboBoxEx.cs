// Stand-in for DevComponents DotNetBar: derives from the WinForms control it extends, so text,
// values, events and layout really work.
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public enum eDotNetBarStyle
    {
        Office2000, OfficeXP, Office2003, VS2005, Office2007, StyleManagerControlled, Office
    }
}

namespace DevComponents.DotNetBar.Controls
{
    public class ComboBoxEx : ComboBox
    {
        public DevComponents.DotNetBar.eDotNetBarStyle Style { get; set; }
        public bool FocusHighlightEnabled { get; set; }

        /// <summary>
        /// Owner-drawn items are drawn as DotNetBar draws them: a ComboItem's image, then the item's text.
        /// </summary>
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0)
            {
                DevComponents.Editors.ComboItem item = Items[e.Index] as DevComponents.Editors.ComboItem;
                int x = e.Bounds.X + 2;
                if (item != null && item.Image != null)
                {
                    int h = System.Math.Min(item.Image.Height, e.Bounds.Height - 2);
                    e.Graphics.DrawImage(item.Image, x, e.Bounds.Y + (e.Bounds.Height - h) / 2, item.Image.Width * h / item.Image.Height, h);
                    x += item.Image.Width * h / item.Image.Height + 4;
                }
                TextRenderer.DrawText(e.Graphics, GetItemText(Items[e.Index]), e.Font, new System.Drawing.Rectangle(x, e.Bounds.Y, e.Bounds.Right - x, e.Bounds.Height),
                    e.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
            }
            e.DrawFocusRectangle();
            base.OnDrawItem(e);
        }
    }
}
