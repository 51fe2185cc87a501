/*
 * A WinForms user control for picking a date range: two date pickers hold the start and end, and
 * the public properties read and write them directly. A context menu fills both pickers with
 * preset ranges counted from CurrentDate, and a button opens a dialog form whose result is copied
 * back into the pickers. Any change to either picker, whether typed, set by a property, by a menu
 * pick or by the dialog, raises the parameterless ValueChanged event. SetHorizontal lays the child
 * controls out in one row or two and then locks the control's size to fit them.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace Common
{
    /// <summary>
    /// 日期区间选择器
    /// </summary>
    public partial class DateInterval : UserControl
    {
        #region 构造函数及相关成员句柄

        private DateTime BeginDate = DateTime.Now;
        private DateTime EndDate = DateTime.Now;
        private DateTime CurrentDate = DateTime.Now;
        private bool IsHorizontal = true;
        /// <summary>
        /// Pixel gap placed between neighbouring child controls by SetHorizontal.
        /// </summary>
        private int iEdge = 5;

        /// <summary>
        /// 构造函数
        /// </summary>
        public DateInterval()
        {
            InitializeComponent();

            // No handler can be attached to ValueChanged before the constructor returns, so the
            // picker assignments below raise nothing outside the control.
            this.CurrentDate = BeginDate = EndDate = DateTime.Now;  //2016-03-03
            this.dtp_From.Value = this.dtp_To.Value = DateTime.Now; //2016-03-03
        }

        /// <summary>
        /// 加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DateInterval_Load(object sender, EventArgs e)
        {
            //默认当天日期
            // (the constructor sets it; a _CurrentDate the host set before Load is kept)
            if (this.DesignMode)
            {
                return;
            }
        }

        /// <summary>
        /// 设置当前日期
        /// </summary>
        /// <param name="SetValue"></param>
        private void SetCurrentDate(DateTime SetValue)
        {
            this.CurrentDate = SetValue;
            // Rebuilds the range as the whole day of the given date, e.g. 2016-03-15 14:20 gives
            // 2016-03-15 00:00:00 to 2016-03-15 23:59:59. Each picker whose value changes raises
            // ValueChanged, so hosts can see the new start paired with the old end.
            this.dtp_From.Value = Convert.ToDateTime(CurrentDate.ToString("yyyy-MM-dd")+" 00:00:00");
            this.dtp_To.Value = Convert.ToDateTime(CurrentDate.ToString("yyyy-MM-dd")+ " 23:59:59");
        }

        /// <summary>
        /// 设置横向纵向
        /// </summary>
        /// <param name="SetValue"></param>
        private void SetHorizontal(bool SetValue)
        {
            IsHorizontal = SetValue;
            // The size limits are cleared first so the Width and Height assignments below are not
            // clamped, and anchors are set to None so the children stay put while the control is
            // resized.
            this.MinimumSize = this.MaximumSize = new Size(0, 0);
            dtp_From.Anchor = lb_至.Anchor = dtp_To.Anchor = btn_Menu.Anchor = btn_日期区间.Anchor = AnchorStyles.None;

            if (IsHorizontal)
            {
                //横向设置
                Width = dtp_From.Width + dtp_To.Width + lb_至.Width + btn_日期区间.Width + btn_Menu.Width + 4 * iEdge;

                this.Height = dtp_From.Height;
                dtp_From.Top = lb_至.Top = dtp_To.Top = btn_Menu.Top = btn_日期区间.Top = 0;

                dtp_From.Left = 0;
                lb_至.Left = dtp_From.Width + iEdge;
                dtp_To.Left = lb_至.Left + lb_至.Width + iEdge;
                btn_Menu.Left = dtp_To.Left + dtp_To.Width + iEdge;
                btn_日期区间.Left = btn_Menu.Left + btn_Menu.Width + iEdge;

                lb_至.Anchor = AnchorStyles.Left;
                dtp_To.Anchor = dtp_From.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
                btn_Menu.Anchor = btn_日期区间.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            }
            else
            {
                //纵向设置
                Width = lb_至.Width + dtp_From.Width + btn_Menu.Width + 2 * iEdge;
                // Two rows: the start picker and the wide button on top, then the label, end
                // picker and menu button below, e.g. 20+120+20+2*5 = 170 by 46 with the designer
                // sizes.
                Height = dtp_From.Height * 2;

                dtp_From.Top = btn_日期区间.Top = 0;
                lb_至.Left = 0;

                dtp_From.Left = dtp_To.Left = lb_至.Width + iEdge;
                lb_至.Top = dtp_To.Top = btn_Menu.Top = dtp_From.Top + dtp_From.Height;
                btn_Menu.Left = btn_日期区间.Left = dtp_From.Left + dtp_From.Width + iEdge;

                lb_至.Anchor = AnchorStyles.Left;
                dtp_To.Anchor = dtp_From.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
                btn_Menu.Anchor = btn_日期区间.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            }

            // Minimum and maximum are both set to the computed size, so the host cannot resize the
            // control after this.
            this.MinimumSize = this.MaximumSize = new Size(Width, Height);
        }

        #endregion

        #region 属性

        /// <summary>
        /// 开始日期
        /// </summary>
        [System.ComponentModel.Description("返回值：开始日期")]
        public DateTime _BeginDate
        {
            set
            {
                dtp_From.Value = BeginDate = value;
            }
            get
            {
                // Reads the picker rather than the field, so values chosen through the menu, the
                // dialog or typing are returned.
                return dtp_From.Value;
            }
        }

        /// <summary>
        /// 结束日期
        /// </summary>
        [System.ComponentModel.Description("返回值：结束日期")]
        public DateTime _EndDate
        {
            set
            {
                dtp_To.Value = EndDate = value;
            }
            get
            {
                return dtp_To.Value;
            }
        }

        /// <summary>
        /// 当前日期
        /// </summary>
        [System.ComponentModel.Description("可传入参数：当前日期")]
        public DateTime _CurrentDate
        {
            set
            {
                // Setting this replaces the shown range with the whole of that day, and it also
                // moves the reference day the menu presets count from.
                SetCurrentDate(value);
            }
            get
            {
                return CurrentDate;
            }
        }

        /// <summary>
        /// 是否横向
        /// </summary>
        [System.ComponentModel.Description("可传入参数：是否为横向排列")]
        public bool _IsHorizontal
        {
            set
            {
                SetHorizontal(value);
            }
            get
            {
                return IsHorizontal;
            }
        }

        /// <summary>
        /// 开始日期的字符串格式
        /// </summary>
        public string _strBeginDate
        {
            get
            {
                // Only the date part is returned; the time held by the picker is dropped.
                return dtp_From.Value.ToString("yyyy-MM-dd");
            }
           
        }

        /// <summary>
        /// 结束日期的字符串格式
        /// </summary>
        public string _strEndDate
        {
            get
            {
                return dtp_To.Value.ToString("yyyy-MM-dd");
            }
            
        }

        #endregion

        #region 事件

        //外部事件
        public delegate void ValueChangeHanlder();
        /// <summary>
        /// Carries no arguments; handlers read _BeginDate and _EndDate to get the range.
        /// </summary>
        public event ValueChangeHanlder ValueChanged;

        /// <summary>
        /// 触发事件
        /// </summary>
        private void FireValueChanged()
        {
            if (ValueChanged != null)
            {
                ValueChanged();
            }
        } 

        //菜单句柄定义及事件
        private void btn_Menu_Click(object sender, EventArgs e)
        {
            // Opens the preset menu just under the button's bottom-left corner.
            Menu_Main.Show(btn_Menu, new System.Drawing.Point(0, btn_Menu.Height));
            
        }

        /// <summary>
        /// 单击菜单项
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Menu_Main_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            //格式化当前日期
            string sformat = "yyyy-MM-dd";
            // dt is the first of CurrentDate's month; 本月 starts here and 上月 ends the day before it, e.g.
            // CurrentDate 2016-03-15 gives 上月 = 2016-02-01 00:00:00 to 2016-02-29 23:59:59.
            DateTime dt = Convert.ToDateTime(CurrentDate.ToString("yyyy-MM") + "-01 00:00:00");

            // Matches on the item's displayed text, so a menu item whose Text differs from these
            // cases falls to default and leaves the pickers unchanged.
            switch (e.ClickedItem.Text)
            { 
                case "今天":
                    dtp_From.Value = Convert.ToDateTime(CurrentDate.ToString(sformat) + " 00:00:00");
                    // The preset starts from CurrentDate but ends at the present moment, so it
                    // spans from that day to now, not just that day.
                    dtp_To.Value = DateTime.Now;
                    break;
                case "昨天":
                    dtp_From.Value = Convert.ToDateTime(CurrentDate.AddDays(-1).ToString(sformat) + " 00:00:00");
                    dtp_To.Value = Convert.ToDateTime(CurrentDate.AddDays(-1).ToString(sformat) + " 23:59:59");
                    break;
                case "前天":
                    dtp_From.Value = Convert.ToDateTime(CurrentDate.AddDays(-2).ToString(sformat) + " 00:00:00");
                    dtp_To.Value = Convert.ToDateTime(CurrentDate.AddDays(-2).ToString(sformat) + " 23:59:59");
                    break;
                case "最近一周":
                    // AddDays(-6) makes seven days counting the end day, e.g. CurrentDate
                    // 2016-03-15 starts the range at 2016-03-09 00:00:00.
                    dtp_From.Value = Convert.ToDateTime(CurrentDate.AddDays(-6).ToString(sformat) + " 00:00:00");
                    dtp_To.Value = DateTime.Now;
                    break;
                case "最近一月":
                    // AddMonths clamps to the month's last day, e.g. CurrentDate 2016-03-31 starts
                    // the range at 2016-02-29 00:00:00.
                    dtp_From.Value = Convert.ToDateTime(CurrentDate.AddMonths(-1).ToString(sformat) + " 00:00:00");
                    dtp_To.Value = DateTime.Now;
                    break;
                case "本月":
                    dtp_From.Value = dt;
                    dtp_To.Value = DateTime.Now;
                    break;
                case "上月":
                    dtp_From.Value = dt.AddMonths(-1);
                    dtp_To.Value = Convert.ToDateTime(dt.AddDays(-1).ToString(sformat) + " 23:59:59");
                    break;
                default: 
                    break;
            }

            //界面控件的开始日期和结束日期记录到BeginDate, EndDate
            BeginDate = dtp_From.Value;
            // These fields are filled only here and in the property setters; the public getters
            // read the pickers instead.
            EndDate = dtp_To.Value;
        }

        private void DateInterval_SizeChanged(object sender, EventArgs e)
        {

        }

        private void btn_日期区间_Click(object sender, EventArgs e)
        {
            // Dialog used to choose a range; it is disposed explicitly below because a form shown
            // with ShowDialog is not disposed when it closes.
            FrmD_ChooseDays Frm = new FrmD_ChooseDays();

            //界面显示日期在可选范围内时，作为默认日期区间
            if (dtp_From.Value >= Convert.ToDateTime(DateTime.Now.AddMonths(-5).ToString("yyyy-MM-dd") + " 00:00:00") && 
                dtp_To.Value <= DateTime.Now)
            {
                //开始日期
                Frm._dtFrom = dtp_From.Value;
                // The current range is passed in only when it starts no earlier than midnight five
                // months before now and ends no later than now, e.g. now 2016-03-15 10:00 gives a
                // lower bound of 2015-10-15 00:00:00. A range ending 23:59:59 today, as
                // SetCurrentDate makes it, is later than now and is not passed.
                Frm._dtTo = dtp_To.Value;
            }

            // Any result other than Cancel is taken as acceptance, and the dialog's dates
            // overwrite both pickers.
            if (Frm.ShowDialog() != DialogResult.Cancel)
            {
                dtp_From.Value = Frm._dtFrom;
                dtp_To.Value = Frm._dtTo;
            }
            Frm.Dispose();

        }

        #endregion

        #region 日期改变事件

        private void Date_ValueChanged(object sender, EventArgs e)
        {
            // Both pickers share this handler, so the event fires once per picker change.
            FireValueChanged();
        }

        #endregion
    }
}
