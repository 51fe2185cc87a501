/*
 * A FrmBaseDialog with its top panel hidden, showing a label beside a drop-down-only MyComboBox
 * that the caller fills; on load, the caller-set myTitle becomes the form, caption and label text.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Frame;
using DevComponents.DotNetBar;
using Parameters;

namespace Common
{
    public class FrmD_ChooseMyCombox : FrmBaseDialog
    {
        /// <summary>
        /// Releases the resources used by the form.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.mycombox = new Common.MyComboBox();
            this.lb_标题 = new System.Windows.Forms.Label();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();

            //
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(353, 40);
            this.lb_Caption.Text = "";
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(353, 40);
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Visible = false;

            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.mycombox);
            this.panel_Main.Controls.Add(this.lb_标题);
            this.panel_Main.Size = new System.Drawing.Size(353, 110);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_标题, 0);
            this.panel_Main.Controls.SetChildIndex(this.mycombox, 0);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Location = new System.Drawing.Point(0, 66);
            this.panel_Bottom.Size = new System.Drawing.Size(353, 44);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(112, 0);
            // 
            // btn_Ok
            // 
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(229, 0);
            // 
            // lb_标题
            // 
            this.lb_标题.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_标题.AutoSize = true;
            this.lb_标题.BackColor = System.Drawing.Color.Transparent;
            this.lb_标题.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_标题.Location = new System.Drawing.Point(57, 24);
            this.lb_标题.Name = "lb_标题";
            this.lb_标题.Size = new System.Drawing.Size(63, 14);
            this.lb_标题.TabIndex = 81;
            this.lb_标题.Text = "";
            // 
            // mycombox
            // 
            this.mycombox.Add_Space = true;
            this.mycombox.allowDown = true;
            this.mycombox.allowEnter = true;
            this.mycombox.allowUp = true;
            this.mycombox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mycombox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mycombox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.mycombox.Location = new System.Drawing.Point(125, 20);
            this.mycombox.Name = "mycombox";
            this.mycombox.ContentType = Common.EnumContentType.none;
            this.mycombox.FormattingEnabled = true;
            this.mycombox.ItemHeight = 17;
            this.mycombox.MaxLength = 80;
            this.mycombox.option = "";
            this.mycombox.Size = new System.Drawing.Size(150, 23);
            this.mycombox.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.mycombox.TabIndex = 83;
            this.mycombox.DisplayMember = "属性";

            // 
            // FrmD_ChooseMyCombox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(353, 150);
            this.Name = "FrmD_ChooseMyCombox";
            this.Text = "";
            this.Load += new System.EventHandler(this.FrmD_ChooseMyCombox_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Top.PerformLayout();
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        private IContainer components;
        private Label lb_标题;
        /// <summary>
        /// Public so the code that opens the dialog can reach the combo box directly.
        /// </summary>
        public MyComboBox mycombox;
        /// <summary>
        /// Set this before the form loads, because only the Load handler reads it.
        /// </summary>
        public string myTitle;

        public FrmD_ChooseMyCombox()
        {
            InitializeComponent();
        }

        private void FrmD_ChooseMyCombox_Load(object sender, EventArgs e)
        {
            // The chained assignment gives the label, caption and window the same title.
            lb_标题.Text = lb_Caption.Text = this.Text = myTitle;
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
        }
    }
}
