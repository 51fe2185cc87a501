/*
 * Validates and saves the customer entry dialog. It requires a name, then checks that the name and
 * barcode are not already used by another customer (the record being edited is excluded) and that
 * the extra information list has no duplicates. It then copies the form fields into _oCustomer and
 * either inserts or updates through biz_Customer, depending on _strOperatorType. In the add modes,
 * the id returned by Add is written onto each ListCustomerAppend row before that row is stored
 * through biz_CustomerAppend. The name box's Leave handler fills the pinyin code the same way Save
 * does.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Frame;
using Parameters;

using DevComponents.Editors;
using DevComponents.Editors.DateTimeAdv;
using DevComponents.DotNetBar;

namespace Common
{
    public partial class FrmD_InputCustomer : FrmBaseDialog
    {
        #region 保存录入的客户信息
        bool Save()
        {
            string strItem = "";                     //当前正在处理的录入项
            string strWhere = "";
            bool bl_成功 = false;
            os_Customer ocs;
            int int_新顾客ID = 0;

            if (this.txt_顾客名称.Text.Trim() == "")
            {
                MessageBox.Show("顾客名称不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txt_顾客名称.Focus();
                return false;
            }

            #region 检查顾客名称和条码是否重复
            // Single quotes are doubled so the name can sit inside the quoted filter text; for
            // example, O'Neil becomes 'O''Neil'.
            strWhere = "顾客名称='" + this.txt_顾客名称.Text.Trim().Replace("'", "''") + "'";
            if (_strOperatorType == "EDIT" || _strOperatorType == "EDITINPUT")
            {
                // In edit modes the customer's own row is excluded, so it does not count as a
                // duplicate of itself; an empty _str顾客ID falls back to int.MinValue so the
                // comparison still has a value.
                strWhere = strWhere + " and 顾客ID<>" + (_str顾客ID != "" ? _str顾客ID : int.MinValue.ToString());
            }
            ocs = biz_Customer.GetList(strWhere);
            if (ocs != null && ocs.objs != null && ocs.objs.Length > 0)
            {
                // A duplicate name is only a warning: OK continues the save and Cancel aborts it.
                // The prompt text also carries the _strOperatorType value.
                if (MessageBox.Show("该顾客已存在，确认要重新录入?" + _strOperatorType, "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) != DialogResult.OK)
                {
                    return false;
                }
            }

            // The barcode is checked only when one is entered, and unlike the name, a duplicate
            // barcode always stops the save.
            if (txt_条码.Text.Trim() != "")
            {
                strWhere = "条码='" + this.txt_条码.Text.Trim().Replace("'", "''") + "'";
                if (_strOperatorType == "EDIT" || _strOperatorType == "EDITINPUT")
                {
                    strWhere = strWhere + " and 顾客ID<>" + (_str顾客ID != "" ? _str顾客ID : int.MinValue.ToString());
                }
                ocs = biz_Customer.GetList(strWhere);
                if (ocs != null && ocs.objs != null && ocs.objs.Length > 0)
                {
                    MessageBox.Show("该条码已存在!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }

            if (ListCustomerAppend.Count > 0)
            {
                // When is_附加信息重复 returns true, Save returns false without touching the customer
                // object.
                if (is_附加信息重复())
                {
                    return false;
                }
            }
            #endregion

            // An existing object is reused, so any property this method does not assign keeps its
            // previous value.
            if (_oCustomer == null)
            {
                _oCustomer = new o_Customer();
            }

            try
            {
                #region 获取录入窗体上的相关信息并保存于客户对象中
                _oCustomer.是否正式会员 = this.chk_是否积分.Checked ? 1 : 0;
                if (_strOperatorType == "EDIT" || _strOperatorType == "EDITINPUT")
                {
                    strItem = "顾客ID";
                    // An empty _str顾客ID converts to int.MinValue here, matching the value used in
                    // the duplicate filters.
                    _oCustomer.顾客ID = Convert.ToInt32(_str顾客ID != "" ? _str顾客ID : int.MinValue.ToString());
                }
                strItem = "顾客名称";
                _oCustomer.顾客名称 = this.txt_顾客名称.Text;                            //顾客名称
                if (this.txt_拼音码.Text == "")
                {
                    // The generated pinyin code is written back to the text box, so the user sees
                    // it after saving.
                    this.txt_拼音码.Text = My_数据转换.ShuRuMa(txt_顾客名称.Text);
                }
                strItem = "拼音码";
                _oCustomer.拼音码 = this.txt_拼音码.Text;                            //拼音码
                strItem = "条码";
                _oCustomer.条码 = this.txt_条码.Text;                             //条码
                strItem = "证件号码";
                _oCustomer.证件号码 = this.txt_证件号码.Text;                          //证件号码
                strItem = "顾客类型";
                if (this.cb_顾客类型.SelectedValue != null)
                {
                    // With no type selected, 顾客类型ID is left as it was on _oCustomer.
                    _oCustomer.顾客类型ID = Convert.ToInt32(this.cb_顾客类型.SelectedValue.ToString());   //顾客类型
                }
                strItem = "所属区域";
                _oCustomer.所属区域 = this.txt_所属区域.Text;                          //所属区域
                strItem = "生日";
                // Empty text becomes DateTime.MinValue through a string round trip; unparsable
                // text throws and is reported as 生日.
                _oCustomer.生日 = Convert.ToDateTime(this.dtp_生日.Text == "" ? DateTime.MinValue.ToString() : this.dtp_生日.Text);         //生日
                // A non-empty entry that converts to 1900-01-01 is treated as bad input and sent
                // to the catch.
                if (_oCustomer.生日 == Convert.ToDateTime("1900-01-01") && this.dtp_生日.Text != "")
                {
                    throw new Exception();
                }
                strItem = "开户日期";
                _oCustomer.开户日期 = Convert.ToDateTime(this.dtp_开户日期.Text == "" ? DateTime.MinValue.ToString() : this.dtp_开户日期.Text);   //开户日期
                if (_oCustomer.开户日期 == Convert.ToDateTime("1900-01-01") && this.dtp_开户日期.Text != "")
                {
                    throw new Exception();
                }
                strItem = "联系电话";
                _oCustomer.联系电话 = this.txt_联系电话.Text;                             //联系电话
                strItem = "顾客地址";
                _oCustomer.顾客地址 = this.txt_顾客地址.Text;                         //顾客地址
                strItem = "期初应收额";
                // Convert.ToDecimal throws a FormatException on blank or non-numeric text, so each
                // amount box must hold a number.
                _oCustomer.期初应收额 = Convert.ToDecimal(this.txt_期初应收额.Text);     //期初应收
                strItem = "期初预收额";
                _oCustomer.期初预收额 = Convert.ToDecimal(this.txt_期初预收额.Text); //期初预收
                strItem = "预收款";
                _oCustomer.预收款 = Convert.ToDecimal(this.txt_预收款.Text);        //预收款
                strItem = "欠款限额";
                _oCustomer.欠款限额 = Convert.ToDecimal(this.txt_欠款限额.Text);        //欠款限额
                strItem = "是否允许欠款";
                _oCustomer.是否允许欠款 = this.chk_是否允许欠款.Checked ? 1 : 0;                  //是否允许欠款
                strItem = "默认顾客";
                // Only ever sets the flag to 1; when the label is blank, the value already on
                // _oCustomer is kept.
                if (lb_默认顾客.Text.Trim() != "") { _oCustomer.是否默认顾客 = 1; }        //默认顾客
                strItem = "顾客备注";
                _oCustomer.顾客备注 = this.txt_顾客备注.Text;                            //顾客备注
                strItem = "已停用";
                _oCustomer.已停用 = this.chk_已停用.Checked ? 1 : 0;            //停用
                strItem = "顾客分类";
                _oCustomer.顾客分类 = _CustomerTreeNumber;                      //顾客分类
                strItem = "选定价格";
                _oCustomer.选定价格 = cb_选定价格.Text;       //选定价格
                strItem = "传真";
                _oCustomer.传真号 = this.txt_传真.Text;                                 //传真
                strItem = "Email";
                _oCustomer.Email = this.txt_Email.Text;                              //EMAIL
                strItem = "QQ";
                _oCustomer.QQ = this.txt_QQ.Text;                                    //QQ
                strItem = "联系电话2";
                _oCustomer.联系方式2 = this.txt_联系电话2.Text;                           //联系电话2
                strItem = "默认业务员";
                // Convert.ToInt32 on a null SelectedValue returns 0, so no selection stores 0
                // rather than failing.
                _oCustomer.默认业务员ID = Convert.ToInt32(this.cb_默认业务员.SelectedValue);         //默认业务员
                strItem = "默认付款方式";
                _oCustomer.默认资产分类ID = Convert.ToInt32(this.cb_默认付款方式.SelectedValue);   //默认付款方式
                strItem = "联系人";
                _oCustomer.联系人 = this.txt_联系人.Text.Trim();                    //联系人
                #endregion
            }
            catch
            {
                // strItem names the last field reached, so a bad 欠款限额 value shows "欠款限额输入有误！".
                MessageBox.Show(strItem + "输入有误！");
                return false;
            }

            #region 保存信息
            bl_成功 = false;
            //根据新增还是修改界面执行的动作是要向数据库插入数据还是修改数据
            if (_strOperatorType == "ADD" || _strOperatorType == "ADDINPUT")
            {
                // New customers get 简码 and 助记码 copied from the pinyin code; the edit path leaves
                // both unchanged.
                _oCustomer.简码 = _oCustomer.拼音码;                         //简码
                _oCustomer.助记码 = _oCustomer.拼音码;
                int_新顾客ID = 0;

                #region 录入客户
                // Add reports the new customer's id through the ref argument.
                bl_成功 = biz_Customer.Add(_oCustomer, ref int_新顾客ID);
                if (!bl_成功)
                {
                    MessageBox.Show("新增顾客信息失败！");
                    return false;
                }
                // int_新顾客ID receives the new id from Add; it must be assigned before the extra
                // information rows are linked to it.
                _oCustomer.顾客ID = int_新顾客ID;
                if (ListCustomerAppend.Count > 0)
                {
                    // Each row is stamped with the new id. On the first failure, the method
                    // returns, and the customer and rows added before it are not removed here.
                    foreach (o_CustomerAppend o in ListCustomerAppend)
                    {
                        o.顾客ID = _oCustomer.顾客ID;
                        if (!biz_CustomerAppend.Add(o))
                        {
                            MessageBox.Show("保存顾客附加信息失败！");
                            return false;
                        }
                    }
                }
                #endregion
            }

            if (_strOperatorType == "EDIT" || _strOperatorType == "EDITINPUT")
            {
                // The edit path updates only the customer record; ListCustomerAppend is not
                // written here.
                bl_成功 = biz_Customer.Update(_oCustomer, "updateCustomer");
                if (!bl_成功)
                {
                    MessageBox.Show("修改顾客信息失败！");
                    return false;
                }
            }
            // If _strOperatorType is none of the four modes, nothing is stored and false is
            // returned.
            return bl_成功;

            #endregion
        }
        #endregion

        #region 自动生成顾客名称简码
        /// <summary>
        /// Runs when focus leaves the name box; it fills the pinyin code only when that box is
        /// empty, so a code the user typed is kept.
        /// </summary>
        private void txt_名称_Leave(object sender, EventArgs e)
        {
            //自动生成简码 
            if (txt_拼音码.Text == "")
            {
                txt_拼音码.Text = My_数据转换.ShuRuMa(txt_顾客名称.Text);
            }
            // The code is generated before trimming, so it is built from the untrimmed name text.
            txt_顾客名称.Text = txt_顾客名称.Text.Trim();
        }
        #endregion
    }
}
