/*
 * Fixed-size, centred form base: a 40-pixel top bar holds the caption label and a close button,
 * and panel_Main fills the rest for subclasses. The close button starts hidden; once shown, it
 * closes the form with DialogResult.Cancel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace Frame
{
    /// <summary>
    /// 窗体基类：顶部标题栏（标题、关闭按钮）和主区域
    /// </summary>
    public class FrmBaseFrame : Form
    {
        protected internal PanelEx panel_Top;
        protected internal LabelX lb_Caption;
        protected internal PanelEx panel_Close;
        protected internal ButtonX btn_Close;
        protected internal PanelEx panel_Main;

        public FrmBaseFrame()
        {
            InitializeComponent();
        }

        private void btn_Close_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        #region Windows 窗体设计器生成的代码
        private void InitializeComponent()
        {
            this.panel_Top = new PanelEx();
            this.lb_Caption = new LabelX();
            this.panel_Close = new PanelEx();
            this.btn_Close = new ButtonX();
            this.panel_Main = new PanelEx();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Top
            // 
            this.panel_Top.Controls.Add(this.lb_Caption);
            this.panel_Top.Controls.Add(this.panel_Close);
            this.panel_Top.Dock = DockStyle.Top;
            this.panel_Top.Name = "panel_Top";
            this.panel_Top.Size = new Size(400, 40);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Dock = DockStyle.Fill;
            this.lb_Caption.Font = new Font("宋体", 12F, FontStyle.Bold);
            this.lb_Caption.Name = "lb_Caption";
            this.lb_Caption.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // panel_Close
            // 
            this.panel_Close.Controls.Add(this.btn_Close);
            this.panel_Close.Dock = DockStyle.Right;
            this.panel_Close.Name = "panel_Close";
            this.panel_Close.Size = new Size(97, 40);
            // 
            // btn_Close
            // 
            this.btn_Close.Location = new Point(60, 6);
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.Size = new Size(28, 26);
            this.btn_Close.Text = "×";
            this.btn_Close.Visible = false;
            this.btn_Close.Click += new EventHandler(this.btn_Close_Click);
            // 
            // panel_Main
            // 
            this.panel_Main.Dock = DockStyle.Fill;
            this.panel_Main.Name = "panel_Main";
            // 
            // FrmBaseFrame
            // 
            this.ClientSize = new Size(400, 300);
            this.Controls.Add(this.panel_Main);
            this.Controls.Add(this.panel_Top);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmBaseFrame";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
