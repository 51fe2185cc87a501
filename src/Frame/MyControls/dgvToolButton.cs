/*
 * On each click, builds a new context menu of the attached grid's columns under the button;
 * ticking or unticking an item shows or hides that column at once. Nothing happens while
 * DataGridView is null.
 */
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace Frame.MyControls
{
    /// <summary>
    /// 表格的列设置按钮：点击列出 DataGridView 的各列，勾选的显示；NoShowColumns（逗号分隔）中的列不列出
    /// </summary>
    public class dgvToolButton : ButtonX
    {
        public DataGridView DataGridView { get; set; }
        public string NoShowColumns { get; set; } = "";

        /// <summary>
        /// 紧凑模式：小按钮，只显示“…”
        /// </summary>
        public void EnableCompactMode()
        {
            Text = "…";
            Width = Height;
        }

        protected override void OnClick(System.EventArgs e)
        {
            base.OnClick(e);
            if (DataGridView == null)
            {
                return;
            }
            ContextMenuStrip menu = new ContextMenuStrip();
            foreach (DataGridViewColumn col in DataGridView.Columns)
            {
                // Commas on both sides match whole names only: with NoShowColumns "Id,Name", a
                // column "Nam" is listed while "Name" is skipped. Matching is case-sensitive.
                if (("," + NoShowColumns + ",").Contains("," + col.Name + ","))
                {
                    continue;
                }
                DataGridViewColumn c = col;
                ToolStripMenuItem item = new ToolStripMenuItem(col.HeaderText) { Checked = col.Visible, CheckOnClick = true };
                item.CheckedChanged += delegate { c.Visible = item.Checked; };
                menu.Items.Add(item);
            }
            menu.Show(this, 0, Height);
        }
    }
}
