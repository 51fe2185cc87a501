// Stand-in for DevComponents DotNetBar's DateTimeInput: a DateTimePicker, so the value, its format
// and ValueChanged really work, and so does its empty state (no date); the DotNetBar settings are kept.
using System;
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
        public bool FocusHighlightEnabled { get; set; }

        private bool _isEmpty;

        /// <summary>
        /// As DotNetBar's: the empty state reads as "". Text "" or a date before MinDate (no date) empties it;
        /// a date in any form DateTime.Parse takes, or a new value, fills it.
        /// </summary>
        public override string Text
        {
            get { return _isEmpty ? "" : base.Text; }
            set
            {
                DateTime d = string.IsNullOrEmpty(value) ? DateTime.MinValue : DateTime.Parse(value);
                _isEmpty = d < MinDate;
                if (!_isEmpty)
                {
                    Value = d;
                }
            }
        }

        protected override void OnValueChanged(EventArgs e)
        {
            _isEmpty = false;
            base.OnValueChanged(e);
        }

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
