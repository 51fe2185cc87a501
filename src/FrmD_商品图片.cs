/*
 * Shows a product's picture as the zoomed background of a borderless, semi-transparent window, or
 * a "no picture" label when there is none. Callers pass a product ID to Show_图片, which looks the
 * picture up under group "商品". The window is dragged by the inner panel and resized by the
 * bottom-right panel, and both gestures share IsMouseDown and mouseOffset. Size, position and
 * opacity are read from settings under _groupName on Load and written back on closing.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace Common
{
    public partial class FrmD_商品图片 : Form
    {
        /// <summary>
        /// Holds the ID last passed to Show_图片. It starts as "0", which Refresh_图片 treats as no
        /// product.
        /// </summary>
        private string _Current商品ID;
        /// <summary>
        /// Settings group used by ReadSetting and SaveSetting. It must be set before the form
        /// loads, because Load reads settings under it. While it is empty, SaveSetting writes
        /// nothing.
        /// </summary>
        public string _groupName;

        public FrmD_商品图片()
        {
            this._Current商品ID = "0";
            this._groupName = "";

            InitializeComponent();

        }

        private void FrmD_商品图片_Load(object sender, EventArgs e)
        {
            this.ReadSetting();
        }

        /// <summary>
        /// Wired to the inner panel's DoubleClick. It toggles between maximized and normal, and
        /// leaves a minimized window unchanged.
        /// </summary>
        private void FrmD_商品图片_DoubleClick(object sender, EventArgs e)
        {
            if (this.WindowState == FormWindowState.Maximized)
            {
                this.WindowState = FormWindowState.Normal;
            }
            else if (this.WindowState == FormWindowState.Normal)
            {
                this.WindowState = FormWindowState.Maximized;
            }
        }


        //获取图片
        public void Show_图片(string str_商品ID)
        {
            this._Current商品ID = str_商品ID;
            Refresh_图片();
        }

        private void Refresh_图片()
        {
            // "0" (the value set in the constructor) or "" (the picker with no current row) means
            // no product is selected.
            if (this._Current商品ID == "0" || this._Current商品ID == "")
            {
                this.BackgroundImage = null;
                this.lb_无图.Visible = true;
            }
            else
            {
                // When a record is found, only the first entry of objs is shown.
                Parameters.os_Picture m_图片 = Parameters.biz_Picture.Query_osByGroupAndName("商品", this._Current商品ID);
                if (m_图片 != null)
                {
                    this.BackgroundImage = m_图片.objs[0].图片;
                    this.lb_无图.Visible = false;
                }
                else
                {
                    this.BackgroundImage = null;
                    this.lb_无图.Visible = true;
                }
            }

        }

        /// <summary>
        /// Hides instead of closing, so the form keeps its state for the next Show_图片 call, and
        /// FormClosing does not run.
        /// </summary>
        private void btn_关闭_Click(object sender, EventArgs e)
        {
            this.Visible = false;
        }

        #region 窗口大小及位置保存
        /// <summary>
        /// Returns false at the first failed write and skips the remaining writes. Opacity is
        /// stored as an integer count of tenths.
        /// </summary>
        private bool SaveSetting()
        {
            if (this._groupName == "")
            {
                return true;
            }
            if (Frame.CommonX.SaveReg(this._groupName, "商品图片_大小", "商品图片_Height", this.Size.Height) == false)
            {
                return false;
            }
            if (Frame.CommonX.SaveReg(this._groupName, "商品图片_大小", "商品图片_Width", this.Size.Width) == false)
            {
                return false;
            }
            if (Frame.CommonX.SaveReg(this._groupName, "商品图片_位置", "商品图片_X", this.Location.X) == false)
            {
                return false;
            }
            if (Frame.CommonX.SaveReg(this._groupName, "商品图片_位置", "商品图片_Y", this.Location.Y) == false)
            {
                return false;
            }
            if (Frame.CommonX.SaveReg(this._groupName, "商品图片_透明度", "商品图片_Opacity", (int)(this.Opacity * 10)) == false)
            {
                return false;
            }
            return true;
        }

        private void ReadSetting()
        {
            // The current size and position serve as defaults when nothing is stored.
            this.Width = Frame.CommonX.LoadReg(this._groupName, "商品图片_大小", "商品图片_Width", this.Size.Width);
            this.Height = Frame.CommonX.LoadReg(this._groupName, "商品图片_大小", "商品图片_Height", this.Size.Height);
            this.Left = Frame.CommonX.LoadReg(this._groupName, "商品图片_位置", "商品图片_X", this.Location.X);
            this.Top = Frame.CommonX.LoadReg(this._groupName, "商品图片_位置", "商品图片_Y", this.Location.Y);

            int p_Opacity = Frame.CommonX.LoadReg(this._groupName, "商品图片_透明度", "商品图片_Opacity", (int)(this.Opacity * 10));
            // Dividing by 10.0 reverses the tenths stored by SaveSetting, so a stored 8 becomes
            // 0.8.
            this.Opacity = (p_Opacity / 10.0);
        }

        private void FrmD_商品图片_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The result is ignored, so a failed save never cancels closing.
            this.SaveSetting();
        }
        #endregion

        #region 拖动窗口
        private bool IsMouseDown;
        private Point mouseOffset;

        private void FrmD_商品图片_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                IsMouseDown = true;
            }

            // MouseMove adds this negated press point to the screen cursor position, keeping the
            // pressed spot under the cursor. The offset is set for any button, but only a left
            // press starts a drag.
            mouseOffset = new Point(-e.X, -e.Y);
        }

        private void FrmD_商品图片_MouseUp(object sender, MouseEventArgs e)
        {
            this.IsMouseDown = false;
        }

        private void FrmD_商品图片_MouseMove(object sender, MouseEventArgs e)
        {
            if (IsMouseDown)
            {
                // MousePosition is in screen coordinates. For example, pressing at (20,10) and
                // moving the cursor to (500,300) puts the form at (480,290).
                Point mousePos = Control.MousePosition;
                mousePos.Offset(mouseOffset.X, mouseOffset.Y);
                this.Location = mousePos;
            }
        }
        #endregion

        #region 调整窗口外观
        private void panel_Size_MouseDown(object sender, MouseEventArgs e)
        {
            // Any button starts resizing here. The offset is the press point inside panel_Size.
            this.IsMouseDown = true;
            this.mouseOffset = new Point(e.X, e.Y);
        }

        private void panel_Size_MouseMove(object sender, MouseEventArgs e)
        {
            if (this.IsMouseDown)
            {
                // panel_Size is anchored to the bottom-right, so it moves with each resize, and
                // the delta from the press point is applied step by step. For example, pressing at
                // (5,5) and moving to (15,8) adds 10 to the width and 3 to the height.
                this.Size = new Size(this.Size.Width + (e.X - mouseOffset.X), this.Size.Height + (e.Y - mouseOffset.Y));
            }
        }

        private void panel_Size_MouseUp(object sender, MouseEventArgs e)
        {
            this.IsMouseDown = false;
        }

        private void btn_更透明_Click(object sender, EventArgs e)
        {
            // Each click lowers opacity by 0.1, rounded to tenths, and stops at 0.4. Starting from
            // 0.8, four clicks reach it.
            if (this.Opacity > 0.4)
            {
                this.Opacity = Math.Round(this.Opacity - 0.1, 1);
            }
        }

        private void btn_不透明_Click(object sender, EventArgs e)
        {
            if (this.Opacity < 1)
            {
                // Unlike btn_更透明_Click, this step is not rounded to tenths.
                this.Opacity = this.Opacity + 0.1;
            }
        }
        #endregion
    }
}
