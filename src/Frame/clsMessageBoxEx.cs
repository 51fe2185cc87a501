/*
 * Modal OK-only message boxes that share one title and differ only in icon, warning or
 * information; each blocks until dismissed.
 */
using System.Windows.Forms;

namespace Frame
{
    /// <summary>
    /// 提示框
    /// </summary>
    public static class clsMessageBoxEx
    {
        public static void ShowWarning(string msg)
        {
            MessageBox.Show(msg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        public static void ShowInfo(string msg)
        {
            MessageBox.Show(msg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
