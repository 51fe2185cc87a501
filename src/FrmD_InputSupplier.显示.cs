/*
 * Shows a supplier record in a dialog for adding, editing or viewing, driven by _strOperatorType
 * ("新增", "修改" or "查看") and _oSupplier, which must both be set before the form loads. On load it
 * fills the payment-method list, copies the supplier's fields into the controls, loads the
 * extra-information grid in edit and view mode, and locks the controls in view mode. OK calls Save
 * and closes with DialogResult.OK only when Save reports success.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Frame;
using System.Collections.Generic;

namespace Common
{
    public partial class FrmD_InputSupplier : FrmBaseDialog
    {
        /// <summary>
        /// 通讯录供应商管理专用构造
        /// </summary>
        public FrmD_InputSupplier():base()
        {
            // The object name set here feeds every caption, such as "修改供应商档案"; the ID stays empty
            // until ShowTexts copies it from _oSupplier.
            InitializeComponent();
            this.ID_供应商 = "";
            this._strObjectName = "供应商";
        }


        /// <summary>
        /// Dialog窗体加载
        /// </summary>
        private void FrmD_InputSupplier_Load(object sender, EventArgs e)
        {
            // With auto-generation off, the grid shows only its designer-defined columns.
            dgv_Main.AutoGenerateColumns = false;
            // The payment list is filled before ShowTexts so that the supplier's 结算方式 ID can
            // select an item that is already in the list.
            Refresh_cb付款方式_and_欠款();
            ShowTexts();
            ListSupplierAppend = new List<Parameters.o_SupplierAppend>();
            set_附加信息();
            set_只读状态();
        }

        /// <summary>
        /// 刷新付款方式和欠款类型
        /// </summary>
        private void Refresh_cb付款方式_and_欠款()
        {
            // Only payment methods flagged 有效 = 1 are offered.
            string cmdText = "Select * From Finance_ZiChan Where 有效 = 1";
            cb_默认付款方式.DisplayMember = "名称";
            cb_默认付款方式.ValueMember = "资产分类ID";
            // Items show 名称 and carry 资产分类ID as their value, which is what SelectedValue is
            // matched against.
            cb_默认付款方式.DataSource = new Parameters.db_Finance_ZiChan().SelectByCond(cmdText);
        }

        /// <summary>
        /// 附加信息内容
        /// </summary>
        private void set_附加信息()
        {
            // Extra information is loaded only in edit or view mode.
            if (_strOperatorType != "修改" && _strOperatorType != "查看")
            {
                return;
            }
            refresh_Dgv详细信息();
        }

        /// <summary>
        /// 只读状态
        /// </summary>
        private void set_只读状态()
        {
            // Controls are locked only in view mode; add and edit keep them editable.
            if (_strOperatorType != "查看")
            {
                return;
            }
            btn_Close.Visible = true;
            btn_小资料.Enabled = false;
            // Runs after ShowTexts and replaces its caption with one that has no operation word,
            // for example "供应商档案".
            lb_Caption.Text = _strObjectName + "档案";
            panel_Bottom.Visible = false;
            foreach (object control in tabControlPanel_供应商资料.Controls)
            {
                // Matching uses the exact runtime type name, so a control of any unlisted type,
                // including a subclass, is left editable.
                switch (control.GetType().ToString())
                {
                    case "Common.MyComboBox":
                        ((MyComboBox)control).Enabled = false;
                        ((MyComboBox)control).Editable = false;
                        break;
                    case "Frame.TextNumBox":
                        ((TextNumBox)control).ReadOnly = true;
                        ((TextNumBox)control).TabStop = false;
                        ((TextNumBox)control).BackColor = System.Drawing.Color.White;
                        break;
                    case "DevComponents.Editors.DateTimeAdv.DateTimeInput":
                        ((DevComponents.Editors.DateTimeAdv.DateTimeInput)control).Enabled = false;
                        break;
                    case "System.Windows.Forms.CheckBox":
                        ((CheckBox)control).Enabled = false;
                        break;
                }
            }
            // On the extra-information tab, only buttons are disabled.
            foreach (object control in tabControlPanel_附加信息.Controls)
            {
                switch (control.GetType().ToString())
                {
                    case "DevComponents.DotNetBar.ButtonX":
                        ((DevComponents.DotNetBar.ButtonX)control).Enabled = false;
                        break;
                }
            }
        }
 
        /// <summary>
        /// 确定保存
        /// </summary>
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // Moving focus to the button first makes the edited control lose focus, so its leave
            // and validation handlers run before Save reads the values.
            btn_Ok.Focus();
            if (!Save())
            {
                // A failed save keeps the dialog open with the user's input intact.
                return;
            }
            DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();
        }
        /// <summary>
        /// 显示信息
        /// </summary>
        private void ShowTexts()
        {
            lb_Msg.Text = "";
            // An empty or whitespace-only operation type disables the whole main panel.
            if (_strOperatorType.Trim() == "")
            {
                lb_Msg.Text = "";
                panel_Main.Enabled = false;
                return;
            }
            lb_Caption.Text = _strOperatorType + _strObjectName + "档案";
            // Editing and viewing lock the opening payable and prepayment boxes.
            if (_strOperatorType == "修改" || _strOperatorType == "查看")
            {
                // In edit or view mode with no supplier to show, the panel is disabled instead of
                // showing empty fields.
                if (_oSupplier == null)
                {
                    lb_Msg.Text = "";
                    panel_Main.Enabled = false;
                    return;
                }
                txt_期初应付额.ReadOnly = true;
                txt_期初应付额.TabStop = false;
                txt_期初应付额.BackColor = System.Drawing.SystemColors.Control;
                txt_期初预付额.ReadOnly = true;
                txt_期初预付额.TabStop = false;
                txt_期初预付额.BackColor = System.Drawing.SystemColors.Control;
            }
            // Category choices are loaded before the supplier's category text is assigned further
            // down.
            txt_供应商分类.LoadParameter("供应商分类");
            if (_oSupplier != null)
            {
                ID_供应商 = _oSupplier.ID_供应商.ToString();
                // When adding with a supplier supplied, its details are copied but the pinyin code
                // is cleared.
                if (_strOperatorType == "新增")
                {
                    txt_拼音码.Text = "";
                }
                else
                {
                    txt_拼音码.Text = _oSupplier.拼音码.ToString();
                }
                txt_名称.Text = _oSupplier.供应商名称.ToString();
                txt_地址.Text = _oSupplier.供应商地址.ToString();
                txt_联系人.Text = _oSupplier.联系人.ToString();
                txt_联系电话.Text = _oSupplier.联系电话.ToString();
                txt_联系电话2.Text = _oSupplier.联系电话2.ToString();
                // Opening balances, current payable and prepayment are filled only in edit and view
                // mode; when adding, these boxes keep whatever they held before.
                if (_strOperatorType == "修改" || _strOperatorType == "查看")
                {
                    txt_期初应付额.Text = _oSupplier.期初应付额.ToString();
                }
                if (_strOperatorType == "修改" || _strOperatorType == "查看")
                {
                    txt_期初预付额.Text = _oSupplier.期初预付额.ToString();
                }
                if (_strOperatorType == "修改" || _strOperatorType == "查看")
                {
                    txt_应付额.Text = _oSupplier.应付额.ToString();
                }
                if (_strOperatorType == "修改" || _strOperatorType == "查看")
                {
                    txt_预付款.Text = _oSupplier.首付款.ToString();
                }
                txt_供应商备注.Text = _oSupplier.供应商备注.ToString();

                // Only the value 1 checks these boxes; any other stored value leaves them
                // unchecked.
                chk_已停用.Checked = _oSupplier.是否停用 == 1 ? true : false;
                chk_默认供应商.Checked = _oSupplier.是否默认 == 1 ? true : false;
                txt_供应商分类.Text = _oSupplier.供应商类型.ToString();
                txt_税号.Text = _oSupplier.供应商税号;
                txt_帐号.Text = _oSupplier.供应商开户行帐号;
                cb_默认付款方式.SelectedValue = _oSupplier.ID_结算方式;
                // A stored discount of 0 means none and shows as 1.00; a stored 95 shows as 0.95.
                txt_采购折扣.Text = ((_oSupplier.供应商折扣 == 0 ? 100 : _oSupplier.供应商折扣) / 100).ToString("#0.00");
            }
        }
    }
}
