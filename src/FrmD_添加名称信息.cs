/*
 * Lets the user enter a name and a description for a customer or a supplier, then either hands the
 * values back to the caller or writes them through the business layer. Before showing it, the
 * caller sets _OperatType, _is_新增资料, the owner ID strings and, for edits, the existing append
 * object. On load, ShowTexts checks that setup, disables the input panel if it is incomplete, and
 * fills the boxes. OK runs Save and closes only when Save returns true, because the designer
 * leaves btn_Ok's DialogResult as None.
 */
using System;
using System.Windows.Forms;
using Frame;
using Parameters;

namespace Common
{
    /// <summary>
    /// 添加供应商 或 顾客 对话框(公用)
    /// </summary>
    public partial class FrmD_添加名称信息 : FrmBaseDialog
    {
        /// <summary>
        /// Chooses customer or supplier and add or modify; ShowTexts treats the field's default
        /// value 0 as not set.
        /// </summary>
        public OperatType _OperatType;

        /// <summary>
        /// 供应商说明实例
        /// </summary>
        public o_SupplierAppend _oSupplierAppend;

        /// <summary>
        /// 顾客说明实例
        /// </summary>
        public o_CustomerAppend _oCustomerAppend;

        /// <summary>
        /// Owner IDs are kept as strings and turned into integers with DataType.strToInt when
        /// queries and records are built; an empty string means no owner was given.
        /// </summary>
        public string _ID_供应商;
        public string _ID_顾客;

        /// <summary>
        /// When true, Save does no duplicate check or database write; it only fills
        /// _oCustomerAppend or _oSupplierAppend, so the caller reads the result from those fields.
        /// </summary>
        public bool _is_新增资料;

        //信息ID
        string ID_信息;

        #region 初始化
        /// <summary>
        /// 构造(顾客或供应商)
        /// </summary>
        public FrmD_添加名称信息()
        {
            InitializeComponent();

            _ID_供应商 = "";
            _ID_顾客 = "";

            // ShowTexts sets this from the existing object's 信息ID, and the edit-mode duplicate
            // check uses it to skip that record.
            ID_信息 = "";
        }
        #endregion

        #region 对话框Event
        /// <summary>
        /// 页面载入
        /// </summary>
        private void FrmD_添加名称信息_Load(object sender, EventArgs e)
        {
            ShowTexts();

            txt_名称.Focus();
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // A failed Save leaves DialogResult unset, so the dialog stays open for correction.
            if (!Save()) { return; }

            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// 检查是否有输入
        /// </summary>
        private bool check_InPut()
        {
            // Whitespace-only text counts as empty; the name is checked first, so at most one
            // warning appears per click.
            if (txt_名称.Text.Trim() == "")
            {
                MessageBox.Show("名称不能为空", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txt_名称.Focus();
                return false;
            }
            else if (txt_信息.Text.Trim() == "")
            {
                MessageBox.Show("信息不能为空", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txt_信息.Focus();
                return false;
            }


            return true;
        }

        /// <summary>
        /// 保存
        /// </summary>
        private bool Save()
        {
            if (!check_InPut()) { return false; }

            if (_is_新增资料)
            {
                //顾客
                if (_OperatType == OperatType.Type_顾客新增详细信息 || _OperatType == OperatType.Type_顾客修改详细信息)
                {
                    if (_oCustomerAppend == null)
                    {
                        // Creates the object when the caller passed none, so the caller can always
                        // read the entered values back after OK.
                        _oCustomerAppend = new o_CustomerAppend();
                    }

                    _oCustomerAppend.名称 = txt_名称.Text;
                    _oCustomerAppend.信息 = txt_信息.Text;
                }

                //供应商
                if (_OperatType == OperatType.Type_供应商修改详细信息 || _OperatType == OperatType.Type_供应商新增详细信息)
                {
                    if (_oSupplierAppend == null)
                    {
                        _oSupplierAppend = new o_SupplierAppend();
                    }

                    _oSupplierAppend.名称 = txt_名称.Text;
                    _oSupplierAppend.信息 = txt_信息.Text;
                }

                return true;
            }

            //检查名称是否重复
            string operConds = "1=1";
            if (_OperatType == OperatType.Type_供应商修改详细信息)
            {
                // The condition starts as "1=1" so each branch can append " AND ..." clauses, and
                // single quotes in the name are doubled. For example, ID_信息 "7", 供应商ID 3 and name
                // O'Neil give "1=1 AND 信息ID <> 7 AND 供应商ID = 3 AND 名称 = 'O''Neil'", so keeping the
                // record's own name is not reported as a duplicate.
                operConds = operConds + " AND 信息ID <> " + ID_信息 + " AND 供应商ID = " + _oSupplierAppend.供应商ID.ToString() + " AND 名称 = '" + txt_名称.Text.Trim().Replace("'", "''") + "'";
            }
            if (_OperatType == OperatType.Type_顾客修改详细信息)
            {
                operConds = operConds + " AND 信息ID <> " + ID_信息 + " AND 顾客ID = " + _oCustomerAppend.顾客ID.ToString() + " AND 名称 = '" + txt_名称.Text.Trim().Replace("'", "''") + "'";
            }
            if (_OperatType == OperatType.Type_供应商新增详细信息)
            {
                operConds = operConds + " AND 供应商ID = " + DataType.strToInt(_ID_供应商).ToString() + " AND 名称 = '" + txt_名称.Text.Trim().Replace("'", "''") + "'";
            }
            if (_OperatType == OperatType.Type_顾客新增详细信息)
            {
                operConds = operConds + " AND 顾客ID = " + DataType.strToInt(_ID_顾客).ToString() + " AND 名称 = '" + txt_名称.Text.Trim().Replace("'", "''") + "'";
            }

            // Only the one matching the customer or supplier branch gets assigned before the final
            // add or modify call.
            o_SupplierAppend opApp = null;
            o_CustomerAppend ocApp = null;

            //顾客
            if (_OperatType == OperatType.Type_顾客新增详细信息 || _OperatType == OperatType.Type_顾客修改详细信息)
            {
                os_CustomerAppend os = biz_CustomerAppend.Query_osByCond(operConds);
                // Any returned row means the owner already has an entry with this name.
                if (os != null && os.objs != null && os.objs.Length > 0)
                {
                    MessageBox.Show("该名称已存在", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txt_名称.Focus();
                    return false;
                }

                ocApp = new o_CustomerAppend();
                ocApp.顾客ID = DataType.strToInt(_ID_顾客);
                ocApp.名称 = txt_名称.Text;
                ocApp.信息 = txt_信息.Text;

                // Copies the existing 信息ID so Modify updates that record rather than some other
                // one.
                if (_oCustomerAppend != null)
                {
                    ocApp.信息ID = _oCustomerAppend.信息ID;
                }
            }

            //供应商
            if (_OperatType == OperatType.Type_供应商修改详细信息 || _OperatType == OperatType.Type_供应商新增详细信息)
            {
                os_SupplierAppend os = biz_SupplierAppend.Query_osByCond(operConds);
                if (os != null && os.objs != null && os.objs.Length > 0)
                {
                    MessageBox.Show("该名称已存在", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txt_名称.Focus();
                    return false;
                }

                opApp = new o_SupplierAppend();
                opApp.供应商ID = DataType.strToInt(_ID_供应商);
                opApp.名称 = txt_名称.Text;
                opApp.信息 = txt_信息.Text;

                if (_oSupplierAppend != null)
                {
                    opApp.信息ID = _oSupplierAppend.信息ID;
                }
            }

            // Returns the business layer's result directly, so a failed add or modify also keeps
            // the dialog open.
            if (_OperatType == OperatType.Type_供应商新增详细信息)
            {
                return biz_SupplierAppend.Add(opApp);
            }
            else if (_OperatType == OperatType.Type_供应商修改详细信息)
            {
                return biz_SupplierAppend.Modify(opApp);
            }
            else if (_OperatType == OperatType.Type_顾客新增详细信息)
            {
                return biz_CustomerAppend.Add(ocApp);
            }
            else if (_OperatType == OperatType.Type_顾客修改详细信息)
            {
                return biz_CustomerAppend.Modify(ocApp);
            }
            else
            {
                // An unrecognised operation type saves nothing and reports failure.
                return false;
            }
        }
        #endregion

        #region 其他函数

        /// <summary>
        /// 显示TEXT属性显示到界面上
        /// </summary>
        private void ShowTexts()
        {
            // Clears the designer's placeholder text, so an empty label means the setup passed
            // every check.
            lb_Msg.Text = "";

            // Each failed setup check shows a message, disables panel_Main so only closing is
            // possible, and stops before any fields are filled.
            if (!_is_新增资料 && _ID_顾客 == "" && _ID_供应商 == "")
            {
                lb_Msg.Text = "未指定供应商或顾客";
                panel_Main.Enabled = false;
                return;
            }

            if (_OperatType == 0)
            {
                lb_Msg.Text = "未指定操作类型";
                panel_Main.Enabled = false;
                return;
            }

            if (_OperatType == OperatType.Type_顾客修改详细信息 && _oCustomerAppend == null)
            {
                lb_Msg.Text = "未指定要修改的顾客信息";
                panel_Main.Enabled = false;
                return;
            }

            if (_OperatType == OperatType.Type_供应商修改详细信息 && _oSupplierAppend == null)
            {
                lb_Msg.Text = "未指定要修改的供应商信息";
                panel_Main.Enabled = false;
                return;
            }

            if (_OperatType == OperatType.Type_供应商新增详细信息)
            {
                this.lb_Caption.Text = "新增供应商名称信息";
            }
            if (_OperatType == OperatType.Type_供应商修改详细信息)
            {
                this.lb_Caption.Text = "修改供应商名称信息";
            }
            if (_OperatType == OperatType.Type_顾客新增详细信息)
            {
                this.lb_Caption.Text = "新增顾客名称信息";
            }
            if (_OperatType == OperatType.Type_顾客修改详细信息)
            {
                this.lb_Caption.Text = "修改顾客名称信息";
            }

            //界面上显示信息
            if (_oCustomerAppend != null)
            {
                txt_名称.Text = _oCustomerAppend.名称;
                txt_信息.Text = _oCustomerAppend.信息;

                ID_信息 = _oCustomerAppend.信息ID.ToString();
            }

            if (_oSupplierAppend != null)
            {
                txt_名称.Text = _oSupplierAppend.名称;
                txt_信息.Text = _oSupplierAppend.信息;

                ID_信息 = _oSupplierAppend.信息ID.ToString();
            }
        }
        #endregion
    }

}
