/*
 * Shared form helpers: a warehouse lookup, a single-value read from any table by key, type-to-jump
 * row search in grids, and a notice form. The database helpers report "nothing found" as null or
 * "" instead of throwing. ExistDB also leaves any exception text in base_db.dbFunction.sErrMsg for
 * the caller. The grid search is a static KeyPress handler, so it keeps no state between presses
 * and works only from the grid's current row.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Frame.Database;
using Parameters;

namespace Common
{
    /// <summary>
    /// 公共函数
    /// </summary>
    public static class CommonFunction
    {
        /// <summary>
        /// 按仓库ID取仓库，没有时为 null
        /// </summary>
        public static o_Lib Get_仓库(string str_仓库ID)
        {
            // The text ID is converted with Frame.DataType.strToInt before querying. A null result
            // and an empty result both give null, and with several matches the first is taken.
            os_Lib os = biz_Lib.Query_osByCond("仓库ID=@仓库ID", "@仓库ID", Frame.DataType.strToInt(str_仓库ID));
            return os == null || os.objs.Length == 0 ? null : os.objs[0];
        }

        /// <summary>
        /// 表 strTable 中 strKeyCol = strKeyValue 的第一行的 strValueCol；没有这一行（或表）时为 ""
        /// </summary>
        public static string ExistDB(string strTable, string strKeyCol, string strKeyValue, string strValueCol)
        {
            try
            {
                DataTable dt = base_db.dbFunction.GetDataTable("select " + strValueCol + " from " + strTable + " where " + strKeyCol + "=@值", "@值", strKeyValue);
                // Only the first column of the first matching row is read, so any other matching
                // rows are ignored.
                return dt.Rows.Count == 0 ? "" : Frame.DataType.string_from_obj(dt.Rows[0][0]);
            }
            catch (Exception ex)
            {
                // The message is kept for the caller, because the "" return alone cannot tell a
                // failed query from a missing row.
                base_db.dbFunction.sErrMsg = ex.Message;
                return "";
            }
        }

        /// <summary>
        /// 表格内按键查找：在表格中键入字母或数字时，当前行移到下一个有可见单元格以该字符开头的行
        /// </summary>
        public static void Search_KeyWords(ref DevComponents.DotNetBar.Controls.DataGridViewX dgv, System.Drawing.Font font)
        {
            // Removing before adding keeps a grid from receiving the handler twice when this is
            // called more than once.
            dgv.KeyPress -= dgv_KeyPress;
            dgv.KeyPress += dgv_KeyPress;
        }

        private static void dgv_KeyPress(object sender, KeyPressEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            // Only letters and digits start a search; other keys pass on to the grid unchanged.
            if (!char.IsLetterOrDigit(e.KeyChar) || dgv.Rows.Count == 0)
            {
                return;
            }
            // The search starts after the current row and wraps with the modulo, so repeated
            // presses cycle through the matches. For example, with 5 rows and current row 3, rows
            // 4, 0, 1, 2 and 3 are tried in that order.
            int start = dgv.CurrentRow == null ? 0 : dgv.CurrentRow.Index + 1;
            for (int n = 0; n < dgv.Rows.Count; n++)
            {
                DataGridViewRow row = dgv.Rows[(start + n) % dgv.Rows.Count];
                foreach (DataGridViewCell cell in row.Cells)
                {
                    // Any visible cell in the row counts, not just the first column, and case is
                    // ignored.
                    if (cell.Visible && Frame.DataType.string_from_obj(cell.Value).StartsWith(e.KeyChar.ToString(), StringComparison.OrdinalIgnoreCase))
                    {
                        dgv.CurrentCell = cell;
                        // Marking the key handled keeps the grid from also acting on it once a
                        // match is found.
                        e.Handled = true;
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// 播放一个动作提示：Frm_ActionForm 以 strActionKind 的方式显示 strShowText
        /// </summary>
        public static void PlayAction(string strActionKind, string strShowText)
        {
            // A new form is built on each call, and its kind and label are set before the modeless
            // Show so it first appears with them.
            Frm_ActionForm frm = new Frm_ActionForm();
            frm._ActionKind = strActionKind;
            frm.lb_提示.Text = strShowText;
            frm.Show();
            frm.PlayAction();
        }
    }
}
