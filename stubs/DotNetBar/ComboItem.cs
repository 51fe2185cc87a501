// Stand-in for DevComponents DotNetBar's ComboItem: an item of a combo box that keeps its text,
// value and image, and shows its text.
using System.Drawing;

namespace DevComponents.Editors
{
    public class ComboItem
    {
        public string Text { get; set; } = "";
        public object Value { get; set; }
        public Image Image { get; set; }
        public StringAlignment TextLineAlignment { get; set; }
        public object Tag { get; set; }

        public override string ToString()
        {
            return Text;
        }
    }
}
