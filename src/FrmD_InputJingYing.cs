/*
 * Adds or edits one 经营 category record, with _strOperatorType choosing between "录入" (add) and "修改"
 * (edit). The caller sets the public fields before showing the dialog. Load selects the first
 * combo item and then ShowTexts fills the controls from _oJingYing or _ShouRuZhiChu. OK runs Save,
 * which checks for a blank or duplicate name, copies the controls into _oJingYing and calls Add or
 * Modify. The dialog closes with DialogResult.OK only when that call succeeds.
 */
using System;
using System.Windows.Forms;

namespace Common
{
    public partial class FrmD_InputJingYing : Frame.FrmBaseDialog
    {
        /// <summary>
        /// Income/expense text; ShowTexts overwrites it with the loaded record's value when one is
        /// given.
        /// </summary>
        public string _ShouRuZhiChu = "";
        /// <summary>
        /// An empty value disables the whole input panel, and "修改" also requires _oJingYing.
        /// </summary>
        public string _strOperatorType = "";
        /// <summary>
        /// In add mode Save replaces this with a new object, so after OK the caller can read the
        /// saved record here.
        /// </summary>
        public Parameters.o_Finance_JingYing _oJingYing = null;
        private string _strObjectName = "经营";

        public FrmD_InputJingYing()
        {
            InitializeComponent();
        }

        private void FrmD_InputJingYing_Load(object sender, EventArgs e)
        {
            // Selects 支出 first, so the combo has a selection even before ShowTexts sets its text.
            cb_收支类型.SelectedIndex = 0;
            this.ShowTexts();
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            if (this.Save())
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private void ShowTexts()
        {
            this.lb_Msg.Text = "";
            if (_strOperatorType.Trim() == "")
            {
                this.lb_Msg.Text = "";
                this.panel_Main.Enabled = false;
                return;
            }

            // For example "修改" + "经营" gives the caption "修改经营".
            this.lb_Caption.Text = this._strOperatorType + this._strObjectName;

            if (_strOperatorType == "修改" && _oJingYing == null)
            {
                this.lb_Msg.Text = "没有查询到该项记录。";
                this.panel_Main.Enabled = false;
                return;
            }

            // A loaded record keeps its own 收入或支出.
            if (_oJingYing != null)
            {
                _ShouRuZhiChu = _oJingYing.收入或支出;
            }

            // The box starts checked unless the type is "收入", so "支出" or an empty type gives
            // checked; a loaded record overrides this below.
            this.chk_经营费用.Checked = (_ShouRuZhiChu == "收入" ? false : true);
            if (_ShouRuZhiChu == "支出")
            {
                this.lb_提示.Text = "注意：请仔细填写，分类设置后将影响报表统计。保存时系统校验分类不可重复。";
            }
            else
            {
                this.lb_提示.Text = "";
            }

            if (_oJingYing != null)
            {
                this.txt_经营分类ID.Text = _oJingYing.经营分类ID.ToString();
                this.txt_名称.Text = _oJingYing.名称.ToString();
                this.txt_备注.Text = _oJingYing.备注;
                this.chk_经营费用.Checked = (_oJingYing.是否统计为费用 == "是" ? true : false);
            }

            this.lb_收入或支出.Text = this._ShouRuZhiChu;
            this.cb_收支类型.Text = this._ShouRuZhiChu;
            // The combo is hidden, so the user cannot change the type; Save still reads its
            // SelectedItem as the stored 收入或支出.
            this.cb_收支类型.Visible = false;
        }

        private bool Save()
        {
            string sWhere;
            Parameters.os_Finance_JingYing oC = null;
            string strMsg;
            bool bReturn;

            if (this.txt_名称.Text.Trim() == "")
            {
                MessageBox.Show("请输入名称。", "系统提示录入错误", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.txt_名称.Focus();
                return false;
            }
            // Single quotes are doubled for the SQL literal, so O'Neil becomes 名称 ='O''Neil'.
            sWhere = "名称 ='" + this.txt_名称.Text.Trim().Replace("'", "''") + "'";
            if (this._strOperatorType == "修改")
            {
                int iID;
                // When editing, the record's own ID is excluded so that keeping its name does not
                // count as a duplicate; unparsable text falls back to int.MinValue.
                if (!int.TryParse(this.txt_经营分类ID.Text, out iID))
                {
                    iID = int.MinValue;
                }
                sWhere = sWhere + " and 经营分类ID<>" + iID.ToString();
            }
            oC = Parameters.biz_Finance_JingYing.Query_osByCond(sWhere);
            if (oC != null && oC.objs != null && oC.objs.Length > 0)
            {
                MessageBox.Show("已存在该店" + this._strObjectName, "系统提示录入错误", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.txt_名称.Focus();
                return false;
            }

            // strMsg holds the field being copied, so the catch message names the step that threw.
            strMsg = "";
            try
            {
                if (this._strOperatorType == "修改")
                {
                    strMsg = "经营分类ID";
                    // Empty ID text is parsed as int.MinValue rather than failing.
                    _oJingYing.经营分类ID = int.Parse(this.txt_经营分类ID.Text == "" ? int.MinValue.ToString() : this.txt_经营分类ID.Text);
                }
                else
                {
                    _oJingYing = new Parameters.o_Finance_JingYing();
                }
                strMsg = "名称";
                _oJingYing.名称 = this.txt_名称.Text;
                strMsg = "备注";
                _oJingYing.备注 = this.txt_备注.Text;
                strMsg = "收入或支出";
                // With no selected item this throws, and the catch reports "收入或支出".
                _oJingYing.收入或支出 = this.cb_收支类型.SelectedItem.ToString();
                _oJingYing.是否统计为费用 = this.chk_经营费用.Checked ? "是" : "否";
            }
            catch
            {
                MessageBox.Show(strMsg + " 过程中发生未知错误。");
                return false;
            }

            bReturn = false;
            if (this._strOperatorType == "录入")
            {
                // A failed Add is reported to the user as a duplicate record.
                bReturn = Parameters.biz_Finance_JingYing.Add(_oJingYing);
                if (!bReturn)
                {
                    MessageBox.Show("记录已经有了，不需要再添加两次。");
                    return false;
                }
            }
            if (this._strOperatorType == "修改")
            {
                bReturn = Parameters.biz_Finance_JingYing.Modify(_oJingYing);
                if (!bReturn)
                {
                    MessageBox.Show("名称已有，经营项不能重名，请检查！");
                    return false;
                }
            }

            // For an operator type other than "录入" or "修改", bReturn stays false and the dialog
            // stays open.
            return bReturn;
        }

        private void txt_备注_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Pressing Enter in the remark box submits through the OK button's Click handler.
                this.btn_Ok.PerformClick();
            }
        }

        private void txt_名称_Leave(object sender, EventArgs e)
        {
            // Leaving the name box replaces the remark with a value converted from the name,
            // discarding any remark already typed.
            this.txt_备注.Text = Frame.My_数据转换.ShuRuMa(this.txt_名称.Text);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null) components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
