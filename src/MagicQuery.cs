/*
 * A WinForms user control that lets the user build filter conditions against a bound DataGridView
 * and turns them into a SQL WHERE or HAVING fragment. Conditions arrive by two paths: the
 * add-condition menu, which refresh_Dgv所有列 rebuilds from the grid's columns, and the grid's
 * right-click menu, which fills the shared dialog from the clicked cell. Both paths end in
 * Add_新条件, which docks a MagicCond into Panel_Conds, grows the control and raises MagicQuery查询事件.
 * Removing a condition, pressing Enter in a value box or clicking the query button raise the same
 * event, whose handler is expected to call getWhere or getHaving. dgv_Using must be set before
 * refresh_Dgv所有列, which does nothing without a grid.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;

namespace Common
{
    /// <summary>
    /// MagicQuery 用来在C#中进行数据过滤组件
    /// </summary>
    public class MagicQuery : UserControl
    {

        //与用户交互用的
        private DataGridView _dgv_Using;
        //添加动态条件用的
        private Frm_添加条件 _Frm_新条件;
        //是否水平
        private bool _is横向;
        //是否显示查询按钮
        private bool _is显示查询按钮;
        //隐藏所有列功能时，不显示哪些列的列名
        private string _NoShowColumns;
        //是否显示鼠标右键菜单
        private bool _is显示鼠标右键菜单;

        /// <summary>
        /// 该列值变化表
        /// |列名|原有值|变化值|，例子<br/>
        /// rtb_名称&nbsp;|市|市辖区<br/>
        /// 则"市"值，在这里会变化为"市辖区"值
        /// </summary>
        private ArrayList _ColumnValChange;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ContextMenuStrip menu_增加条件;
        /// <summary>
        /// Assigned to the grid as its ContextMenuStrip; dgv_CellMouseDown switches its comparison
        /// items between text and numeric sets for the clicked column.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip menu_Dgv右键菜单;
        /// <summary>
        /// Every right-click query item shares 本列查询_Click, which takes the operator from the text
        /// after the first space, so each Text must keep the form "本列查询 &lt;operator&gt;".
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem 本列查询等于;
        private System.Windows.Forms.ToolStripMenuItem 本列查询大于;
        private System.Windows.Forms.ToolStripMenuItem 本列查询小于;
        private System.Windows.Forms.ToolStripMenuItem 本列查询大于等于;
        private System.Windows.Forms.ToolStripMenuItem 本列查询小于等于;
        private System.Windows.Forms.ToolStripMenuItem 本列查询不等于;
        private System.Windows.Forms.ToolStripMenuItem 本列查询包含;
        private System.Windows.Forms.ToolStripMenuItem 本列查询开头;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        /// <summary>
        /// Each new MagicCond is brought to front when added, so index 0 holds the newest condition
        /// and the last index holds the oldest.
        /// </summary>
        public System.Windows.Forms.Panel Panel_Conds;
        public System.Windows.Forms.Panel panel_Bottom;
        public DevComponents.DotNetBar.ButtonX btn_查询;
        public DevComponents.DotNetBar.ButtonX btn_添加条件;
        private System.Windows.Forms.ToolStripMenuItem 本列查询Like;
        public System.Windows.Forms.Panel panel_Right;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem 加入条件或;

        /// <summary>
        /// 声明一个MagicQuery相关的委托类型
        /// </summary>
        public delegate void NewCondQueryHanlder();

        /// <summary>
        /// 用来筛选其数据的DataGridView
        /// </summary>
        public DataGridView dgv_Using
        {
            get
            {
                return _dgv_Using;
            }

            set
            {
                _dgv_Using = value;
                // A null grid is stored without hooking anything; refresh_Dgv所有列 and the
                // right-click handlers return early while it is null.
                if (_dgv_Using != null)
                {
                    // The grid's CellMouseDown is routed to dgv_CellMouseDown, which records the
                    // clicked row and column for 本列查询_Click.
                    _dgv_Using.ContextMenuStrip = menu_Dgv右键菜单;
                    _dgv_Using.CellMouseDown += new DataGridViewCellMouseEventHandler(dgv_CellMouseDown);
                    _dgv_Using.ShowCellToolTips = false;
                }
            }
        }

        /// <summary>
        /// 是否显示查询按钮
        /// </summary>
        [Category("自定义属性")]
        [DefaultValue(true)]
        [Description("是否显示查询按钮")]
        public bool is显示查询按钮
        {
            get
            {
                return _is显示查询按钮;
            }

            set
            {
                _is显示查询按钮 = value;
                // The width change below applies only in horizontal mode, where the buttons sit in
                // panel_Right; in vertical mode that panel is kept at width 0.
                btn_查询.Visible = _is显示查询按钮;
                //竖向时右边区域不显示
                if (_is横向)
                    panel_Right.Width = _is显示查询按钮 ? 170 : 63;
            }
        }

        /// <summary>
        /// 显示效果是否横向
        /// </summary>
        [Category("自定义属性")]
        [Description("显示效果是否横向")]
        [DefaultValue(null)]
        public bool is横向
        {
            get
            {
                return _is横向;
            }

            set
            {
                this._is横向 = value;

                // 24 is the button strip height; in horizontal mode the whole control shrinks to
                // this single row.
                int btn_高度 = 24;
                if (this._is横向)
                {
                    // Horizontal layout: the bottom strip collapses and both buttons move into the
                    // right panel, with the query button at 67, just past the add button that
                    // spans 5 to 61.
                    this.panel_Bottom.Height = 0;
                    this.panel_Right.Width = this._is显示查询按钮 ? 170 : 63;
                    this.btn_添加条件.Parent = this.btn_查询.Parent = this.panel_Right;
                    this.Height = btn_高度;
                    this.btn_查询.Left = 67;
                }
                else
                {
                    this.panel_Right.Width = 0;
                    this.panel_Bottom.Height = btn_高度;
                    this.btn_添加条件.Parent = this.btn_查询.Parent = this.panel_Bottom;
                    // Vertical layout centres the query button; with the designer width 269 and
                    // button width 95 this gives (269 - 95) / 2 = 87.
                    this.btn_查询.Left = (this.Width - this.btn_查询.Width) / 2;
                }
            }
        }

        /// <summary>
        /// 用来指定哪些列不出现在隐藏列的列表中,以“,”号进行分割
        /// </summary>
        [Description("用来指定哪些列不出现在隐藏列的列表中,以“ ,”号进行分割")]
        [DefaultValue(null)]
        [Category("自定义属性")]
        public string NoShowColumns
        {
            get
            {
                return _NoShowColumns;
            }
            set { _NoShowColumns = value; }
        }

        /// <summary>
        /// 是否显示鼠标右键菜单
        /// </summary>
        [Category("自定义属性")]
        [Description("显示鼠标右键菜单")]
        [DefaultValue(true)]
        public bool is显示鼠标右键菜单
        {
            get { return _is显示鼠标右键菜单; }
            set
            {
                _is显示鼠标右键菜单 = value;
                // The flag is also checked on every click in dgv_CellMouseDown, so it applies to a
                // grid that is assigned later.
                if (_dgv_Using != null)
                    _dgv_Using.ContextMenuStrip = _is显示鼠标右键菜单 ? menu_Dgv右键菜单 : null;
            }
        }

        /// <summary>
        /// 用户更改查询条件产生的事件
        /// </summary>
        [Category("行为")]
        [Description("用户更改查询条件产生的事件")]
        [DefaultValue(null)]
        public event NewCondQueryHanlder MagicQuery查询事件;
        //如果没有事件就不活动
        private void NewCondQuery_Active()
        {
            //执行事件
            if (MagicQuery查询事件 != null)
                MagicQuery查询事件();
        }

        /// <summary>
        /// MagicQuery 用来在C#中进行筛选
        /// </summary>
        public MagicQuery()
        {
            //是否显示查询按钮
            _is显示查询按钮 = true;
            //隐藏所有列功能时，不显示哪些列的列名
            _NoShowColumns = "";
            //是否显示鼠标右键菜单
            _is显示鼠标右键菜单 = true;
            //创建列值转换表
            _ColumnValChange = new ArrayList();

            //用快捷键进行查询用的
            Parameters.Global.MagicOrderBy(this);

            // The fields above are set first because the is横向 setter reads _is显示查询按钮; is横向 must be
            // set after InitializeComponent because its setter moves panels and buttons created
            // there.
            InitializeComponent();

            //是否水平
            is横向 = false;
            //创建添加条件功能
            _Frm_新条件 = new Frm_添加条件();
        }

        #region 获取组件字符串
        /// <summary>
        /// 获取WHERE查询字符串
        /// 对应的是SQL中的WHERE后面的内容
        /// </summary>
        public string getWhere()
        {
            return getWhereOrHaving(false);
        }

        /// <summary>
        /// 获取HAVING查询字符串
        /// </summary>
        /// <returns></returns>
        public string getHaving()
        {
            return getWhereOrHaving(true);
        }

        /// <summary>
        /// 获取查询字符串
        /// isHaving=false是WHERE后面的内容;=true是Having后面的内容
        /// </summary>
        private string getWhereOrHaving(bool isHaving)
        {
            // Starting from 1=1 lets every condition be appended with " and ", and an empty
            // condition list still yields the valid "(1=1)".
            string wherestr = "1=1";
            //值两边的符号
            string condstr = "";
            string mycol_other_name = "";
            string mycol_db_name = "";
            MagicCond myc = null;

            // Walking from the last index down visits conditions from the oldest added to the
            // newest, which is the order they appear in the panel.
            for (int i = Panel_Conds.Controls.Count - 1; i >= 0; i--)
            {
                myc = (MagicCond)Panel_Conds.Controls[i];

                //或条件（前面还没有条件时不加，否则 1=1 or … 会查出所有行）
                if (myc.is_OR)
                {
                    // An OR marker adds " or " only after a real condition and never twice in a
                    // row; a leading OR or repeated ORs are dropped.
                    if (!wherestr.EndsWith(" or ") && wherestr != "1=1")
                        wherestr += " or ";
                    continue;
                }

                columnMsg mycol = myc.columnMsg;

                //是否为having后面的内容
                if (isHaving != mycol.is_HavingSql)
                    continue;

                //值不合法时清空，不参与查询
                if (!get验证数据结果(mycol.data_Type, myc.txt_条件值.Text, mycol.format))
                {
                    // An invalid value is cleared in the UI as well, so the user sees that the
                    // condition was ignored.
                    myc.txt_条件值.Text = "";
                    continue;
                }

                condstr = "";
                // Strings are quoted with ', dates with # unless the column format is one of the
                // three listed formats, which use '; numbers stay bare.
                if (mycol.data_Type == typeof(string))
                    condstr = "'";
                if (mycol.data_Type == typeof(DateTime))
                {
                    condstr = "#";
                    if (mycol.format == "yyyy-MM-dd HH:mm:ss" || mycol.format == "yyyy年MM月dd日 HH时mm分ss秒" || mycol.format == "yyyy-MM-dd")
                        condstr = "'";
                }

                //将mycol的其它名字（用于解决在视图中没有实际表名字的问题）作为查询的列名
                mycol_other_name = mycol.other_name;
                // The column's tooltip text, minus any "[and]" prefix, overrides the grid's
                // DataPropertyName as the SQL column name.
                if (mycol_other_name.StartsWith("[and]"))
                    mycol_other_name = mycol_other_name.Substring("[and]".Length);
                mycol_db_name = mycol_other_name == "" ? mycol.db_name : mycol_other_name;

                // Right after an OR marker no " and " is added, so that condition is joined by the
                // preceding " or ".
                if (!wherestr.EndsWith(" or "))
                    wherestr += " and ";

                //数值去掉显示格式（如千分位），按SQL的写法
                string 条件值 = myc.txt_条件值.Text;
                // decimal.Parse in the current culture accepts group separators, so a prefilled
                // "1,234.50" is written as 1234.50 with a dot.
                if (mycol.data_Type == typeof(decimal) || mycol.data_Type == typeof(int))
                    条件值 = decimal.Parse(条件值).ToString(System.Globalization.CultureInfo.InvariantCulture);
                //需要替换转换功能
                String 查询值 = fun_检查值转换表(mycol_db_name, 条件值);
                // The value-change table is looked up with the SQL column name, then single quotes
                // are doubled so they stay inside the quoted literal.
                查询值 = 查询值.Replace("'", "''");

                // "包含" becomes like '%v%' and "开头" becomes like 'v%'; any other operator text,
                // including "Like", is written as-is between column and value.
                if (myc.cb_符号.Text == "包含")
                    wherestr += mycol_db_name + " like '%" + 查询值 + "%'";
                else if (myc.cb_符号.Text == "开头")
                    wherestr += mycol_db_name + " like '" + 查询值 + "%'";
                else
                    wherestr += mycol_db_name + " " + myc.cb_符号.Text + " " + condstr + 查询值 + condstr;
            }

            // Example: [名称 包含 市], [或], [金额 >= 1,000] builds "1=1 and 名称 like '%市%' or 金额 >= 1000";
            // a trailing " or " (4 characters) from a final OR marker is cut here.
            if (wherestr.EndsWith(" or "))
                wherestr = wherestr.Substring(0, wherestr.Length - 4);

            // The parentheses keep any " or " inside from mixing with conditions the caller
            // appends.
            return "(" + wherestr + ")";
        }
        #endregion

        #region 获取对应列的数据类型的验证结果

        /// <summary>
        /// 获取对应列的数据类型的验证结果
        /// </summary>
        private Boolean get验证数据结果(Type dataType, String value, String format)
        {

            try
            {

                if (dataType == typeof(decimal) ||
                    dataType == typeof(int))      //如果数据类型为数值类型
                {
                    // Empty or non-numeric text makes Parse throw, which the catch turns into
                    // false.
                    decimal.Parse(value);
                }
                else if (dataType == typeof(DateTime))
                {
                    // Both of these formats require the dash-separated "year-month-day hh:mm:ss"
                    // pattern; every other date format requires a plain dash-separated date with
                    // no time.
                    if (format == "yyyy-MM-dd HH:mm:ss" || format == "yyyy年MM月dd日 HH时mm分ss秒")
                    {
                        if (!System.Text.RegularExpressions.Regex.IsMatch(value, @"^((((1[6-9]|[2-9]\d)\d{2})-(0?[13578]|1[02])-(0?[1-9]|[12]\d|3[01]) (\d{2}):(\d{2}):(\d{2}))|(((1[6-9]|[2-9]\d)\d{2})-(0?[13456789]|1[012])-(0?[1-9]|[12]\d|30) (\d{2}):(\d{2}):(\d{2}))|(((1[6-9]|[2-9]\d)\d{2})-0?2-(0?[1-9]|1\d|2[0-8]) (\d{2}):(\d{2}):(\d{2}))|(((1[6-9]|[2-9]\d)(0[48]|[2468][048]|[13579][26])|((16|[2468][048]|[3579][26])00)?))-0?2-29 (\d{2}):(\d{2}):(\d{2}))$"))
                            return false;
                    }
                    else
                    {
                        if (!System.Text.RegularExpressions.Regex.IsMatch(value, @"^((((1[6-9]|[2-9]\d)\d{2})-(0?[13578]|1[02])-(0?[1-9]|[12]\d|3[01]))|(((1[6-9]|[2-9]\d)\d{2})-(0?[13456789]|1[012])-(0?[1-9]|[12]\d|30))|(((1[6-9]|[2-9]\d)\d{2})-0?2-(0?[1-9]|1\d|2[0-8]))|(((1[6-9]|[2-9]\d)(0[48]|[2468][048]|[13579][26])|((16|[2468][048]|[3579][26])00)?))-0?2-29)$"))
                            return false;
                    }
                    // After the pattern check, DateTime.Parse still has to accept the text or the
                    // catch returns false.
                    DateTime.Parse(value);
                }

            }
            catch
            {
                return false;
            }
            // Types with no branch above, including string, pass with any text, even an empty one.
            return true;
        }
        #endregion

        #region 刷新查询界面

        /// <summary>
        /// 通过dgv列设置的信息来刷新列信息
        /// </summary>
        public void refresh_Dgv所有列()
        {
            if (_dgv_Using == null)
                return;

            // The menu is cleared first so repeated calls rebuild it instead of appending
            // duplicate items.
            menu_增加条件.Items.Clear();

            for (int i = 0; i < _dgv_Using.ColumnCount; i++)
            {
                DataGridViewColumn dgvCol = _dgv_Using.Columns[i];

                //列是否过滤
                if (!IsCanEditColumn(dgvCol.Name) || !dgvCol.Visible)
                    continue;

                //获取列的信息类
                columnMsg mycol = getColumnMsg(dgvCol);

                //不能查询的列
                if (dgvCol.ToolTipText.Contains("和"))
                    continue;

                // The type is guessed from the display format only when the column has no
                // ValueType: "yyyy-MM-dd" gives DateTime, "N2" gives decimal and an empty format
                // gives string.
                if (mycol.data_Type == null)
                {
                    //根据样式信息设置数据类型
                    DataGridViewCellStyle myStyle = dgvCol.DefaultCellStyle;
                    if (myStyle != null)
                    {
                        if (myStyle.Format.Contains("yyyy")
                            || myStyle.Format.Contains("MM")
                            || myStyle.Format.Contains("dd")
                            || myStyle.Format.Contains("yyyy-MM-dd HH:mm:ss"))
                            mycol.data_Type = typeof(DateTime);
                        else if (myStyle.Format.Length > 0)
                            mycol.data_Type = typeof(decimal);
                        else
                            mycol.data_Type = typeof(String);
                    }
                }

                #region 加入选择项
                //添加动态条件
                ToolStripMenuItem menuItem = new ToolStripMenuItem();
                menuItem.Name = "本列查询" + i.ToString();
                // The "本列查询:" prefix is cut at the first colon by menu_添加动态条件_Click, so a header
                // containing ":" keeps its own colons.
                menuItem.Text = "本列查询:" + dgvCol.HeaderText;
                menuItem.Click += new EventHandler(menu_添加动态条件_Click);
                // The column info travels in Tag and is read back by menu_添加动态条件_Click.
                menuItem.Tag = mycol;
                menu_增加条件.Items.Add(menuItem);
                #endregion
            }

            #region 加入分割线
            // The separator and the [或] item always go last, after the column items.
            ToolStripSeparator separator = new ToolStripSeparator();
            menu_增加条件.Items.Add(separator);

            ToolStripMenuItem orItem = new ToolStripMenuItem();
            orItem.Name = "menu_添加分隔_或";
            orItem.Text = "[或]";
            orItem.Click += new EventHandler(menu_添加分隔_或_Click);
            menu_增加条件.Items.Add(orItem);
            #endregion
        }

        #region 是否在隐藏功能菜单中显示相关列
        /// <summary>
        /// 是否在隐藏功能菜单中显示相关列
        /// </summary>
        private bool IsCanEditColumn(String columnName)
        {
            // Names are compared exactly and without trimming, so "a, b" excludes "a" and " b" but
            // not "b".
            string[] NoShowColumns = _NoShowColumns.Split(',');
            for (int i = 0; i < NoShowColumns.Length; i++)
            {
                if (columnName == NoShowColumns[i])
                    return false;
            }
            return true;
        }
        #endregion
        #endregion

        #region 列值转换

        /// <summary>
        /// 添加列值转换功能
        /// 在查询时进行转换查询
        /// </summary>
        public void Add_列值转换(String str_列名, String str_旧值, String str_新值)
        {
            // Entries are kept as "列名|旧值|新值" and split on '|' by fun_检查值转换表; the column name must
            // be the SQL name used in getWhereOrHaving, not the grid column's Name.
            _ColumnValChange.Add(str_列名 + "|" + str_旧值 + "|" + str_新值);
        }

        #region 检查值转换表是否有用,是否需要进行一个新值转换
        /// <summary>
        /// 检查值转换表是否有用,是否需要进行一个新值转换
        /// </summary>
        private string fun_检查值转换表(String columnName, String oldVal)
        {
            String colName = "", oldValue = "", newValue = "";

            // The first entry whose column and old value both match exactly wins; with no match
            // the value comes back unchanged. Example: after Add_列值转换("地区","市","市辖区"), 地区 = 市 is
            // queried as '市辖区'.
            foreach (string str_A in _ColumnValChange)
            {
                colName = str_A.Split('|')[0];
                oldValue = str_A.Split('|')[1];
                newValue = str_A.Split('|')[2];

                //查询相应的列
                if (columnName == colName)
                {
                    if (oldVal == oldValue)
                        return newValue;
                }
            }

            return oldVal;
        }
        #endregion

        #region menu_添加动态条件_Click
        /// <summary>
        /// 通过增加条件菜单添加本列的查询条件
        /// </summary>
        private void menu_添加动态条件_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem menu = (ToolStripMenuItem)sender;
            columnMsg myColumn = (columnMsg)menu.Tag;

            _Frm_新条件.DataType = myColumn.data_Type;
            // The dialog is reused across calls, so every field it shows is reset here before it
            // opens.
            _Frm_新条件.lb_列名.Text = menu.Text.Substring(menu.Text.IndexOf(":") + 1);
            _Frm_新条件.cb_符号.Text = "=";
            _Frm_新条件.txt_条件值.Text = "";
            _Frm_新条件.txt_条件值.Select();
            _Frm_新条件.format = myColumn.format;

            // Cancelling the dialog adds nothing and raises no event.
            if (_Frm_新条件.ShowDialog() == DialogResult.OK)
                Add_新条件(myColumn);
        }
        #endregion

        #region menu_添加分隔_或_Click
        /// <summary>
        /// 添加一个“或”条件
        /// </summary>
        private void menu_添加分隔_或_Click(object sender, EventArgs e)
        {
            //创建一个新的或条件控件
            MagicCond myCond = new MagicCond();
            int lb_Width = myCond.lb_列名.Width;
            //列信息
            myCond.columnMsg = default(columnMsg);
            myCond.Dock = _is横向 ? DockStyle.Left : DockStyle.Top;
            //是或
            myCond.is_OR = true;

            if (_is横向)
                myCond.Width = lb_Width;
            else
                myCond.lb_列名.Width = lb_Width;

            Panel_Conds.Controls.Add(myCond);
            myCond.BringToFront();

            // The control grows to fit an overflowing marker; e.g. horizontal with Left 200, Width
            // 120 and panel width 216 gives 200 + 120 + 170 + 4 = 494. Unlike Add_新条件, no query
            // event is raised.
            if (_is横向)
            {
                if (myCond.Left + myCond.Width > Panel_Conds.Width)
                    this.Width = myCond.Left + myCond.Width + panel_Right.Width + 4;
            }
            else
            {
                //如果高度+高度>主体高度
                if (myCond.Top + myCond.Height > Panel_Conds.Height)
                    this.Height = myCond.Top + myCond.Height + panel_Bottom.Height + 4;
            }
        }
        #endregion
        #endregion

        #region 右键菜单 显示标准筛选功能

        /// <summary>
        /// 右键菜单 显示标准筛选功能
        /// </summary>
        private void dgv_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (_dgv_Using == null || _dgv_Using.CurrentCell == null)
                return;

            if (!is显示鼠标右键菜单)
                return;

            // While the control is hidden the grid gets no context menu at all.
            if (!this.Visible)
            {
                _dgv_Using.ContextMenuStrip = null;
                return;
            }

            _dgv_Using.ContextMenuStrip = menu_Dgv右键菜单;
            // Only a right click on a data cell (both indexes 0 or more) selects it and records
            // its position; header clicks leave the earlier position in place.
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                //鼠标对应的点,行列
                _dgv_Using.Rows[e.RowIndex].Selected = true;
                _dgv_Using.CurrentCell = _dgv_Using.Rows[e.RowIndex].Cells[e.ColumnIndex];
                _Frm_新条件._iDgv当前行 = e.RowIndex;
                _Frm_新条件._iDgv当前列 = e.ColumnIndex;

                //字符串列只显示文本类的查询
                bool isString = _dgv_Using.Columns[e.ColumnIndex].ValueType == typeof(string);
                本列查询大于.Visible = !isString;
                本列查询大于等于.Visible = !isString;
                本列查询小于.Visible = !isString;
                本列查询小于等于.Visible = !isString;
                本列查询Like.Visible = isString;
                本列查询开头.Visible = isString;
                本列查询包含.Visible = isString;
            }
        }
        #endregion

        #region 本列查询

        /// <summary>
        /// 本列查询：按右键菜单项的比较符号
        /// </summary>
        private void 本列查询_Click(object sender, EventArgs e)
        {
            if (_dgv_Using == null || _dgv_Using.CurrentCell == null)
                return;

            string val;
            ToolStripMenuItem clickedItem = (ToolStripMenuItem)sender;
            string str_菜单文字 = clickedItem.Text;
            // The position comes from the last right click recorded by dgv_CellMouseDown.
            int iDgv当前行 = _Frm_新条件._iDgv当前行;
            int iDgv当前列 = _Frm_新条件._iDgv当前列;
            DataGridViewColumn dgvCol = _dgv_Using.Columns[iDgv当前列];

            //不能查询的列
            if (dgvCol.ToolTipText.Contains("和"))
            {
                MessageBox.Show((dgvCol.HeaderText == "" ? "该列" : dgvCol.HeaderText) + "不能作为查询条件!");
                return;
            }

            object cellValue = _dgv_Using.Rows[iDgv当前行].Cells[iDgv当前列].Value;
            // A null cell opens no dialog.
            if (cellValue == null)
                return;

            //类型
            _Frm_新条件.DataType = dgvCol.ValueType;
            // Example: "本列查询 >=" yields ">=" and "本列查询 开头" yields "开头".
            _Frm_新条件.cb_符号.Text = str_菜单文字.Substring(str_菜单文字.IndexOf(" ") + 1);
            _Frm_新条件.lb_列名.Text = dgvCol.HeaderText;
            _Frm_新条件.txt_dgv列名.Text = dgvCol.Name;
            _Frm_新条件.format = dgvCol.DefaultCellStyle.Format;

            val = cellValue.ToString();
            //转换格式
            if (_Frm_新条件.DataType == typeof(decimal) && _Frm_新条件.format != "")
                val = Frame.DataType.decimal_from_obj(val).ToString(_Frm_新条件.format);
            _Frm_新条件.txt_条件值.Text = val;

            if (_Frm_新条件.DataType == typeof(DateTime))
            {
                try
                {
                    string fm = "yyyy-MM-dd";
                    // An empty or "yyyy-MM-dd" format shows the date only; any other format shows
                    // the long Chinese date-time form. If the cell value is not a DateTime, the
                    // cast throws and the plain ToString text stays.
                    if (_Frm_新条件.format != "" && _Frm_新条件.format != fm)
                        fm = "yyyy年MM月dd日 HH时mm分ss秒";
                    _Frm_新条件.txt_条件值.Text = ((DateTime)cellValue).ToString(fm);
                }
                catch
                {
                }
            }

            _Frm_新条件.txt_条件值.SelectAll();
            _Frm_新条件.txt_条件值.Select();
            //显示对话框
            if (_Frm_新条件.ShowDialog() == DialogResult.OK)
            {
                // Column info is built from the grid column here, so its type is ValueType without
                // the format-based guess used in refresh_Dgv所有列.
                Add_新条件(getColumnMsg(dgvCol));
            }
        }
        #endregion

        #region 增加条件按钮

        /// <summary>
        /// 增加条件按钮
        /// </summary>
        private void btn_添加条件_Click(object sender, EventArgs e)
        {
            // The menu opens at the button's right edge, level with its top.
            menu_增加条件.Show(btn_添加条件, btn_添加条件.Width, 0);
        }
        #endregion

        #region 添加新的条件

        /// <summary>
        /// 添加新的条件
        /// </summary>
        private void Add_新条件(columnMsg myCol)
        {
            MagicCond myCond = new MagicCond();
            myCond.columnMsg = myCol;//添加列的信息
            // The new condition copies operator, value and label from the dialog, so the dialog
            // must be filled and closed with OK before this call.
            myCond.cb_符号.Text = _Frm_新条件.cb_符号.Text;
            //值
            myCond.txt_条件值.Text = _Frm_新条件.txt_条件值.Text;
            //标签
            myCond.lb_列名.Text = _Frm_新条件.lb_列名.Text;
            myCond.Dock = _is横向 ? DockStyle.Left : DockStyle.Top;
            // Enter in the value box raises the query event through magicCond_KeyPress.
            myCond.txt_条件值.KeyPress += new KeyPressEventHandler(magicCond_KeyPress);

            Panel_Conds.Controls.Add(myCond);
            myCond.BringToFront();

            if (_is横向)
            {
                // In horizontal mode the control widens when the condition runs past Panel_Conds;
                // in vertical mode it grows taller; 4 is a small margin.
                if (myCond.Left + myCond.Width > Panel_Conds.Width)
                    this.Width = myCond.Left + myCond.Width + panel_Right.Width + 4;
            }
            else
            {
                //如果高度+高度>主体高度
                if (myCond.Top + myCond.Height > Panel_Conds.Height)
                    this.Height = myCond.Top + myCond.Height + panel_Bottom.Height + 4;
            }
            //激活事件
            NewCondQuery_Active();
        }
        #endregion

        #region 条件删除
        /// <summary>
        /// 删除条件后调整大小并激活查询事件
        /// </summary>
        private void Panel_Conds_ControlRemoved(object sender, ControlEventArgs e)
        {
            // The control shrinks by the removed condition's width or height, mirroring the growth
            // in Add_新条件, then raises the query event so results follow.
            if (_is横向)
            {
                this.Width = this.Width - e.Control.Width;
            }
            else
            {
                this.Height = this.Height - e.Control.Height;
            }
            //激活事件
            NewCondQuery_Active();
        }
        #endregion

        #region Enter查询

        /// <summary>
        /// Enter查询
        /// </summary>
        private void magicCond_KeyPress(object sender, KeyPressEventArgs e)
        {
            // '\r' is the character sent for the Enter key.
            if (e.KeyChar == '\r')
            { NewCondQuery_Active(); }
        }
        #endregion

        #region 查询按钮

        /// <summary>
        /// 查询按钮
        /// </summary>
        private void btn_查询_Click(object sender, EventArgs e)
        {
            NewCondQuery_Active();
        }
        #endregion

        #region 获取DataGridView列信息

        /// <summary>
        /// 获取DataGridView的列信息
        /// </summary>
        private columnMsg getColumnMsg(DataGridViewColumn dgvCol)
        {
            columnMsg myCol = new columnMsg();
            myCol.db_name = dgvCol.DataPropertyName;
            myCol.show_name = dgvCol.HeaderText;
            // The tooltip text doubles as the query alias read by getWhereOrHaving and as the
            // HAVING flag through its "[and]" prefix.
            myCol.other_name = dgvCol.ToolTipText;
            myCol.is_HavingSql = dgvCol.ToolTipText.StartsWith("[and]");
            myCol.data_Type = dgvCol.ValueType;
            myCol.format = dgvCol.DefaultCellStyle.Format;
            return myCol;
        }


        #endregion

        #region 清除创建的数据集

        /// <summary>
        /// 清除创建的数据集
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The dialog is created in the constructor and owned by this control, so it is
            // disposed together with it.
            if (disposing)
                _Frm_新条件.Dispose();
            base.Dispose(disposing);
        }
        #endregion

        #region 组件生成代码

        /// <summary>
        /// 组件生成代码
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Panel_Conds = new System.Windows.Forms.Panel();
            this.panel_Bottom = new System.Windows.Forms.Panel();
            this.btn_添加条件 = new DevComponents.DotNetBar.ButtonX();
            this.btn_查询 = new DevComponents.DotNetBar.ButtonX();
            this.menu_增加条件 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menu_Dgv右键菜单 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.本列查询等于 = new System.Windows.Forms.ToolStripMenuItem();
            this.本列查询不等于 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.本列查询大于 = new System.Windows.Forms.ToolStripMenuItem();
            this.本列查询大于等于 = new System.Windows.Forms.ToolStripMenuItem();
            this.本列查询小于 = new System.Windows.Forms.ToolStripMenuItem();
            this.本列查询小于等于 = new System.Windows.Forms.ToolStripMenuItem();
            this.本列查询开头 = new System.Windows.Forms.ToolStripMenuItem();
            this.本列查询Like = new System.Windows.Forms.ToolStripMenuItem();
            this.本列查询包含 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.加入条件或 = new System.Windows.Forms.ToolStripMenuItem();
            this.panel_Right = new System.Windows.Forms.Panel();
            this.panel_Bottom.SuspendLayout();
            this.menu_Dgv右键菜单.SuspendLayout();
            this.SuspendLayout();
            // 
            // Panel_Conds
            // 
            this.Panel_Conds.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_Conds.Location = new System.Drawing.Point(0, 0);
            this.Panel_Conds.Name = "Panel_Conds";
            this.Panel_Conds.Size = new System.Drawing.Size(216, 87);
            this.Panel_Conds.TabIndex = 1;
            this.Panel_Conds.ControlRemoved += new System.Windows.Forms.ControlEventHandler(this.Panel_Conds_ControlRemoved);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.BackColor = System.Drawing.Color.Transparent;
            this.panel_Bottom.Controls.Add(this.btn_添加条件);
            this.panel_Bottom.Controls.Add(this.btn_查询);
            this.panel_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_Bottom.Location = new System.Drawing.Point(0, 87);
            this.panel_Bottom.Name = "panel_Bottom";
            this.panel_Bottom.Size = new System.Drawing.Size(269, 24);
            this.panel_Bottom.TabIndex = 2;
            // 
            // btn_添加条件
            // 
            this.btn_添加条件.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_添加条件.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_添加条件.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_添加条件.Location = new System.Drawing.Point(5, 1);
            this.btn_添加条件.Name = "btn_添加条件";
            this.btn_添加条件.Size = new System.Drawing.Size(56, 20);
            this.btn_添加条件.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_添加条件.TabIndex = 1;
            this.btn_添加条件.Text = "添加条件";
            this.btn_添加条件.Click += new System.EventHandler(this.btn_添加条件_Click);
            // 
            // btn_查询
            // 
            this.btn_查询.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_查询.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btn_查询.Location = new System.Drawing.Point(87, 0);
            this.btn_查询.Name = "btn_查询";
            this.btn_查询.Size = new System.Drawing.Size(95, 24);
            this.btn_查询.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_查询.TabIndex = 0;
            this.btn_查询.Text = "查询";
            this.btn_查询.Click += new System.EventHandler(this.btn_查询_Click);
            // 
            // menu_增加条件
            // 
            this.menu_增加条件.Name = "menu_增加条件";
            this.menu_增加条件.Size = new System.Drawing.Size(61, 4);
            // 
            // menu_Dgv右键菜单
            // 
            this.menu_Dgv右键菜单.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.本列查询等于,
            this.本列查询不等于,
            this.toolStripSeparator1,
            this.本列查询大于,
            this.本列查询大于等于,
            this.本列查询小于,
            this.本列查询小于等于,
            this.本列查询开头,
            this.本列查询Like,
            this.本列查询包含,
            this.toolStripSeparator2,
            this.加入条件或});
            this.menu_Dgv右键菜单.Name = "menu_Dgv右键菜单";
            this.menu_Dgv右键菜单.Size = new System.Drawing.Size(163, 258);
            // 
            // 本列查询等于
            // 
            this.本列查询等于.Name = "本列查询等于";
            this.本列查询等于.Size = new System.Drawing.Size(162, 22);
            this.本列查询等于.Text = "本列查询 =";
            this.本列查询等于.Click += new System.EventHandler(this.本列查询_Click);
            // 
            // 本列查询不等于
            // 
            this.本列查询不等于.Name = "本列查询不等于";
            this.本列查询不等于.Size = new System.Drawing.Size(162, 22);
            this.本列查询不等于.Text = "本列查询 <>";
            this.本列查询不等于.Click += new System.EventHandler(this.本列查询_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(159, 6);
            // 
            // 本列查询大于
            // 
            this.本列查询大于.Name = "本列查询大于";
            this.本列查询大于.Size = new System.Drawing.Size(162, 22);
            this.本列查询大于.Text = "本列查询 >";
            this.本列查询大于.Click += new System.EventHandler(this.本列查询_Click);
            // 
            // 本列查询大于等于
            // 
            this.本列查询大于等于.Name = "本列查询大于等于";
            this.本列查询大于等于.Size = new System.Drawing.Size(162, 22);
            this.本列查询大于等于.Text = "本列查询 >=";
            this.本列查询大于等于.Click += new System.EventHandler(this.本列查询_Click);
            // 
            // 本列查询小于
            // 
            this.本列查询小于.Name = "本列查询小于";
            this.本列查询小于.Size = new System.Drawing.Size(162, 22);
            this.本列查询小于.Text = "本列查询 <";
            this.本列查询小于.Click += new System.EventHandler(this.本列查询_Click);
            // 
            // 本列查询小于等于
            // 
            this.本列查询小于等于.Name = "本列查询小于等于";
            this.本列查询小于等于.Size = new System.Drawing.Size(162, 22);
            this.本列查询小于等于.Text = "本列查询 <=";
            this.本列查询小于等于.Click += new System.EventHandler(this.本列查询_Click);
            // 
            // 本列查询开头
            // 
            this.本列查询开头.Name = "本列查询开头";
            this.本列查询开头.Size = new System.Drawing.Size(162, 22);
            this.本列查询开头.Text = "本列查询 开头";
            this.本列查询开头.Click += new System.EventHandler(this.本列查询_Click);
            // 
            // 本列查询Like
            // 
            this.本列查询Like.Name = "本列查询Like";
            this.本列查询Like.Size = new System.Drawing.Size(162, 22);
            this.本列查询Like.Text = "本列查询 Like";
            this.本列查询Like.Click += new System.EventHandler(this.本列查询_Click);
            // 
            // 本列查询包含
            // 
            this.本列查询包含.Name = "本列查询包含";
            this.本列查询包含.Size = new System.Drawing.Size(162, 22);
            this.本列查询包含.Text = "本列查询 包含";
            this.本列查询包含.Click += new System.EventHandler(this.本列查询_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(159, 6);
            // 
            // 加入条件或
            // 
            this.加入条件或.Name = "加入条件或";
            this.加入条件或.Size = new System.Drawing.Size(162, 22);
            this.加入条件或.Text = "加入条件[或]";
            this.加入条件或.Click += new System.EventHandler(this.menu_添加分隔_或_Click);
            // 
            // panel_Right
            // 
            this.panel_Right.BackColor = System.Drawing.Color.Transparent;
            this.panel_Right.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel_Right.Location = new System.Drawing.Point(216, 0);
            this.panel_Right.Name = "panel_Right";
            this.panel_Right.Size = new System.Drawing.Size(53, 87);
            this.panel_Right.TabIndex = 3;
            // 
            // MagicQuery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.Panel_Conds);
            this.Controls.Add(this.panel_Right);
            this.Controls.Add(this.panel_Bottom);
            this.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "MagicQuery";
            this.Size = new System.Drawing.Size(269, 111);
            this.panel_Bottom.ResumeLayout(false);
            this.menu_Dgv右键菜单.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

    }
}
