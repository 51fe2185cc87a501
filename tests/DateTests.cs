/*
 * Exercises DateInterval's preset menu and FrmD_ChooseDays by calling their protected
 * event-raising methods through reflection, which stands in for the user's clicks. Preset sets the
 * control's current date before it is shown, opens the ">" menu, reads the private Menu_Main
 * field, and raises the chosen item's click. The tests then read the resulting begin and end
 * strings.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using DevComponents.Editors.DateTimeAdv;
using Xunit;

namespace Common.Tests
{
    public class DateTests
    {
        /// <summary>What a control does on the user's mouse-up: raises its protected On… event method.</summary>
        private static void Raise(object control, Type type, string method, EventArgs e)
        {
            // The method is looked up on the type that declares it, such as ToolStrip or
            // MonthCalendar, not on the control's own type.
            type.GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });
        }

        /// <summary>Hosts a DateInterval whose _CurrentDate is set before it is shown, opens the ">" menu and clicks a preset.</summary>
        private static DateInterval Preset(string currentDate, string item, List<string> seen)
        {
            Form host = new Form();
            DateInterval di = new DateInterval();
            // The preset's reference day comes from this field; 本月's end comes from
            // DateTime.Today, as the theory expects.
            di._CurrentDate = DateTime.Parse(currentDate);
            // Records "begin end" on every raise, so the last entry is the final range.
            di.ValueChanged += () => seen.Add(di._strBeginDate + " " + di._strEndDate);
            host.Controls.Add(di);
            host.Show();
            Ui.Click(di, "btn_Menu");
            ContextMenuStrip menu = (ContextMenuStrip)typeof(DateInterval).GetField("Menu_Main", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(di);
            // Menu items are named "Menu_" plus the preset name.
            Raise(menu, typeof(ToolStrip), "OnItemClicked", new ToolStripItemClickedEventArgs(menu.Items["Menu_" + item]));
            // Closing the menu and the host leaves no open window behind.
            menu.Close();
            host.Close();
            return di;
        }

        [Fact]
        public void DateInterval_preset_sets_the_range_from_the_hosts_date_and_raises_ValueChanged()
        {
            List<string> seen = new List<string>();
            DateInterval di = Preset("2016-03-15", "昨天", seen);
            Assert.Equal("2016-03-14", di._strBeginDate);
            Assert.Equal("2016-03-14", di._strEndDate);
            // 昨天 sets both dates to the day before the current date, and _EndDate ends at 23:59:59
            // so the whole day is covered.
            Assert.Equal(new DateTime(2016, 3, 14, 23, 59, 59), di._EndDate);
            Assert.Equal("2016-03-14 2016-03-14", seen[seen.Count - 1]);
        }

        [Theory]
        [InlineData("本月", "2016-03-15", "2016-03-01", null)]
        [InlineData("上月", "2016-03-15", "2016-02-01", "2016-02-29")]
        [InlineData("上月", "2016-01-20", "2015-12-01", "2015-12-31")]
        public void DateInterval_本月_and_上月_cover_calendar_months(string item, string currentDate, string from, string to)
        {
            DateInterval di = Preset(currentDate, item, new List<string>());
            Assert.Equal(from, di._strBeginDate);
            Assert.Equal(to ?? DateTime.Today.ToString("yyyy-MM-dd"), di._strEndDate);
        }

        [Fact]
        public void ChooseDays_shows_the_callers_range_and_a_selection_on_the_calendar_returns_OK_with_it()
        {
            using (FrmD_ChooseDays frm = new FrmD_ChooseDays())
            {
                frm._dtFrom = new DateTime(2016, 2, 1);
                frm._dtTo = new DateTime(2016, 2, 10);
                frm.Show();
                MonthCalendarAdv cal = Ui.Find<MonthCalendarAdv>(frm, "monthCalendarAdv_日期");
                Assert.Equal(new DateTime(2016, 2, 1), cal.SelectionStart);
                Assert.Equal(new DateTime(2016, 2, 10), cal.SelectionEnd);
                cal.SelectionRange = new SelectionRange(new DateTime(2016, 2, 3), new DateTime(2016, 2, 20));
                // Setting SelectionRange alone raises no DateSelected. Raising it makes the dialog
                // copy the range into _dtFrom and _dtTo and close with OK.
                Raise(cal, typeof(MonthCalendar), "OnDateSelected", new DateRangeEventArgs(cal.SelectionStart, cal.SelectionEnd));
                Assert.Equal(DialogResult.OK, frm.DialogResult);
                Assert.Equal(new DateTime(2016, 2, 3), frm._dtFrom);
                Assert.Equal(new DateTime(2016, 2, 20), frm._dtTo);
            }
        }
    }
}
