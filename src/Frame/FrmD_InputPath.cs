/*
 * Single-line prompt: the caller sets _InputType before showing it, and Load copies that into the
 * caption. OK, whether clicked or triggered by Enter, copies the text into _strName before the
 * dialog closes. Cancel leaves _strName as it was.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Frame
{
    /// <summary>
    /// 输入一行文字：标题为 _InputType，确定后文字在 _strName
    /// </summary>
    public class FrmD_InputPath : FrmBaseDialog
    {
        public string _InputType = "";
        public string _strName = "";
        private TextBox txt_Name;

        public FrmD_InputPath()
        {
            InitializeComponent();
        }

        private void FrmD_InputPath_Load(object sender, EventArgs e)
        {
            lb_Caption.Text = _InputType;
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            _strName = txt_Name.Text;
        }

        #region Windows 窗体设计器生成的代码
        private void InitializeComponent()
        {
            this.txt_Name = new TextBox();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            this.txt_Name.Location = new Point(20, 20);
            this.txt_Name.Name = "txt_Name";
            this.txt_Name.Size = new Size(260, 21);
            this.panel_Main.Controls.Add(this.txt_Name);
            this.btn_Ok.Click += new EventHandler(this.btn_Ok_Click);
            this.ClientSize = new Size(300, 145);
            this.Name = "FrmD_InputPath";
            this.Load += new EventHandler(this.FrmD_InputPath_Load);
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
