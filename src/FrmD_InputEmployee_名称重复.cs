/*
 * Shows three radio options; OK stores the chosen option as a text code in a public field and
 * closes with DialogResult.OK, while Cancel closes with Cancel and leaves the field as it was.
 */
using Frame;
using System;
using System.Windows.Forms;

namespace Common
{
    public partial class FrmD_InputEmployee_名称重复 : FrmBaseDialog
    {
        /// <summary>
        /// The default matches rb_不处理, which the designer checks initially, so the value read after
        /// Cancel is still this default code.
        /// </summary>
        public string str_票名称处理方式 = "不处理";
       
        public FrmD_InputEmployee_名称重复()
        {
            InitializeComponent();
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
                if (rb_不处理.Checked) { str_票名称处理方式 = "不处理"; }
                else if (rb_仅处理本月.Checked) { str_票名称处理方式 = "仅本月"; }
                else if (rb_全部处理.Checked) { str_票名称处理方式 = "全部"; }

            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }
    }
}
