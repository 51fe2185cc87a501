/*
 * Shows or hides a grid column, and accepts a null column so a lookup result can be passed
 * directly.
 */
using System.Windows.Forms;

namespace Common
{
    /// <summary>
    /// 表格列的显示
    /// </summary>
    public static class GridData
    {
        /// <summary>
        /// 列显示（isShow）或隐藏；没有这一列时不做什么
        /// </summary>
        public static void SetHideColumn(DataGridViewColumn col, bool isShow)
        {
            if (col != null)
            {
                col.Visible = isShow;
            }
        }
    }
}
