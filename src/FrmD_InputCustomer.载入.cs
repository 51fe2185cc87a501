/*
 * Sets up the customer entry dialog. The constructor clears the tree values and switches the
 * pricing controls by the global price scheme. The Load handler fills the combo boxes, shows the
 * texts and extra info, and then locks the form when it is opened for browsing. The read-only step
 * runs last, so it acts on controls that are already filled and shown.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Frame;

namespace Common
{
    public partial class FrmD_InputCustomer : FrmBaseDialog
    {
        public FrmD_InputCustomer()
        {
            InitializeComponent();

            // Start with empty tree values. Load copies _CustomerTreeText into txt_分类, so any
            // category text must be set between construction and Load.
            _CustomerTreeNumber = "";
            _CustomerTreeText = "";

            setControl();

            this.lb_默认顾客.Text = "  ";
        }
        #region setControl()
        public void setControl()
        {
            // The member price scheme uses the price combo in place of customer type and discount.
            // Every other scheme shows type, discount and the type button, and hides the price
            // combo.
            if (Frame.global_Set.is_售价方案 == ((int)Type_售价方案.会员售价方案).ToString())
            {
                this.lb_顾客类型.Text = "使用售价1";
                this.btn_顾客类型.Visible = false;
                this.lb_折扣.Visible = false;
                this.txt_折扣.Visible = false;
                this.cb_选定价格.Visible = true;
                this.cb_顾客类型.Visible = false;
            }
            else
            {
                this.lb_顾客类型.Text = "顾客类型";
                this.btn_顾客类型.Visible = true;
                this.lb_折扣.Visible = true;
                this.txt_折扣.Visible = true;
                this.cb_选定价格.Visible = false;
                this.cb_顾客类型.Visible = true;
            }
        }
        #endregion

        #region M_Form_Load()
        private void FrmD_InputCustomer_Load(object sender, EventArgs e)
        {
            cb_选定价格.SelectedIndex = 0;
            this.dgv_Main.Visible = false;
            #region 积分自定义
            if (Frame.global_Set.is_启用顾客积分自定义)
            {
                // The points checkbox appears only for a new customer, meaning either no customer
                // object or a customer ID of 0.
                if (_oCustomer == null || _oCustomer.顾客ID == 0)
                {
                    this.chk_是否积分.Visible = true;
                }
            }
            #endregion

            this.txt_所属区域.SetInitValue("所属区域");

            this.txt_分类.Text = _CustomerTreeText;

            Refresh_cb付款方式_and_欠款额(this.cb_默认付款方式);
            // Text is set after the data source is bound, so the default refers to an item in the
            // loaded list.
            this.cb_默认付款方式.Text = "应收账款-暂欠";

            //附加信息
            this.ListCustomerAppend = new List<Parameters.o_CustomerAppend>();
            Refresh_cb顾客类型_and_业务员();
            ShowTexts();
            set_附加信息();
            set_只读状态();
        }
        #endregion

        private void set_只读状态()
        {
            if (_strOperatorType == "浏览")
            {
                this.btn_Close.Visible = true;
                this.btn_小资料.Enabled = false;
                this.lb_Caption.Text = _strObjectName + "--浏览";
                this.panel_Bottom.Visible = false;

                foreach (object obj in this.tabControlPanel_顾客资料.Controls)
                {
                    string objType = obj.GetType().ToString();

                    // Types are compared by exact full name, so subclasses of these controls are
                    // skipped. Only direct children of the panel are visited, not controls nested
                    // inside containers.
                    if (objType == "System.Windows.Forms.CheckBox")
                    {
                        ((Control)obj).Enabled = false;
                    }
                    else if (objType == "Common.MyComboBox")
                    {
                        ((Control)obj).Enabled = false;//下拉单选框
                        ((MyComboBox)obj).TabStop = false;
                    }
                    else if (objType == "Frame.TextNumBox")
                    {
                        ((Frame.TextNumBox)obj).ReadOnly = true;
                        ((Frame.TextNumBox)obj).TabStop = false;
                        ((Frame.TextNumBox)obj).BackColor = System.Drawing.SystemColors.Control;
                    }
                    else if (objType == "DevComponents.Editors.DateTimeAdv.DateTimeInput")
                    {
                        ((Control)obj).Enabled = false;
                    }
                }
                foreach (object obj in this.tabControlPanel_附加信息.Controls)
                {
                    if (obj.GetType().ToString() == "DevComponents.DotNetBar.ButtonX")
                    {
                        ((Control)obj).Enabled = false;
                    }
                }

                // The customer type button is also disabled in browse mode, so the type cannot be
                // changed there.
                this.btn_顾客类型.Enabled = false;
            }
        }

        #region Refresh_cb付款方式_and_欠款额()
        private void Refresh_cb付款方式_and_欠款额(MyComboBox cb_付款方式)
        {
            // This condition is appended to the finance query and leaves three accounts, by ID,
            // out of the payment choices.
            string str条件 = " and fi.numFinanceID not in (15,18,12)";

            DataSet ds = new Parameters.db_Finance_ZiChan().Select(str条件, true);

            // Only the first table of the result is bound. numFinanceID is the value of the
            // selected item.
            cb_付款方式.DataSource = ds.Tables[0];
            cb_付款方式.DisplayMember = "strName";
            cb_付款方式.ValueMember = "numFinanceID";
        }
        #endregion
    }
}
