/*
 * Turns off the input method on the focused control of the active form, so codes and pinyin
 * abbreviations are typed as plain letters.
 */
using System.Windows.Forms;

namespace Common
{
    /// <summary>
    /// 输入控件的公共处理
    /// </summary>
    public static class cb_Common
    {
        /// <summary>
        /// 按编码、拼音码查询时的输入法：isCheck 时关闭当前焦点控件的输入法，编码与拼音码用英文字母输入
        /// </summary>
        public static void SetPY(string str, bool isCheck)
        {
            Form frm = Form.ActiveForm;
            // Nothing happens when no form is active or isCheck is false, and ImeMode is never
            // switched back on here.
            if (isCheck && frm != null && frm.ActiveControl != null)
            {
                frm.ActiveControl.ImeMode = ImeMode.Off;
            }
        }
    }
}
