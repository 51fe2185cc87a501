// Stand-in for DevComponents DotNetBar: derives from the WinForms control it extends, so text,
// values, events and layout really work.
using System;
using System.Reflection;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class ButtonX : Button
    {
        public eButtonColor ColorTable { get; set; }
        public eDotNetBarStyle Style { get; set; }

        /// <summary>
        /// As on Windows, a modal form closes with the button's DialogResult after the Click
        /// handlers have run, so a handler that sets the form's DialogResult back to None keeps it
        /// open. (Mono's Button closes the form before its handlers run.)
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            Form form = FindForm();
            FieldInfo pending = typeof(Form).GetField("dialog_result", BindingFlags.NonPublic | BindingFlags.Instance);
            FieldInfo closing = typeof(Form).GetField("closing", BindingFlags.NonPublic | BindingFlags.Instance);
            DialogResult result = DialogResult;
            if (result == DialogResult.None || form == null || !form.Modal || pending == null || closing == null)
            {
                base.OnClick(e);
                return;
            }
            pending.SetValue(form, result);
            DialogResult = DialogResult.None;
            try
            {
                base.OnClick(e);
            }
            finally
            {
                DialogResult = result;
            }
            if (form.DialogResult == result && !(bool)closing.GetValue(form))
            {
                form.DialogResult = result;
            }
        }

        public string Tooltip { get; set; }
    }
}
