// Stand-in for DevComponents DotNetBar's DateTimeInput: a DateTimePicker, so the value, its format
// and ValueChanged really work; the DotNetBar settings are kept.
using System.ComponentModel;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace DevComponents.Editors
{
    public enum eDateTimePickerFormat
    {
        Custom = 8
    }
}

namespace DevComponents.Editors.DateTimeAdv
{
    public class DateTimeInput : DateTimePicker, ISupportInitialize
    {
        public bool AllowEmptyState { get; set; }
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public InputButtonSettings ButtonDropDown { get; } = new InputButtonSettings();
        public MonthCalendarItem MonthCalendar { get; } = new MonthCalendarItem();
        public eDotNetBarStyle Style { get; set; }

        public new eDateTimePickerFormat Format
        {
            get { return (eDateTimePickerFormat)(int)base.Format; }
            set { base.Format = (DateTimePickerFormat)(int)value; }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
