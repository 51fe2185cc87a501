/*
 * Lets the user pick a date range on a multi-select calendar, using the two public fields for both
 * input and output. Callers set _dtFrom and _dtTo before showing the dialog, Load applies them as
 * the selection, and confirming copies the selection back and closes with OK. Days after today are
 * drawn in grey and do not track the mouse.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace Common
{
    public partial class FrmD_ChooseDays : Frame.FrmBaseDialog
    {
        /// <summary>
        /// Set before the form loads; read back only after an OK result.
        /// </summary>
        public DateTime _dtFrom;
        public DateTime _dtTo;

        public FrmD_ChooseDays()
        {
            InitializeComponent();
          
        }
        private void FrmD_ChooseDays_Load(object sender, EventArgs e)
        {
            // Shows the month five months before today.
            monthCalendarAdv_日期.DisplayMonth = DateTime.Now.AddMonths(-5);
            monthCalendarAdv_日期.SelectionStart = _dtFrom;
            monthCalendarAdv_日期.SelectionEnd = _dtTo;
            
           
        }

        #region 事件-按钮
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            _dtTo = monthCalendarAdv_日期.SelectionEnd;
         
        _dtFrom = monthCalendarAdv_日期.SelectionStart;
            // Setting DialogResult on a modal form closes it.
            this.DialogResult = DialogResult.OK;
        }
        
        #endregion

        #region 事件 - 日历控件
        private void monthCalendarAdv_日期_PaintLabel(object sender, DevComponents.Editors.DateTimeAdv.DayPaintEventArgs e)
        {
            DevComponents.Editors.DateTimeAdv.DayLabel label = sender as DevComponents.Editors.DateTimeAdv.DayLabel;
            
            if (label != null)
            {
                // The MinValue check skips labels that carry no date.
                if (label.Date > DateTime.MinValue && label.Date > DateTime.Today)
                {
                    label.TrackMouse = false;
                    e.PaintBackground();
                    e.PaintText(System.Drawing.Color.Silver);
                    // None stops the default painting from drawing over the grey text.
                    e.RenderParts = DevComponents.Editors.DateTimeAdv.eDayPaintParts.None;
                    return;
                }
            }
        }
        private void monthCalendarAdv_日期_DateSelected(object sender, DateRangeEventArgs e)
        {
            // Any completed selection confirms at once; btn_Ok sits in the hidden panel_BottomBtn,
            // where PerformClick does nothing, so its handler is called and sets OK.
            btn_Ok_Click(btn_Ok, EventArgs.Empty);
        }
        #endregion
    }
}
