/*
 * Runs a modal dialog that adds or renames a node in the customer category tree. The caller picks
 * the mode through the public fields: the constructor starts in add mode, and edit mode needs
 * _isNew cleared and _EditTypeID set before the form loads. On OK, the name is checked and a
 * category object is built or reloaded into _oCustomerTree. The dialog then closes with
 * DialogResult.OK, and the caller reads that object.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Frame;
using Parameters;

namespace Common
{
    public partial class FrmD_CustomerTree : FrmBaseDialog
    {
        /// <summary>
        /// Load and btn_Ok_Click both branch on this flag, so it must be set before the form is
        /// shown.
        /// </summary>
        public bool _isNew = false;
        public int _EditTypeID = 0;

        /// <summary>
        /// A null _ParentType gives a top-level node with 上级ID 0; _oCustomerTree carries the result
        /// back to the caller.
        /// </summary>
        public o_CustomerTree _ParentType = null;
        public o_CustomerTree _oCustomerTree = null;

        public FrmD_CustomerTree()
        {
            InitializeComponent();
            FoundationService.SetFormIcon(this);
            _isNew = true;
        }

        private void FrmD_CustomerTree_Load(object sender, System.EventArgs e)
        {
            if (_isNew)
            {
                this.lb_Caption.Text = "增加";
                this.txt_编号.Focus();
            }
            else
            {
                o_CustomerTree oCustomerTree = biz_CustomerTree.Query_oByID(_EditTypeID.ToString());
                if (oCustomerTree != null)
                {
                    this.txt_编号.Text = oCustomerTree.分类编号;
                    this.txt_名称.Text = oCustomerTree.名称;
                }
                this.lb_Caption.Text = "编辑";
                this.txt_名称.Focus();
            }
        }

        private void btn_Ok_Click(object sender, System.EventArgs e)
        {
            // A name of only spaces is rejected, but the untrimmed text is what gets stored.
            if (this.txt_名称.Text.Trim() == "")
            {
                MessageBox.Show("请将名称填写完整！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.txt_名称.Focus();
                return;
            }
            if (_isNew)
            {

                _oCustomerTree = new o_CustomerTree();
                _oCustomerTree.上级ID = (_ParentType == null) ? 0 : _ParentType.分类ID;
                _oCustomerTree.名称 = txt_名称.Text;
                _oCustomerTree.分类编号 = new db_CustomerTree().Get新编号(_ParentType);
                _oCustomerTree.序号 = 1;

            }
            else
            {
                // Doubling single quotes keeps a name like O'Neil inside the SQL literal, and
                // excluding this 分类ID lets a node keep its own name.
                o_CustomerTree o同名分类 = biz_CustomerTree.Query_oByCond("select * from tb_SM_客户类别 where 名称 = '" + txt_名称.Text.Replace("'", "''") + "' and 分类ID != " + _EditTypeID.ToString());
                if (o同名分类 != null)
                {
                    MessageBox.Show("名称“" + txt_名称.Text + "”已经存在！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.txt_名称.Focus();
                    return;
                }
                // The record is read again before the change, and null means it was deleted in the
                // meantime.
                _oCustomerTree = biz_CustomerTree.Query_oByID(_EditTypeID.ToString());
                if (_oCustomerTree == null)
                {
                    MessageBox.Show("修改的分类已不存在，请刷新后重试", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                _oCustomerTree.名称 = txt_名称.Text;
            }
            // Nothing in this method writes to the database, so the caller must save
            // _oCustomerTree.
            this.DialogResult = DialogResult.OK;
        }

        private void FrmD_CustomerTree_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so Escape reaches the form even while a text box has focus.
            if (e.KeyCode == Keys.Escape)
                this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Load runs before the form is visible, so focus is set again once it is shown.
        /// </summary>
        private void FrmD_CustomerTree_Shown(object sender, EventArgs e)
        {
            this.txt_名称.Focus();
        }
    }
}
