/*
 * A custom-painted tile that draws a preview image at its natural size, a report name along the
 * bottom, and a border. The border becomes thicker and orange-red when the tile is selected.
 * Setting image or isSelect repaints at once, but _reportName does not, so set it before the tile
 * shows or call Invalidate. Clicks are passed on through ClickEvent with the tile itself as the
 * argument.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Common
{
    /// <summary>
    /// 图片块：显示一张预览图和报表名称，选中时加框；单击时发出 ClickEvent
    /// </summary>
    public class MyImage : Control
    {
        public delegate void ClickEventHander(MyImage img);
        public event ClickEventHander ClickEvent;

        public string _reportName;
        private Image _image;
        private bool _isSelect;

        public MyImage()
        {
            // Double buffering keeps the frequent repaints from flickering.
            DoubleBuffered = true;
            // The default size is 160×120; OnPaint does not scale the image, so a larger image is
            // clipped unless it is shrunk first, for example with Lib.ScaleImage.
            Size = new Size(160, 120);
        }

        public Image image
        {
            get { return _image; }
            set { _image = value; Invalidate(); }
        }

        public bool isSelect
        {
            get { return _isSelect; }
            set { _isSelect = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (_image != null) e.Graphics.DrawImage(_image, 1, 1, _image.Width, _image.Height);
            // The text top sits at Height minus the font height minus 3, for example 120−12−3 =
            // 105 for a 12-pixel font.
            e.Graphics.DrawString(_reportName, Font, Brushes.Black, 2, Height - Font.Height - 3);
            using (Pen pen = new Pen(_isSelect ? Color.OrangeRed : Color.LightGray, _isSelect ? 3 : 1))
            {
                // Starting at 1 with Width−3 and Height−3 keeps the whole rectangle inside the
                // client area.
                e.Graphics.DrawRectangle(pen, 1, 1, Width - 3, Height - 3);
            }
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            // Handlers receive the tile itself, so one handler can serve many tiles and tell which
            // one was clicked.
            if (ClickEvent != null) ClickEvent(this);
        }
    }
}
