/*
 * Moves a grid's current cell to the first row whose named column holds a given text, comparing
 * the cell value as a string.
 */
using System.Windows.Forms;

namespace Common
{
    /// <summary>
    /// 表格数据的初始状态
    /// </summary>
    public static class InitDataSet
    {
        /// <summary>
        /// 选中列 strColName 的值为 strValue 的第一行（当前单元格移到该行第一个可见单元格）；没有这样的行时不变
        /// </summary>
        public static void set_选中行(DataGridView dgv, string strColName, string strValue)
        {
            foreach (DataGridViewRow row in dgv.Rows)
            {
                // The comparison is exact and case-sensitive, and a column name the grid lacks
                // makes the Cells indexer throw.
                if (Frame.DataType.string_from_obj(row.Cells[strColName].Value) != strValue)
                {
                    continue;
                }
                foreach (DataGridViewCell cell in row.Cells)
                {
                    // CurrentCell must be a visible cell, so a matching row with no visible cell
                    // is passed over and the search goes on.
                    if (cell.Visible)
                    {
                        dgv.CurrentCell = cell;
                        return;
                    }
                }
            }
        }
    }
}
