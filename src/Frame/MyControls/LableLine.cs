/*
 * Label that draws a one-pixel LineColor line along its bottom edge after the base paint; Height -
 * 1 keeps the line inside the drawable area. The container constructor lets designer-created
 * instances be disposed with their container.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Frame.MyControls
{
    /// <summary>
    /// 带下划线的标签：显示只读的值，底边画一条 LineColor 的线
    /// </summary>
    public class LableLine : DevComponents.DotNetBar.LabelX
    {
        public Color LineColor { get; set; } = Color.Gray;

        public LableLine()
        {
        }

        public LableLine(IContainer container)
        {
            container.Add(this);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (Pen pen = new Pen(LineColor))
            {
                e.Graphics.DrawLine(pen, 0, Height - 1, Width, Height - 1);
            }
        }
    }
}
