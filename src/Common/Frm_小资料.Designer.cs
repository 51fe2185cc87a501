namespace Common
{
    partial class Frm_小资料
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码
        private void InitializeComponent()
        {
            this.lst_资料 = new System.Windows.Forms.ListBox();
            this.txt_名称 = new Frame.TextNumBox();
            this.btn_添加 = new DevComponents.DotNetBar.ButtonX();
            this.btn_删除 = new DevComponents.DotNetBar.ButtonX();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.lst_资料);
            this.panel_Main.Controls.Add(this.txt_名称);
            this.panel_Main.Controls.Add(this.btn_添加);
            this.panel_Main.Controls.Add(this.btn_删除);
            // 
            // lst_资料
            // 
            this.lst_资料.Location = new System.Drawing.Point(12, 12);
            this.lst_资料.Name = "lst_资料";
            this.lst_资料.Size = new System.Drawing.Size(260, 180);
            this.lst_资料.TabIndex = 2;
            // 
            // txt_名称
            // 
            this.txt_名称.Location = new System.Drawing.Point(12, 202);
            this.txt_名称.MaxLength = 50;
            this.txt_名称.Name = "txt_名称";
            this.txt_名称.Size = new System.Drawing.Size(260, 21);
            this.txt_名称.TabIndex = 0;
            // 
            // btn_添加
            // 
            this.btn_添加.Location = new System.Drawing.Point(290, 200);
            this.btn_添加.Name = "btn_添加";
            this.btn_添加.Size = new System.Drawing.Size(80, 26);
            this.btn_添加.TabIndex = 1;
            this.btn_添加.Text = "添加";
            this.btn_添加.Click += new System.EventHandler(this.btn_添加_Click);
            // 
            // btn_删除
            // 
            this.btn_删除.Location = new System.Drawing.Point(290, 12);
            this.btn_删除.Name = "btn_删除";
            this.btn_删除.Size = new System.Drawing.Size(80, 26);
            this.btn_删除.TabIndex = 3;
            this.btn_删除.Text = "删除";
            this.btn_删除.Click += new System.EventHandler(this.btn_删除_Click);
            // 
            // Frm_小资料
            // 
            this.AcceptButton = this.btn_添加;
            this.ClientSize = new System.Drawing.Size(400, 330);
            this.Name = "Frm_小资料";
            this.Load += new System.EventHandler(this.Frm_小资料_Load);
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        private System.Windows.Forms.ListBox lst_资料;
        private Frame.TextNumBox txt_名称;
        private DevComponents.DotNetBar.ButtonX btn_添加;
        private DevComponents.DotNetBar.ButtonX btn_删除;
    }
}
