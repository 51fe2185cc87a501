/*
 * Adds a bottom strip with OK and Cancel buttons to FrmBaseFrame's panel_Main. As AcceptButton and
 * CancelButton, they let Enter or Esc close a modal dialog with their DialogResult.
 */
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace Frame
{
    /// <summary>
    /// 对话框基类：主区域底部放 确定 / 取消 两个按钮
    /// </summary>
    public class FrmBaseDialog : FrmBaseFrame
    {
        protected internal PanelEx panel_Bottom;
        protected internal PanelEx panel_BottomBtn;
        protected internal ButtonX btn_Ok;
        protected internal ButtonX btn_Cancel;

        public FrmBaseDialog()
        {
            // Runs after FrmBaseFrame's constructor, so panel_Main already exists when the strip
            // is added to it.
            InitializeComponent();
        }

        #region Windows 窗体设计器生成的代码
        private void InitializeComponent()
        {
            this.panel_Bottom = new PanelEx();
            this.panel_BottomBtn = new PanelEx();
            this.btn_Ok = new ButtonX();
            this.btn_Cancel = new ButtonX();
            this.panel_Main.SuspendLayout();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.panel_Bottom);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Controls.Add(this.panel_BottomBtn);
            this.panel_Bottom.Dock = DockStyle.Bottom;
            this.panel_Bottom.Name = "panel_Bottom";
            this.panel_Bottom.Size = new Size(400, 44);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Controls.Add(this.btn_Ok);
            this.panel_BottomBtn.Controls.Add(this.btn_Cancel);
            this.panel_BottomBtn.Dock = DockStyle.Right;
            this.panel_BottomBtn.Name = "panel_BottomBtn";
            this.panel_BottomBtn.Size = new Size(241, 44);
            // 
            // btn_Ok
            // 
            this.btn_Ok.DialogResult = DialogResult.OK;
            this.btn_Ok.Location = new Point(40, 9);
            this.btn_Ok.Name = "btn_Ok";
            this.btn_Ok.Size = new Size(80, 26);
            this.btn_Ok.TabIndex = 0;
            this.btn_Ok.Text = "确定";
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.DialogResult = DialogResult.Cancel;
            this.btn_Cancel.Location = new Point(135, 9);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new Size(80, 26);
            this.btn_Cancel.TabIndex = 1;
            this.btn_Cancel.Text = "取消";
            // 
            // FrmBaseDialog
            // 
            this.AcceptButton = this.btn_Ok;
            this.CancelButton = this.btn_Cancel;
            this.Name = "FrmBaseDialog";
            this.panel_Main.ResumeLayout(false);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        /// <summary>
        /// 把焦点移到 ctl
        /// </summary>
        protected void SetFocuCtl(Control ctl)
        {
            ctl.Focus();
        }
    }
}
