/*
 * Fills the customer dialog's controls from _oCustomer, according to the operation named in
 * _strOperatorType. ShowTexts stops early with a message in lb_Msg and a disabled panel_Main when
 * the operation type is blank, or when Edit or Browse has no customer. Otherwise it copies the
 * customer's fields into text boxes, combo boxes, date pickers and check boxes, then applies the
 * Append defaults. Last, it shows the discount of the selected customer type as a percentage. It
 * reads _strOperatorType, _strObjectName, _oCustomer and _CustomerTreeText, and writes _str顾客ID.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

using Parameters;
using RightManage;
using Frame;

namespace Common
{
	/// <summary>
	/// 录入顾客
	/// </summary>
	public partial class FrmD_InputCustomer : FrmBaseDialog
    {
        #region 显示信息到控件上
        /// <summary>
        /// Runs its steps in a fixed order: validation, copying the customer, Append defaults, edit
        /// rights, then discount. Later steps overwrite values set by earlier ones.
        /// </summary>
        private void ShowTexts()
        {
            o_CustomerType oType = null;

            this.lb_Msg.Text = "";
            if (_strOperatorType.Trim() == "")
            {
                this.lb_Msg.Text = "未指定操作类型";
                this.panel_Main.Enabled = false;
                return;
            }
            this.lb_Caption.Text = _strOperatorType + _strObjectName + "资料";

            // Only Edit and Browse require an existing customer. Append and Copy go on with a null
            // _oCustomer and leave the field controls as they are.
            if (_strOperatorType == Operation.Edit || _strOperatorType == Operation.Browse)
            {
                if (_oCustomer == null)
                {
                    this.lb_Msg.Text = "顾客资料不存在";
                    this.panel_Main.Enabled = false;
                    return;
                }
            }

            if (_oCustomer != null)
            {
                if (_strOperatorType == Operation.Append)
                {
                    // Sets the ID on the shared customer object itself, so an appended record
                    // starts with ID 0 and _str顾客ID below becomes "0".
                    _oCustomer.顾客ID = 0;
                }

                // The default customer never earns points, whatever 是否正式会员 holds; for other
                // customers the points box follows 是否正式会员 == 1.
                if (_oCustomer.是否默认顾客 == 1)
                {
                    this.lb_默认顾客.Text = "※";
                    this.chk_是否积分.Checked = false;
                }
                else
                {
                    this.lb_默认顾客.Text = "";
                    if (_oCustomer.是否正式会员 == 1)
                        this.chk_是否积分.Checked = true;
                    else
                        this.chk_是否积分.Checked = false;
                }

                _str顾客ID = _oCustomer.顾客ID.ToString();
                this.txt_顾客名称.Text = _oCustomer.顾客名称.ToString();
                // For Copy the pinyin code box is left empty, while every other copied field keeps
                // the source customer's value.
                if (_strOperatorType == Operation.Copy)
                    this.txt_拼音码.Text = "";
                else
                    this.txt_拼音码.Text = _oCustomer.拼音码.ToString();
                this.txt_条码.Text = _oCustomer.条码.ToString();
                this.txt_证件号码.Text = _oCustomer.证件号码.ToString();
                this.cb_顾客类型.SelectedValue = _oCustomer.顾客类型ID;
                this.txt_所属区域.Text = _oCustomer.所属区域.ToString();
                this.dtp_生日.Text = _oCustomer.生日.ToString();
                this.dtp_开户日期.Text = _oCustomer.开户日期.ToString();
                this.txt_联系电话.Text = _oCustomer.联系电话.ToString();
                this.txt_顾客地址.Text = _oCustomer.顾客地址.ToString();

                // Points, balances and totals are filled only for Edit and Browse. For Append and
                // Copy these boxes keep whatever they held before.
                if (_strOperatorType == Operation.Edit || _strOperatorType == Operation.Browse)
                {
                    this.txt_积分.Text = _oCustomer.积分.ToString();
                    this.txt_期初应收额.Text = _oCustomer.期初应收额.ToString();
                    this.txt_期初预收额.Text = _oCustomer.期初预收额.ToString();
                    this.txt_欠款限额.Text = _oCustomer.欠款限额.ToString();
                    this.txt_累计积分.Text = _oCustomer.累计积分.ToString();
                    this.txt_累计消费金额.Text = _oCustomer.累计消费金额.ToString();
                    this.txt_应收额.Text = _oCustomer.应收额.ToString();
                    this.txt_预收款.Text = _oCustomer.预收款.ToString();
                }

                if (_oCustomer.是否允许欠款 == 1)
                    this.chk_是否允许欠款.Checked = true;
                else
                    this.chk_是否允许欠款.Checked = false;
                if (_oCustomer.已停用 == 1)
                    this.chk_已停用.Checked = true;
                else
                    this.chk_已停用.Checked = false;
                this.txt_顾客备注.Text = _oCustomer.顾客备注.ToString();
                this.txt_分类.Text = _CustomerTreeText;
                this.cb_选定价格.Text = _oCustomer.选定价格;
                this.txt_Email.Text = _oCustomer.Email;
                this.txt_QQ.Text = _oCustomer.QQ;
                this.txt_传真.Text = _oCustomer.传真号;
                this.txt_联系电话2.Text = _oCustomer.联系方式2;
                this.cb_默认业务员.SelectedValue = _oCustomer.默认业务员ID;
                this.cb_默认付款方式.SelectedValue = _oCustomer.默认资产分类ID;
                this.txt_联系人.Text = _oCustomer.联系人;
            }

            // Runs after the customer block, so for Append today's date and a checked points box
            // replace any values copied from a supplied customer.
            if (_strOperatorType == Operation.Append)
            {
                this.dtp_开户日期.Text = DateTime.Now.Date.ToString("yyyy-MM-dd");
                this.chk_是否积分.Checked = true;
            }

            // Only in Edit and Browse are the two opening balance boxes switched to enabled, white
            // and writable.
            if (_strOperatorType == Operation.Edit || _strOperatorType == Operation.Browse)
            {
                this.txt_期初应收额.Enabled = true;
                this.txt_期初应收额.BackColor = Color.White;
                this.txt_期初应收额.ReadOnly = false;
                this.txt_期初预收额.Enabled = true;
                this.txt_期初预收额.BackColor = Color.White;
                this.txt_期初预收额.ReadOnly = false;
            }

            // Runs whether or not a customer was given, using whatever type the combo box
            // currently selects.
            if (this.cb_顾客类型.SelectedItem != null)
            {
                oType = GetCustomerType(this.cb_顾客类型.SelectedValue.ToString());
            }
            if (oType != null)
            {
                // Ndiscount is a fraction. For example, 0.85 gives 85 and shows "85%", and 0.875
                // shows "87.5%", because "0.##" drops trailing zeros.
                this.txt_折扣.Text = (oType.Ndiscount * 100).ToString("0.##") + "%";
            }
        }
        #endregion
    }
}
