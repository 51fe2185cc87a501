// Stand-in for DevComponents DotNetBar's DayLabel: one day of a MonthCalendarAdv, as the sender of
// its PaintLabel event.
using System;

namespace DevComponents.Editors.DateTimeAdv
{
    public class DayLabel
    {
        public DayLabel(DateTime date)
        {
            Date = date;
            TrackMouse = true;
        }

        public DateTime Date { get; private set; }
        public bool TrackMouse { get; set; }
    }
}
