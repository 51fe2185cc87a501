/*
 * A dialog that adds or edits one employee record and, in chain mode, whether that employee is
 * kept in this machine's salesperson ID list. Before showing it, the caller sets _strOperatorType
 * to "添加" or "修改", sets _oEmployee when editing, and may set _str_员工类型. Load calls ShowTexts to
 * fill the controls and record the employee's position in the comma-separated global str_本机业务员ID
 * list. OK calls Save, which validates, rejects duplicate names, rebuilds _oEmployee from the
 * controls and then adds it, or modifies it in a transaction that can also rename 销售员 on Piao_Out
 * rows. Only after that succeeds does Save_本机使用的业务员 rewrite and persist the ID list.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Parameters;
using Frame;

namespace Common
{
    public class FrmD_InputEmployee : FrmBaseDialog
    {
       /// <summary>
       /// ShowTexts and Save compare this mode against the literals "添加" and "修改". A blank value
       /// disables the main panel, and any other value makes Save return false.
       /// </summary>
       public string _strOperatorType = "";
       /// <summary>
       /// When editing, this is the record to show. Save replaces it with a new object built from
       /// the controls, and Save_本机使用的业务员 then reads 员工ID from that new object.
       /// </summary>
       public o_Employee _oEmployee = null;
       private string _strObjectName = "用户";
       /// <summary>
       /// Read only in add mode. Each of the substrings 采购, 销售 and 库存 pre-checks its permission
       /// box, so "采购销售" checks two boxes.
       /// </summary>
       public string _str_员工类型 = "";
       /// <summary>
       /// Position of this employee's ID in the split str_本机业务员ID, or -1 if it is absent. Get_是本机设置
       /// sets it at load, and Save_本机使用的业务员 uses it to decide whether to append or remove the ID.
       /// </summary>
       public Int32 int_存在本机使用数组下标 = -1;

       private System.ComponentModel.IContainer components = null;
       private System.Windows.Forms.Label lb_Msg;
       private System.Windows.Forms.Label lb_姓名;
       private Frame.TextNumBox txt_姓名;
       private System.Windows.Forms.Label lb_性别;
       private System.Windows.Forms.Label lb_职务;
       private Frame.TextNumBox txt_职务;
       private System.Windows.Forms.Label lb_身份证号;
       private Frame.TextNumBox txt_身份证号;
       private System.Windows.Forms.Label lb_联系电话;
       private Frame.TextNumBox txt_联系电话;
       private DevComponents.Editors.DateTimeAdv.DateTimeInput dtp_出生日期;
       private System.Windows.Forms.Label lb_员工ID;
       private Frame.TextNumBox txt_员工ID;
       private System.Windows.Forms.Label lb_住址;
       private Frame.TextNumBox txt_住址;
       private System.Windows.Forms.Label lb_出生日期;
       private System.Windows.Forms.Label lb_备注;
       private Frame.TextNumBox txt_备注;
       private DevComponents.DotNetBar.Controls.ComboBoxEx cb_性别;
       private System.Windows.Forms.Label label1;
       private System.Windows.Forms.Label label2;
       private System.Windows.Forms.CheckBox chk_采购管理权;
       private System.Windows.Forms.CheckBox chk_销售管理权;
       private System.Windows.Forms.CheckBox chk_库存管理权;
       private Frame.TextNumBox txt_提成比例;
       private System.Windows.Forms.CheckBox chk_本地使用;

       public FrmD_InputEmployee()
        {
            InitializeComponent();
            _str_员工类型 = "";
        }

        private void FrmD_InputEmployee_Load(object sender, EventArgs e)
        {
           ShowTexts();
           txt_备注.Focus();
           txt_备注.SelectAll();
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // A failed Save leaves the dialog open for correction. The local-salesperson list is
            // saved only after Add has given a new employee its 员工ID, or the edit was committed.
            if (!Save()) return;
            Save_本机使用的业务员();
            DialogResult = DialogResult.OK;
            Close();
        }

        #region【显示界面】
        /// <summary>
        /// Defaults are set first and then overwritten from _oEmployee. In add mode a non-null
        /// _oEmployee acts as a template. The type-based checks can only set permission boxes,
        /// never clear them.
        /// </summary>
        private void ShowTexts()
        {
            lb_Msg.Text = "";
            if (_strOperatorType.Trim() == "")
            {
                lb_Msg.Text = "未指定操作类型";
                panel_Main.Enabled = false;
                return;
            }

            // For example, "修改" + "用户" + "信息" gives the caption "修改用户信息".
            lb_Caption.Text = _strOperatorType + _strObjectName + "信息";

            if (_strOperatorType == "修改" && _oEmployee == null)
            {
                lb_Msg.Text = "未指定要修改的员工";
                panel_Main.Enabled = false;
                return;
            }

            // Index 0 is "男" in the item list.
            cb_性别.SelectedIndex = 0;
            txt_提成比例.Text = "0";

            if (_oEmployee != null)
            {
                txt_姓名.Text = _oEmployee.姓名.ToString();
                txt_员工ID.Text = _oEmployee.员工ID.ToString();
                cb_性别.Text = _oEmployee.性别.ToString();
                txt_职务.Text = _oEmployee.职务.ToString();
                txt_身份证号.Text = _oEmployee.身份证号.ToString();
                txt_联系电话.Text = _oEmployee.联系电话.ToString();
                txt_住址.Text = _oEmployee.住址.ToString();
                dtp_出生日期.Text = _oEmployee.出生日期.ToString();
                txt_备注.Text = _oEmployee.备注.ToString();

                if (_oEmployee.采购管理权 == 1) chk_采购管理权.Checked = true;
                else chk_采购管理权.Checked = false;

                if (_oEmployee.销售管理权 == 1) chk_销售管理权.Checked = true;
                else chk_销售管理权.Checked = false;

                if (_oEmployee.库存管理权 == 1) chk_库存管理权.Checked = true;
                else chk_库存管理权.Checked = false;

                // "f2" shows two decimals, so 5 appears as "5.00". Setting Text fires the range
                // handler for 提成比例.
                txt_提成比例.Text = _oEmployee.提成比例.ToString("f2");
            }

            if (_strOperatorType == "添加")
            {
                if (_str_员工类型.Contains("采购")) chk_采购管理权.Checked = true;
                if (_str_员工类型.Contains("销售")) chk_销售管理权.Checked = true;
                if (_str_员工类型.Contains("库存")) chk_库存管理权.Checked = true;
            }

            // This must run after the permission boxes are set, because it reads
            // chk_销售管理权.Checked.
            Get_是本机设置();//判断是否是本机用户 
        }
        #endregion


        #region【保存】
        private bool Save()
        {
            if (txt_姓名.Text.Trim() == "")
            {
                MessageBox.Show("【姓名】不能为空", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txt_姓名.Focus();
                return false;
            }
            // Single quotes are doubled, so O'Neil becomes 姓名='O''Neil'. In edit mode the
            // employee's own row is excluded, so keeping the same name does not count as a
            // duplicate.
            string str_条件 = "姓名='" + txt_姓名.Text.Trim().Replace("'", "''") + "'";
            if (_strOperatorType == "修改")
                str_条件 = str_条件 + " and 员工ID<>" + (txt_员工ID.Text != "" ? txt_员工ID.Text : int.MinValue.ToString());

            os_Employee os = biz_Employee.Query_osByCond(str_条件);
            if (os != null && os.objs != null && os.objs.Length > 0)
            {
                MessageBox.Show("已存在该名称的员工，请重新输入", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txt_姓名.Focus();
                return false;
            }

            // str_字段 names the field currently being converted, so the catch can report it; a bad
            // date gives "出生日期输入有误".
            string str_字段 = "";
            _oEmployee = new o_Employee();

            try
            {
                if (_strOperatorType == "修改")
                {
                    str_字段 = "员工ID";
                    _oEmployee.员工ID = int.Parse(txt_员工ID.Text != "" ? txt_员工ID.Text : int.MinValue.ToString());
                }

                str_字段 = "姓名";
                _oEmployee.姓名 = txt_姓名.Text;
                str_字段 = "性别";
                _oEmployee.性别 = cb_性别.Text;
                str_字段 = "职务";
                _oEmployee.职务 = txt_职务.Text;
                str_字段 = "身份证号";
                _oEmployee.身份证号 = txt_身份证号.Text;
                str_字段 = "联系电话";
                _oEmployee.联系电话 = txt_联系电话.Text;
                str_字段 = "住址";
                _oEmployee.住址 = txt_住址.Text;
                str_字段 = "出生日期";
                // An empty date box parses as DateTime.MinValue (no birth date). A typed date below
                // 1753-01-01 is treated as an input error on 出生日期.
                _oEmployee.出生日期 = DateTime.Parse(dtp_出生日期.Text != "" ? dtp_出生日期.Text : DateTime.MinValue.ToString("yyyy-MM-dd"));
                if (_oEmployee.出生日期 < Convert.ToDateTime("1753-01-01") && dtp_出生日期.Text != "")
                    throw new Exception();
                str_字段 = "备注";
                _oEmployee.备注 = txt_备注.Text;

                str_字段 = "采购管理权";
                if (chk_采购管理权.Checked) _oEmployee.采购管理权 = 1;
                else _oEmployee.采购管理权 = 0;

                str_字段 = "销售管理权";
                if (chk_销售管理权.Checked) _oEmployee.销售管理权 = 1;
                else _oEmployee.销售管理权 = 0;

                str_字段 = "库存管理权";
                if (chk_库存管理权.Checked) _oEmployee.库存管理权 = 1;
                else _oEmployee.库存管理权 = 0;

                str_字段 = "提成比例";
                _oEmployee.提成比例 = DataType.decimal_from_obj(txt_提成比例.Text);
            }
            catch
            {
                MessageBox.Show(str_字段 + "输入有误");
                return false;
            }

            bool bl_成功 = false;
            if (_strOperatorType == "添加")
            {
                bl_成功 = biz_Employee.Add(_oEmployee);
                if (!bl_成功)
                {
                    MessageBox.Show("添加员工失败！");
                    return false;
                }
            }

            // A mode other than 添加 or 修改 returns false here and leaves the dialog open.
            if (_strOperatorType != "修改") return bl_成功;

            // The stored row is read again to compare the old name. If the row is gone, Save stops
            // before any write.
            o_Employee o_原员工 = biz_Employee.Query_oByID(_oEmployee.员工ID.ToString());
            if (o_原员工 == null)
            {
                MessageBox.Show("修改的员工已不存在，请刷新后重试");
                return false;
            }

            // "不处理" leaves Piao_Out unchanged. Any other choice renames matching rows, and "仅本月"
            // narrows the rename by date.
            string str_票名称处理方式 = "不处理";
            if (o_原员工.姓名 != _oEmployee.姓名)
            {
                // The sub-dialog appears only when the name changed and a Piao_Out row still
                // carries the old name as 销售员. Cancel in the sub-dialog aborts the whole save.
                o_Piao_Out pok = biz_Piao_Out.Query_oByCond("销售员='" + (o_原员工.姓名 ?? "").Replace("'", "''") + "'");
                if (pok != null)
                {
                    FrmD_InputEmployee_名称重复 frm = new FrmD_InputEmployee_名称重复();
                    if (frm.ShowDialog() == DialogResult.Cancel) return false;
                    str_票名称处理方式 = frm.str_票名称处理方式;
                }
            }

            try
            {
                // The ticket rename and the employee modify share one transaction. A false result
                // from Modify is thrown so that RollBack also undoes the rename.
                Frame.Database.base_db.dbFunction.BeginTransaction();
                if (str_票名称处理方式 != "不处理")
                {
                    string sql = "update Piao_Out set 销售员='" + (_oEmployee.姓名 ?? "").Replace("'", "''") + "' where 销售员='" + (o_原员工.姓名 ?? "").Replace("'", "''") + "'";
                    // "仅本月" limits the rename to tickets dated on or after the first day of this month.
                    if (str_票名称处理方式 == "仅本月")
                        sql = sql + " and 日期>='" + DateTime.Now.ToString("yyyy-MM-01") + "'";
                    Frame.Database.base_db.dbFunction.ExecuteSQL(sql);
                }

                bl_成功 = biz_Employee.Modify(_oEmployee);
                if (!bl_成功) throw new Exception("修改员工失败");
                Frame.Database.base_db.dbFunction.Commit();
                return true;
            }
            catch (System.Exception ex)
            {
                // No message is shown here, and the dialog stays open.
                Frame.Database.base_db.dbFunction.RollBack(ex);
                return false;
            }
        }
        #endregion


        #region【业务快捷键】
        private void txt_员工备注_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter in 备注 behaves like clicking OK.
            if (e.KeyCode == Keys.Enter) btn_Ok.PerformClick();
        }
        #endregion

        #region【提成比例输入控制】
        /// <summary>
        /// The value is clamped to 0–100; a value parsed as 150 becomes "100", and one parsed as -5
        /// becomes "0". Setting Text inside this handler raises it again, and that second pass sees
        /// an in-range value and changes nothing.
        /// </summary>
        private void txt_提成比例_TextChanged(object sender, EventArgs e)
        {
            decimal d_提成比例 = 0;

                d_提成比例 = DataType.decimal_from_obj(txt_提成比例.Text); //得到decimal数据格式的提成比例

                if (d_提成比例 > 100)
                {
                    txt_提成比例.Text = "100";
                }
                
                if (d_提成比例 < 0)
                {
                    txt_提成比例.Text = "0";
                }

                // If the text still contains a minus sign after clamping, it is rewritten from the
                // negated value with two decimals.
                if (txt_提成比例.Text.Contains("-"))
                {
                    d_提成比例 = -d_提成比例;
                    txt_提成比例.Text = d_提成比例.ToString("f2"); //格式化数据;
                }
                
        }
        #endregion


        #region 根据销售管理权 控制是否允许本机使用
        /// <summary>
        /// In chain mode, clearing 销售 also clears and disables 本机使用, so only sales-enabled
        /// employees can go into the local list. Re-checking 销售 re-enables 本机使用 but does not tick
        /// it.
        /// </summary>
        private void chk_销售管理权_CheckedChanged(object sender, EventArgs e)
        {
            if (Frame.global_Set.is_连锁模式)
            {
                if (! chk_销售管理权.Checked)
                {
                    chk_本地使用.Enabled = false;
                    chk_本地使用.Checked = false;
                }
                else
                {
                    chk_本地使用.Enabled = true;
                }
            }
        }
        #endregion


        #region 是否已设置本机使用
        /// <summary>
        /// Outside chain mode the box is hidden, and Save_本机使用的业务员 returns early. For the list
        /// "3,7,12" and ID 7, the index is 1. An empty list splits into one empty entry, which
        /// matches no ID.
        /// </summary>
        private void Get_是本机设置()
        {
            if (Frame.global_Set.is_连锁模式)
            {
                if (_oEmployee != null)
                {
                    string[] array_id = Frame.global_Set.str_本机业务员ID.Split(',');
                    int_存在本机使用数组下标 = -1;
                    for (Int32 int_id = 0; int_id < array_id.Length; int_id++)
                    {
                        if (array_id[int_id] == _oEmployee.员工ID.ToString())
                        {
                            int_存在本机使用数组下标 = int_id;
                            break;
                        }
                    }
                }
                chk_本地使用.Checked = ((int_存在本机使用数组下标 == -1) ? false : true);
                // An unchanged, unchecked sales box raises no CheckedChanged, so its rule is set here.
                chk_本地使用.Enabled = chk_销售管理权.Checked;
                return;
            }

            chk_本地使用.Visible = false;
        }
        #endregion

        #region 保存本机使用的业务员
        /// <summary>
        /// The list is appended to only when the box is newly checked: "3,7" with ID 12 becomes
        /// "3,7,12", and "" becomes "12". A newly cleared box rebuilds the list without the stored
        /// index, so index 1 of "3,7,12" gives "3,12". That index was taken at load time, so the
        /// global list must not change while the dialog is open.
        /// </summary>
        private Boolean Save_本机使用的业务员()
        {
            if (!Frame.global_Set.is_连锁模式) return true;

            String[] array_id_new ;
            String str_id_new = "";
            if (chk_本地使用.Checked && int_存在本机使用数组下标 == -1) //修改后在本机使用
            {
                if (Frame.global_Set.str_本机业务员ID != "") Frame.global_Set.str_本机业务员ID += ",";
                Frame.global_Set.str_本机业务员ID += _oEmployee.员工ID.ToString();
            }

            if (!chk_本地使用.Checked && int_存在本机使用数组下标 >= 0) //除去本机使用
            {
                array_id_new = Frame.global_Set.str_本机业务员ID.Split(',');
                for (Int32 int_id = 0; int_id < array_id_new.Length; int_id++)
                {
                    if (int_id == int_存在本机使用数组下标) continue;
                    if (str_id_new != "") str_id_new += ",";
                    str_id_new += array_id_new[int_id];
                }
                Frame.global_Set.str_本机业务员ID = str_id_new;
            }

            // Settings are saved even when nothing changed. A failed save only shows a message and
            // still returns true, so the dialog closes with OK.
            if (!Frame.global_Set.SaveAll_LocalSetting())
                MessageBox.Show("保存本机使用的业务员失败。");
            return true;
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout for the dialog. btn_Ok has DialogResult None so that clicking it does not close
        /// the form; btn_Ok_Click closes the form only after a successful save.
        /// </summary>
        private void InitializeComponent()
        {
            this.lb_Msg = new System.Windows.Forms.Label();
            this.lb_姓名 = new System.Windows.Forms.Label();
            this.txt_姓名 = new Frame.TextNumBox();
            this.lb_性别 = new System.Windows.Forms.Label();
            this.lb_职务 = new System.Windows.Forms.Label();
            this.txt_职务 = new Frame.TextNumBox();
            this.lb_身份证号 = new System.Windows.Forms.Label();
            this.txt_身份证号 = new Frame.TextNumBox();
            this.lb_联系电话 = new System.Windows.Forms.Label();
            this.txt_联系电话 = new Frame.TextNumBox();
            this.dtp_出生日期 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.lb_员工ID = new System.Windows.Forms.Label();
            this.txt_员工ID = new Frame.TextNumBox();
            this.lb_住址 = new System.Windows.Forms.Label();
            this.txt_住址 = new Frame.TextNumBox();
            this.lb_出生日期 = new System.Windows.Forms.Label();
            this.lb_备注 = new System.Windows.Forms.Label();
            this.txt_备注 = new Frame.TextNumBox();
            this.cb_性别 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.chk_采购管理权 = new System.Windows.Forms.CheckBox();
            this.chk_销售管理权 = new System.Windows.Forms.CheckBox();
            this.chk_库存管理权 = new System.Windows.Forms.CheckBox();
            this.txt_提成比例 = new Frame.TextNumBox();
            this.chk_本地使用 = new System.Windows.Forms.CheckBox();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_出生日期)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Location = new System.Drawing.Point(152, 9);
            this.btn_Cancel.Size = new System.Drawing.Size(117, 35);
            // 
            // btn_Ok
            // 
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Ok.Location = new System.Drawing.Point(28, 9);
            this.btn_Ok.Size = new System.Drawing.Size(117, 35);
            this.btn_Ok.TabIndex = 0;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Controls.Add(this.lb_Msg);
            this.panel_Bottom.Location = new System.Drawing.Point(0, 243);
            this.panel_Bottom.Size = new System.Drawing.Size(603, 51);
            this.panel_Bottom.TabIndex = 12;
            this.panel_Bottom.Controls.SetChildIndex(this.lb_Msg, 0);
            this.panel_Bottom.Controls.SetChildIndex(this.panel_BottomBtn, 0);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(322, 0);
            this.panel_BottomBtn.Size = new System.Drawing.Size(281, 51);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(603, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(490, 0);
            this.panel_Close.Size = new System.Drawing.Size(113, 40);
            // 
            // btn_Close
            // 
            this.btn_Close.Size = new System.Drawing.Size(105, 26);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(603, 40);
            this.lb_Caption.Text = "员工信息";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.txt_员工ID);
            this.panel_Main.Controls.Add(this.cb_性别);
            this.panel_Main.Controls.Add(this.txt_姓名);
            this.panel_Main.Controls.Add(this.chk_本地使用);
            this.panel_Main.Controls.Add(this.chk_销售管理权);
            this.panel_Main.Controls.Add(this.chk_采购管理权);
            this.panel_Main.Controls.Add(this.label1);
            this.panel_Main.Controls.Add(this.dtp_出生日期);
            this.panel_Main.Controls.Add(this.lb_出生日期);
            this.panel_Main.Controls.Add(this.chk_库存管理权);
            this.panel_Main.Controls.Add(this.lb_住址);
            this.panel_Main.Controls.Add(this.txt_住址);
            this.panel_Main.Controls.Add(this.lb_姓名);
            this.panel_Main.Controls.Add(this.lb_联系电话);
            this.panel_Main.Controls.Add(this.lb_备注);
            this.panel_Main.Controls.Add(this.lb_性别);
            this.panel_Main.Controls.Add(this.lb_员工ID);
            this.panel_Main.Controls.Add(this.txt_备注);
            this.panel_Main.Controls.Add(this.txt_提成比例);
            this.panel_Main.Controls.Add(this.lb_职务);
            this.panel_Main.Controls.Add(this.label2);
            this.panel_Main.Controls.Add(this.txt_职务);
            this.panel_Main.Controls.Add(this.lb_身份证号);
            this.panel_Main.Controls.Add(this.txt_联系电话);
            this.panel_Main.Controls.Add(this.txt_身份证号);
            this.panel_Main.Size = new System.Drawing.Size(603, 294);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.TabIndex = 0;
            this.panel_Main.Controls.SetChildIndex(this.txt_身份证号, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_联系电话, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_身份证号, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_职务, 0);
            this.panel_Main.Controls.SetChildIndex(this.label2, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_职务, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_提成比例, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_备注, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_员工ID, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_性别, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_备注, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_联系电话, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_姓名, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_住址, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_住址, 0);
            this.panel_Main.Controls.SetChildIndex(this.chk_库存管理权, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_出生日期, 0);
            this.panel_Main.Controls.SetChildIndex(this.dtp_出生日期, 0);
            this.panel_Main.Controls.SetChildIndex(this.label1, 0);
            this.panel_Main.Controls.SetChildIndex(this.chk_采购管理权, 0);
            this.panel_Main.Controls.SetChildIndex(this.chk_销售管理权, 0);
            this.panel_Main.Controls.SetChildIndex(this.chk_本地使用, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_姓名, 0);
            this.panel_Main.Controls.SetChildIndex(this.cb_性别, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_员工ID, 0);
            // 
            // lb_Msg
            // 
            this.lb_Msg.AutoSize = true;
            this.lb_Msg.Location = new System.Drawing.Point(14, 19);
            this.lb_Msg.Name = "lb_Msg";
            this.lb_Msg.Size = new System.Drawing.Size(49, 14);
            this.lb_Msg.TabIndex = 6;
            this.lb_Msg.Text = "lb_Msg";
            // 
            // lb_姓名
            // 
            this.lb_姓名.Location = new System.Drawing.Point(45, 18);
            this.lb_姓名.Name = "lb_姓名";
            this.lb_姓名.Size = new System.Drawing.Size(51, 20);
            this.lb_姓名.TabIndex = 38;
            this.lb_姓名.Text = "姓名";
            this.lb_姓名.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_姓名
            // 
            this.txt_姓名.allowDown = true;
            this.txt_姓名.allowEnter = true;
            this.txt_姓名.AllowNegative = true;
            this.txt_姓名.allowUp = true;
            this.txt_姓名.Border.Class = "TextBoxBorder";
            this.txt_姓名.DecimalPlaces = 0;
            this.txt_姓名.FocusHighlightEnabled = true;
            this.txt_姓名.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不控制;
            this.txt_姓名.InputType = Frame.TextNumBox.enumInputType.String;
            this.txt_姓名.Location = new System.Drawing.Point(100, 15);
            this.txt_姓名.MaxLength = 20;
            this.txt_姓名.Name = "txt_姓名";
            this.txt_姓名.Size = new System.Drawing.Size(187, 23);
            this.txt_姓名.TabIndex = 0;
            // 
            // lb_性别
            // 
            this.lb_性别.Location = new System.Drawing.Point(48, 46);
            this.lb_性别.Name = "lb_性别";
            this.lb_性别.Size = new System.Drawing.Size(48, 21);
            this.lb_性别.TabIndex = 39;
            this.lb_性别.Text = "性别";
            this.lb_性别.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lb_职务
            // 
            this.lb_职务.Location = new System.Drawing.Point(280, 18);
            this.lb_职务.Name = "lb_职务";
            this.lb_职务.Size = new System.Drawing.Size(94, 21);
            this.lb_职务.TabIndex = 45;
            this.lb_职务.Text = "职务";
            this.lb_职务.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_职务
            // 
            this.txt_职务.allowDown = true;
            this.txt_职务.allowEnter = true;
            this.txt_职务.AllowNegative = true;
            this.txt_职务.allowUp = true;
            this.txt_职务.Border.Class = "TextBoxBorder";
            this.txt_职务.DecimalPlaces = 0;
            this.txt_职务.FocusHighlightEnabled = true;
            this.txt_职务.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不控制;
            this.txt_职务.InputType = Frame.TextNumBox.enumInputType.String;
            this.txt_职务.Location = new System.Drawing.Point(378, 15);
            this.txt_职务.MaxLength = 10;
            this.txt_职务.Name = "txt_职务";
            this.txt_职务.Size = new System.Drawing.Size(187, 23);
            this.txt_职务.TabIndex = 7;
            // 
            // lb_身份证号
            // 
            this.lb_身份证号.Location = new System.Drawing.Point(279, 46);
            this.lb_身份证号.Name = "lb_身份证号";
            this.lb_身份证号.Size = new System.Drawing.Size(94, 20);
            this.lb_身份证号.TabIndex = 47;
            this.lb_身份证号.Text = "身份证号";
            this.lb_身份证号.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_身份证号
            // 
            this.txt_身份证号.allowDown = true;
            this.txt_身份证号.allowEnter = true;
            this.txt_身份证号.AllowNegative = true;
            this.txt_身份证号.allowUp = true;
            this.txt_身份证号.Border.Class = "TextBoxBorder";
            this.txt_身份证号.DecimalPlaces = 0;
            this.txt_身份证号.FocusHighlightEnabled = true;
            this.txt_身份证号.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txt_身份证号.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不控制;
            this.txt_身份证号.InputType = Frame.TextNumBox.enumInputType.String;
            this.txt_身份证号.Location = new System.Drawing.Point(378, 44);
            this.txt_身份证号.MaxLength = 18;
            this.txt_身份证号.Name = "txt_身份证号";
            this.txt_身份证号.Size = new System.Drawing.Size(187, 23);
            this.txt_身份证号.TabIndex = 8;
            // 
            // lb_联系电话
            // 
            this.lb_联系电话.Location = new System.Drawing.Point(2, 134);
            this.lb_联系电话.Name = "lb_联系电话";
            this.lb_联系电话.Size = new System.Drawing.Size(94, 21);
            this.lb_联系电话.TabIndex = 49;
            this.lb_联系电话.Text = "联系电话";
            this.lb_联系电话.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_联系电话
            // 
            this.txt_联系电话.allowDown = true;
            this.txt_联系电话.allowEnter = true;
            this.txt_联系电话.AllowNegative = true;
            this.txt_联系电话.allowUp = true;
            this.txt_联系电话.Border.Class = "TextBoxBorder";
            this.txt_联系电话.DecimalPlaces = 0;
            this.txt_联系电话.FocusHighlightEnabled = true;
            this.txt_联系电话.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txt_联系电话.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不控制;
            this.txt_联系电话.InputType = Frame.TextNumBox.enumInputType.String;
            this.txt_联系电话.Location = new System.Drawing.Point(100, 131);
            this.txt_联系电话.MaxLength = 30;
            this.txt_联系电话.Name = "txt_联系电话";
            this.txt_联系电话.Size = new System.Drawing.Size(187, 23);
            this.txt_联系电话.TabIndex = 4;
            // 
            // dtp_出生日期
            // 
            this.dtp_出生日期.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtp_出生日期.FocusHighlightEnabled = true;
            this.dtp_出生日期.Font = new System.Drawing.Font("宋体", 10F);
            this.dtp_出生日期.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.dtp_出生日期.Location = new System.Drawing.Point(100, 73);
            this.dtp_出生日期.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.dtp_出生日期.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.dtp_出生日期.MonthCalendar.BackgroundStyle.Class = "";
            this.dtp_出生日期.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.dtp_出生日期.MonthCalendar.DisplayMonth = new System.DateTime(2010, 6, 1, 0, 0, 0, 0);
            this.dtp_出生日期.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dtp_出生日期.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.dtp_出生日期.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.dtp_出生日期.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dtp_出生日期.Name = "dtp_出生日期";
            this.dtp_出生日期.Size = new System.Drawing.Size(187, 23);
            this.dtp_出生日期.TabIndex = 2;
            // 
            // lb_员工ID
            // 
            this.lb_员工ID.Location = new System.Drawing.Point(3, 3);
            this.lb_员工ID.Name = "lb_员工ID";
            this.lb_员工ID.Size = new System.Drawing.Size(61, 21);
            this.lb_员工ID.TabIndex = 51;
            this.lb_员工ID.Text = "员工ID";
            this.lb_员工ID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lb_员工ID.Visible = false;
            // 
            // txt_员工ID
            // 
            this.txt_员工ID.allowDown = true;
            this.txt_员工ID.allowEnter = true;
            this.txt_员工ID.AllowNegative = true;
            this.txt_员工ID.allowUp = true;
            this.txt_员工ID.Border.Class = "TextBoxBorder";
            this.txt_员工ID.DecimalPlaces = 0;
            this.txt_员工ID.FocusHighlightEnabled = true;
            this.txt_员工ID.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不控制;
            this.txt_员工ID.InputType = Frame.TextNumBox.enumInputType.String;
            this.txt_员工ID.Location = new System.Drawing.Point(12, 19);
            this.txt_员工ID.Name = "txt_员工ID";
            this.txt_员工ID.Size = new System.Drawing.Size(32, 23);
            this.txt_员工ID.TabIndex = 14;
            this.txt_员工ID.Visible = false;
            // 
            // lb_住址
            // 
            this.lb_住址.Location = new System.Drawing.Point(2, 186);
            this.lb_住址.Name = "lb_住址";
            this.lb_住址.Size = new System.Drawing.Size(94, 20);
            this.lb_住址.TabIndex = 54;
            this.lb_住址.Text = "住址";
            this.lb_住址.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_住址
            // 
            this.txt_住址.allowDown = true;
            this.txt_住址.allowEnter = true;
            this.txt_住址.AllowNegative = true;
            this.txt_住址.allowUp = true;
            this.txt_住址.Border.Class = "TextBoxBorder";
            this.txt_住址.DecimalPlaces = 0;
            this.txt_住址.FocusHighlightEnabled = true;
            this.txt_住址.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不控制;
            this.txt_住址.InputType = Frame.TextNumBox.enumInputType.String;
            this.txt_住址.Location = new System.Drawing.Point(100, 183);
            this.txt_住址.MaxLength = 25;
            this.txt_住址.Name = "txt_住址";
            this.txt_住址.Size = new System.Drawing.Size(476, 23);
            this.txt_住址.TabIndex = 5;
            // 
            // lb_出生日期
            // 
            this.lb_出生日期.Location = new System.Drawing.Point(2, 74);
            this.lb_出生日期.Name = "lb_出生日期";
            this.lb_出生日期.Size = new System.Drawing.Size(94, 20);
            this.lb_出生日期.TabIndex = 57;
            this.lb_出生日期.Text = "出生日期";
            this.lb_出生日期.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lb_备注
            // 
            this.lb_备注.Location = new System.Drawing.Point(2, 215);
            this.lb_备注.Name = "lb_备注";
            this.lb_备注.Size = new System.Drawing.Size(94, 20);
            this.lb_备注.TabIndex = 64;
            this.lb_备注.Text = "备注";
            this.lb_备注.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_备注
            // 
            this.txt_备注.allowDown = true;
            this.txt_备注.allowEnter = true;
            this.txt_备注.AllowNegative = true;
            this.txt_备注.allowUp = true;
            this.txt_备注.Border.Class = "TextBoxBorder";
            this.txt_备注.DecimalPlaces = 0;
            this.txt_备注.FocusHighlightEnabled = true;
            this.txt_备注.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不控制;
            this.txt_备注.InputType = Frame.TextNumBox.enumInputType.String;
            this.txt_备注.Location = new System.Drawing.Point(100, 212);
            this.txt_备注.MaxLength = 50;
            this.txt_备注.Name = "txt_备注";
            this.txt_备注.Size = new System.Drawing.Size(476, 23);
            this.txt_备注.TabIndex = 6;
            this.txt_备注.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_员工备注_KeyDown);
            // 
            // cb_性别
            // 
            this.cb_性别.DisplayMember = "Text";
            this.cb_性别.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_性别.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_性别.FormattingEnabled = true;
            this.cb_性别.ItemHeight = 17;
            this.cb_性别.Items.AddRange(new object[] {
            "男",
            "女"});
            this.cb_性别.Location = new System.Drawing.Point(100, 44);
            this.cb_性别.Name = "cb_性别";
            this.cb_性别.Size = new System.Drawing.Size(187, 23);
            this.cb_性别.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_性别.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.label1.Location = new System.Drawing.Point(289, 104);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(16, 20);
            this.label1.TabIndex = 67;
            this.label1.Text = "%";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(2, 105);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(94, 20);
            this.label2.TabIndex = 47;
            this.label2.Text = "提成比例";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chk_采购管理权
            // 
            this.chk_采购管理权.AutoSize = true;
            this.chk_采购管理权.Location = new System.Drawing.Point(381, 88);
            this.chk_采购管理权.Name = "chk_采购管理权";
            this.chk_采购管理权.Size = new System.Drawing.Size(68, 18);
            this.chk_采购管理权.TabIndex = 9;
            this.chk_采购管理权.Text = "采购";
            this.chk_采购管理权.UseVisualStyleBackColor = true;
            // 
            // chk_销售管理权
            // 
            this.chk_销售管理权.AutoSize = true;
            this.chk_销售管理权.Location = new System.Drawing.Point(381, 112);
            this.chk_销售管理权.Name = "chk_销售管理权";
            this.chk_销售管理权.Size = new System.Drawing.Size(68, 18);
            this.chk_销售管理权.TabIndex = 10;
            this.chk_销售管理权.Text = "销售";
            this.chk_销售管理权.UseVisualStyleBackColor = true;
            this.chk_销售管理权.CheckedChanged += new System.EventHandler(this.chk_销售管理权_CheckedChanged);
            // 
            // chk_库存管理权
            // 
            this.chk_库存管理权.AutoSize = true;
            this.chk_库存管理权.Location = new System.Drawing.Point(381, 136);
            this.chk_库存管理权.Name = "chk_库存管理权";
            this.chk_库存管理权.Size = new System.Drawing.Size(68, 18);
            this.chk_库存管理权.TabIndex = 11;
            this.chk_库存管理权.Text = "库存";
            this.chk_库存管理权.UseVisualStyleBackColor = true;
            // 
            // txt_提成比例
            // 
            this.txt_提成比例.allowDown = true;
            this.txt_提成比例.allowEnter = true;
            this.txt_提成比例.AllowNegative = true;
            this.txt_提成比例.allowUp = true;
            this.txt_提成比例.Border.Class = "TextBoxBorder";
            this.txt_提成比例.DecimalPlaces = 2;
            this.txt_提成比例.FocusHighlightEnabled = true;
            this.txt_提成比例.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_提成比例.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不控制;
            this.txt_提成比例.InputType = Frame.TextNumBox.enumInputType.Decimal;
            this.txt_提成比例.Location = new System.Drawing.Point(100, 102);
            this.txt_提成比例.MaxLength = 14;
            this.txt_提成比例.Name = "txt_提成比例";
            this.txt_提成比例.Size = new System.Drawing.Size(187, 23);
            this.txt_提成比例.TabIndex = 3;
            this.txt_提成比例.TextChanged += new System.EventHandler(this.txt_提成比例_TextChanged);
            // 
            // chk_本地使用
            // 
            this.chk_本地使用.AutoSize = true;
            this.chk_本地使用.Location = new System.Drawing.Point(478, 113);
            this.chk_本地使用.Name = "chk_本地使用";
            this.chk_本地使用.Size = new System.Drawing.Size(124, 18);
            this.chk_本地使用.TabIndex = 10;
            this.chk_本地使用.Text = "本机使用";
            this.chk_本地使用.UseVisualStyleBackColor = true;
            // 
            // FrmD_InputEmployee
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(603, 334);
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.KeyPreview = true;
            this.Name = "FrmD_InputEmployee";
            this.Text = "员工";
            this.Load += new System.EventHandler(this.FrmD_InputEmployee_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_Bottom.PerformLayout();
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_出生日期)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
