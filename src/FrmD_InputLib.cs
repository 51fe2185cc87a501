/*
 * Dialog that adds or edits one warehouse (仓库) record through biz_Lib. Callers set the public
 * _strOperatorType ("新增" or "修改") and, for an edit, _oLib before showing the form. On Load,
 * ShowTexts copies the record into the controls, or disables the input panel when that setup is
 * missing. The OK button and Enter in the name box both run Save. Save checks the name, looks for
 * a duplicate name with a SQL query, copies the controls back into _oLib and calls Add or Modify;
 * only a true result closes the dialog with DialogResult.OK.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevComponents.Editors;
using RightManage;
using Parameters;

namespace Common
{
	/// <summary>
	/// 公用单据处理模块。
	/// </summary>
	public partial class FrmD_InputLib : Frame.FrmBaseDialog
	{
		/// <summary>
		/// An empty value disables the form in ShowTexts; "新增" adds and "修改" modifies in Save; any
		/// other value writes nothing and Save returns false.
		/// </summary>
		public string _strOperatorType = "";
		public o_Lib _oLib = null;
		private string _strObjectName = null;	// 单据的名称
		/// <summary>
		/// 构造函数
		/// </summary>
		public FrmD_InputLib()
		{
			_strOperatorType = "";
			_strObjectName = "仓库";
			InitializeComponent();
		}

		/// <summary>
		/// Load时,把表的属性赋到控件中
		/// </summary>

		private void FrmD_InputLib_Load(object sender, EventArgs e)
		{
			cb_仓库图片.SelectedIndex = 0;
			ShowTexts();
			txt_仓库名称.SelectAll();
			txt_仓库名称.Focus();
			cb_仓库图片.ItemHeight = 50;
		}

		/// <summary>
		/// 保存之后关闭
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btn_Ok_Click(object sender, EventArgs e)
		{
			if (!Save())
			{
				return;
			}
			// Set here because the designer gives btn_Ok DialogResult.None, so a failed Save keeps
			// the dialog open.
			DialogResult = DialogResult.OK;
			Close();
		}

		/// <summary>
		/// 显示仓库资料
		/// </summary>
		private void ShowTexts()
		{
			lb_Msg.Text = "";
			if (_strOperatorType.Trim() == "")
			{
				lb_Msg.Text = "请联系管理员添加操作权限！";
				this.panel_Main.Enabled = false;
				return;
			}

			lb_Caption.Text = _strOperatorType + _strObjectName + "管理";

			if (_strOperatorType == "修改" && this._oLib == null)
			{
				lb_Msg.Text = "请先选择要修改的仓库！";
				this.panel_Main.Enabled = false;
				return;
			}

			if (this._oLib != null)
			{
				// 显示这个仓库的资料(修改或删除)
				txt_备注.Text = _oLib.备注.ToString();
				int intIndex = 0;
				for (int i = 0; i < cb_仓库图片.Items.Count; i++)
				{
					ComboItem oItem = (ComboItem)cb_仓库图片.Items[i];
					// Items are matched by their text "1" to "6"; if none matches, intIndex stays
					// 0 and the first picture is selected.
					if (oItem.Text == _oLib.图片编号.ToString())
					{
						intIndex = i;
						break;
					}
				}

				this.txt_仓库ID.Text = _oLib.仓库ID.ToString();
				this.txt_仓库名称.Text = _oLib.仓库名称.ToString();
				cb_仓库图片.SelectedIndex = intIndex;
				chk_已停用.Checked = (_oLib.已停用 == 1 ? true : false);
			}
		}

		/// <summary>
		/// 保存数据
		/// </summary>
		private Boolean Save()
		{
			// 检查有效性
			if (this.txt_仓库名称.Text.Trim() == "")
			{
				MessageBox.Show("仓库名称不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				this.txt_仓库名称.Focus();
				return false;
			}

			// Doubling single quotes keeps a name containing ' inside one SQL string literal.
			string strWhere = "仓库名称='" + this.txt_仓库名称.Text.Trim().Replace("'", "''") + "'";
			if (_strOperatorType == "修改")
			{
				// 修改时排除自身
				int intLibID;
				if (!int.TryParse(this.txt_仓库ID.Text, out intLibID))
				{
					// An ID that does not parse becomes int.MinValue, so the 仓库ID<> clause is
					// still valid SQL.
					intLibID = int.MinValue;
				}
				strWhere = strWhere + " and 仓库ID<>" + intLibID;
			}

			string strSql = "select * from 仓库 where " + strWhere;
			os_Lib oss = biz_Lib.Query_osByCond(strSql);
			if (oss != null && oss.objs != null && oss.objs.Length > 0)
			{
				// 名称重复
				MessageBox.Show("此仓库名称已存在！", "提示",
					MessageBoxButtons.OK, MessageBoxIcon.Warning);
				this.txt_仓库名称.Focus();
				return false;
			}

			string strField = "";
			// 修改 keeps the loaded record, so the columns not on the form keep their values.
			_oLib = (_strOperatorType == "修改" ? _oLib : new o_Lib());
			try
			{
				if (_strOperatorType == "修改")
				{
					strField = "编号:";
					_oLib.仓库ID = this.txt_仓库ID.Text == "" ? int.MinValue : int.Parse(this.txt_仓库ID.Text);
				}
				strField = "仓库名称";
				_oLib.仓库名称 = this.txt_仓库名称.Text;
				strField = "图片:";
				// Load selects index 0, so SelectedItem is normally set; any exception in this
				// block is reported using the field name last stored in strField.
				_oLib.图片编号 = ((ComboItem)this.cb_仓库图片.SelectedItem).Text;
				strField = "备注:";
				_oLib.备注 = this.txt_备注.Text;
				strField = "已停用";
				_oLib.已停用 = (chk_已停用.Checked == true ? 1 : 0);
			}
			catch
			{
				MessageBox.Show(strField + "失败!");
				return false;
			}

			bool blnResult = false;
			if (_strOperatorType == "新增")
			{
				blnResult = biz_Lib.Add(_oLib);
				if (!blnResult)
				{
					MessageBox.Show("新增仓库失败!");
					return false;
				}
			}

			if (_strOperatorType == "修改")
			{
				// The stock check runs only when the record is marked as stopped, and it runs
				// before Modify, so a refused change writes nothing.
				if (_oLib.已停用 == 1)
				{
					// 停用时检测这个仓库是否还有现存量
					os_NowLib oNows = biz_NowLib.Query_osByCond("select * from 现存量 where 仓库ID=" + _oLib.仓库ID);
					if (oNows != null && oNows.objs != null && oNows.objs.Length > 0)
					{
						// 不允许修改
						MessageBox.Show("此仓库已被使用，修改、删除、作废仓库失败！");
						return false;
					}
				}

				blnResult = biz_Lib.Modify(_oLib);
				if (!blnResult)
				{
					MessageBox.Show("修改仓库失败!");
					return false;
				}
			}

			return blnResult;
		}

		private void txt_仓库名称_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				// 相当于点击确定按钮
				btn_Ok.PerformClick();
			}
		}
	}
}
