// Stand-in for DevComponents DotNetBar's MonthCalendarAdv: a MonthCalendar, so showing a month,
// selecting days with the mouse and DateSelected really work. After the calendar has drawn itself,
// PaintLabel is raised for each day of the shown month and what its handler paints goes over that
// day. The DotNetBar style settings are kept.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace DevComponents.Editors.DateTimeAdv
{
    public class MonthCalendarAdv : MonthCalendar
    {
        private bool _multiSelect;
        private int _maxSelectionCount = 7;
        private Dictionary<DateTime, Rectangle> _dayBounds;
        private DateTime _boundsMonth;
        private Size _boundsSize;

        public MonthCalendarAdv()
        {
            base.MaxSelectionCount = 1;
        }

        public event DayPaintEventHandler PaintLabel;

        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public ElementStyle CommandsBackgroundStyle { get; } = new ElementStyle();
        public ElementStyle NavigationBackgroundStyle { get; } = new ElementStyle();
        public bool ContainerControlProcessDialogKey { get; set; }
        public DayOfWeek[] WeeklyMarkedDays { get; set; }

        public DateTime[] AnnuallyMarkedDates
        {
            get { return AnnuallyBoldedDates; }
            set { AnnuallyBoldedDates = value; }
        }

        public DateTime[] MarkedDates
        {
            get { return BoldedDates; }
            set { BoldedDates = value; }
        }

        public DateTime[] MonthlyMarkedDates
        {
            get { return MonthlyBoldedDates; }
            set { MonthlyBoldedDates = value; }
        }

        /// <summary>The month shown; as on a MonthCalendar, showing a month selects a day in it.</summary>
        public DateTime DisplayMonth
        {
            get { return GetDisplayRange(true).Start; }
            set { SetDate(value); }
        }

        /// <summary>Off, one day is selected at a time; on, up to MaxSelectionCount days.</summary>
        public bool MultiSelect
        {
            get { return _multiSelect; }
            set
            {
                _multiSelect = value;
                base.MaxSelectionCount = value ? _maxSelectionCount : 1;
            }
        }

        public new int MaxSelectionCount
        {
            get { return _maxSelectionCount; }
            set
            {
                _maxSelectionCount = value;
                MultiSelect = _multiSelect;
            }
        }

        /// <summary>DateTime.MinValue stands for no date and leaves the selection as it is.</summary>
        public new DateTime SelectionStart
        {
            get { return base.SelectionStart; }
            set
            {
                if (value != DateTime.MinValue)
                {
                    base.SelectionStart = value;
                }
            }
        }

        public new DateTime SelectionEnd
        {
            get { return base.SelectionEnd; }
            set
            {
                if (value != DateTime.MinValue)
                {
                    base.SelectionEnd = value;
                }
            }
        }

        /// <summary>
        /// Paints each day of the shown month over what the MonthCalendar drew: PaintLabel first, then,
        /// unless its handler set RenderParts to None, the day's background and number. The numbers and
        /// the week-day names are drawn here because Mono's MonthCalendar leaves them out when the
        /// font's line is taller than its cell.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Dictionary<DateTime, Rectangle> days = DayBounds();
            foreach (KeyValuePair<DateTime, Rectangle> day in days)
            {
                bool selected = day.Key >= base.SelectionStart.Date && day.Key <= base.SelectionEnd.Date;
                DayPaintEventArgs args = new DayPaintEventArgs(e.Graphics, day.Value, day.Key.Day.ToString(), Font, selected ? SystemColors.Highlight : BackColor);
                if (PaintLabel != null)
                {
                    PaintLabel(new DayLabel(day.Key), args);
                }
                if (args.RenderParts != eDayPaintParts.None)
                {
                    args.PaintBackground();
                    args.PaintText(selected ? SystemColors.HighlightText : ForeColor);
                }
                if (day.Key.Day <= 7)
                {
                    DateTime first = day.Key.AddDays(1 - day.Key.Day);
                    int top = days[first].Y, height = days[first.AddDays(7)].Y - top;
                    Rectangle name = new Rectangle(day.Value.X, top - height, day.Value.Width, height);
                    DayPaintEventArgs names = new DayPaintEventArgs(e.Graphics, name, CultureInfo.CurrentCulture.DateTimeFormat.AbbreviatedDayNames[(int)day.Key.DayOfWeek], Font, BackColor);
                    names.PaintBackground();
                    names.PaintText(ForeColor);
                }
            }
        }

        /// <summary>Where each day of the shown month lies, found by hit-testing; kept until the month or size changes.</summary>
        private Dictionary<DateTime, Rectangle> DayBounds()
        {
            DateTime month = GetDisplayRange(true).Start;
            if (_dayBounds != null && month == _boundsMonth && Size == _boundsSize)
            {
                return _dayBounds;
            }
            _dayBounds = new Dictionary<DateTime, Rectangle>();
            for (int x = 0; x < Width; x += 2)
            {
                for (int y = 0; y < Height; y += 2)
                {
                    HitTestInfo hit = HitTest(x, y);
                    if (hit.HitArea != HitArea.Date)
                    {
                        continue;
                    }
                    Rectangle cell = new Rectangle(x, y, 2, 2);
                    Rectangle known;
                    _dayBounds[hit.Time.Date] = _dayBounds.TryGetValue(hit.Time.Date, out known) ? Rectangle.Union(known, cell) : cell;
                }
            }
            _boundsMonth = month;
            _boundsSize = Size;
            return _dayBounds;
        }
    }
}
