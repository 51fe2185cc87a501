/*
 * Gives a form the icon of the first entry in Application.OpenForms; with no open forms the form
 * keeps its own icon.
 */
using System.Windows.Forms;

namespace Frame
{
    /// <summary>
    /// 窗体的公共设置
    /// </summary>
    public static class FoundationService
    {
        /// <summary>
        /// 窗体用程序的图标：宿主先打开的窗体（主窗体）的图标
        /// </summary>
        public static void SetFormIcon(Form frm)
        {
            if (Application.OpenForms.Count > 0)
            {
                frm.Icon = Application.OpenForms[0].Icon;
            }
        }
    }
}
