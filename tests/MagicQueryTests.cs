/*
 * Tests the MagicQuery filter control and its Frm_添加条件 dialog on a real form. 表格 builds a grid
 * whose column names match the database columns. 宿主 attaches the control to that grid and reruns
 * the SQL with getWhere() and getHaving() each time the query event fires. Conditions are added
 * through the grid's right-click menu, the add-condition menu or the dialog itself. Because the
 * dialog blocks the step that opens it, 条件 answers it from a timer. Assertions compare the SQL
 * fragments and the 名称 column of the reloaded grid against rows of 查询示例.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Frame.Database;
using Xunit;

namespace Common.Tests
{
    public class MagicQueryTests
    {
        #region 宿主
        // 宿主的表格：列带数据库列名、类型、格式和 ToolTipText
        private static DataGridView 表格(params (string name, Type type, string format, string tip)[] cols)
        {
            DataGridView dgv = new DataGridView { Dock = DockStyle.Fill, AutoGenerateColumns = false, AllowUserToAddRows = false };
            foreach (var c in cols)
            {
                // DataPropertyName binds each column to the SQL result column of the same name.
                // The tests below show ValueType and Format shaping the preset operator and value
                // text, and ToolTipText deciding where a column is queried, or whether it can be
                // queried at all.
                DataGridViewTextBoxColumn col = new DataGridViewTextBoxColumn { Name = c.name, HeaderText = c.name, DataPropertyName = c.name, ValueType = c.type, ToolTipText = c.tip };
                col.DefaultCellStyle.Format = c.format;
                dgv.Columns.Add(col);
            }
            return dgv;
        }

        // 宿主放上查询组件，每次查询事件按 getWhere() / getHaving() 重读表格
        private static MagicQuery 宿主(Form frm, DataGridView dgv, string sql)
        {
            MagicQuery mq = new MagicQuery { Dock = DockStyle.Left, Width = 300 };
            mq.dgv_Using = dgv;
            // This runs after dgv_Using is set; the menu test below shows it filling the
            // add-condition menu from the grid's columns.
            mq.refresh_Dgv所有列();
            // sql takes {0} for the WHERE text and {1} for the HAVING text. Queries without a
            // HAVING clause just leave {1} unused.
            MagicQuery.NewCondQueryHanlder reload = () => dgv.DataSource = base_db.dbFunction.GetDataTable(string.Format(sql, mq.getWhere(), mq.getHaving()));
            mq.MagicQuery查询事件 += reload;
            // Fills the grid before any condition exists.
            reload();
            frm.Controls.Add(dgv);
            frm.Controls.Add(mq);
            frm.Show();
            return mq;
        }

        private static string[] 名称(DataGridView dgv)
        {
            // Reads 名称 from the bound rows in display order, which follows each query's order by.
            return dgv.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["名称"].Value).ToArray();
        }

        private static void 菜单(MagicQuery mq, string text)
        {
            // menu_增加条件 is private, so it is read through reflection. Single fails if the text is
            // missing or appears twice.
            ContextMenuStrip menu = (ContextMenuStrip)typeof(MagicQuery).GetField("menu_增加条件", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(mq);
            menu.Items.Cast<ToolStripItem>().Single(x => x.Text == text).PerformClick();
        }

        // 在单元格上按右键，再点右键菜单的一项
        private static void 右键(DataGridView dgv, int row, string col, string item)
        {
            // The protected OnCellMouseDown is called directly, as a right press on that cell
            // would call it, so the grid's handlers see the given column and row. The context menu
            // item is then clicked by its Name.
            MouseEventArgs m = new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0);
            typeof(DataGridView).GetMethod("OnCellMouseDown", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(dgv, new object[] { new DataGridViewCellMouseEventArgs(dgv.Columns[col].Index, row, 0, 0, m) });
            dgv.ContextMenuStrip.Items[item].PerformClick();
        }

        /// <summary>
        /// 运行 step；它打开的添加条件对话框先记下打开时的"列名 符号 值"，再填入给的符号和值，按确定。
        /// 消息框记下后按它的按钮，对话框随后关掉。返回打开时所见和消息框的文字。
        /// </summary>
        private static List<string> 条件(Action step, string 符号, string 值)
        {
            List<string> seen = new List<string>();
            HashSet<Form> before = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            // Makes the dialog be filled and confirmed only once. Any later tick that finds a
            // message box, or finds the dialog still open, only records it and dismisses it.
            bool filled = false;
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // Frm_添加条件 matches even if it was already open, while any other form counts only
                // if the step opened it. The last visible match is taken as the topmost.
                Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && (f is Frm_添加条件 || !before.Contains(f)));
                Frm_添加条件 dlg = top as Frm_添加条件;
                if (top == null)
                    return;
                if (dlg == null || filled)
                {
                    // A message box adds its text, read from Mono's private msgbox_text field. A
                    // dialog found again after filling adds an empty string.
                    seen.Add(dlg == null ? (string)top.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(top) : "");
                    // The first button of a message box is pressed; a dialog that is still open is
                    // closed instead.
                    Button ok = top.Controls.OfType<Button>().FirstOrDefault();
                    if (dlg == null && ok != null)
                        ok.PerformClick();
                    else
                        top.Close();
                    return;
                }
                filled = true;
                // Records the label, operator and value as the dialog opened, before any change,
                // so tests can check the defaults the control chose.
                seen.Add(dlg.lb_列名.Text + " " + dlg.cb_符号.Text + " " + dlg.txt_条件值.Text);
                // A null argument leaves the dialog's preset operator or value as it is.
                if (符号 != null)
                    dlg.cb_符号.Text = 符号;
                if (值 != null)
                    dlg.txt_条件值.Text = 值;
                // 确定放到消息循环里按：它打开的消息框要在这次 Tick 之外才能被关掉
                dlg.BeginInvoke((Action)(() => Ui.Click(dlg, "btn_Ok")));
            };
            timer.Start();
            try
            {
                // The step blocks in the dialog's modal loop while the timer ticks.
                step();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            // The dialog's opening line comes first, followed by any message box texts in the
            // order they appeared.
            return seen;
        }
        #endregion

        [Fact]
        public void Conditions_from_the_right_click_menu_and_the_dialog_filter_the_grid_and_或_joins_with_or()
        {
            Db.Connect();
            using (Form frm = new Form())
            {
                // 金额 uses format N2, which produces the thousands separator seen in the dialog.
                DataGridView dgv = 表格(("名称", typeof(string), "", ""), ("数量", typeof(int), "", ""), ("金额", typeof(decimal), "N2", ""));
                MagicQuery mq = 宿主(frm, dgv, "select 名称, 数量, 金额 from 查询示例 where {0} order by 编号");

                // 右键 打印机 的金额：符号预选 >=，值按列格式带千分位，SQL 里是数
                Assert.Equal(new[] { "金额 >= 1,234.50" }, 条件(() => 右键(dgv, 3, "金额", "本列查询大于等于"), null, null));
                Assert.Equal(new[] { "打印机" }, 名称(dgv));

                // [或]，再从添加条件菜单加 数量 > 15：标签是列名，符号预设 =
                菜单(mq, "[或]");
                Assert.Equal(new[] { "数量 = " }, 条件(() => 菜单(mq, "本列查询:数量"), ">", "15"));
                // Inside the outer parentheses SQL reads this as (1=1 and 金额 >= 1234.50) or 数量 >
                // 15, so rows matching either condition come back: 笔记本 and 打印机.
                Assert.Equal("(1=1 and 金额 >= 1234.50 or 数量 > 15)", mq.getWhere());
                Assert.Equal(new[] { "笔记本", "打印机" }, 名称(dgv));

                // 在"或"的标签左端按下，删掉这一行，查询事件重读表格
                MagicCond or = mq.Panel_Conds.Controls.Cast<MagicCond>().Single(c => c.is_OR);
                // OnMouseDown is protected, so it is invoked on the label through reflection.
                // Removing the 或 joins the two conditions with and, and no row meets both.
                typeof(Control).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(or.lb_列名, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0) });
                Assert.Equal("(1=1 and 金额 >= 1234.50 and 数量 > 15)", mq.getWhere());
                Assert.Empty(名称(dgv));
            }
        }

        [Fact]
        public void Text_conditions_开头_and_包含_become_like()
        {
            Db.Connect();
            using (Form frm = new Form())
            {
                DataGridView dgv = 表格(("名称", typeof(string), "", ""));
                MagicQuery mq = 宿主(frm, dgv, "select 名称 from 查询示例 where {0} order by 编号");
                // The add-condition menu presets = with an empty value. Choosing 开头 with 笔 gives
                // like '笔%'.
                Assert.Equal(new[] { "名称 = " }, 条件(() => 菜单(mq, "本列查询:名称"), "开头", "笔"));
                Assert.Equal(new[] { "笔记本" }, 名称(dgv));
                // The 包含 item presets its operator and the cell text 笔记本. Replacing the value with
                // 记 gives like '%记%', joined to the first condition with and.
                Assert.Equal(new[] { "名称 包含 笔记本" }, 条件(() => 右键(dgv, 0, "名称", "本列查询包含"), null, "记"));
                Assert.Equal("(1=1 and 名称 like '笔%' and 名称 like '%记%')", mq.getWhere());
            }
        }

        [Fact]
        public void A_yyyy_MM_dd_date_condition_is_kept_and_quoted_also_on_a_leap_day()
        {
            Db.Connect();
            using (Form frm = new Form())
            {
                DataGridView dgv = 表格(("名称", typeof(string), "", ""), ("日期", typeof(DateTime), "yyyy-MM-dd", ""));
                MagicQuery mq = 宿主(frm, dgv, "select 名称, 日期 from 查询示例 where {0} order by 编号");
                // Row 1 holds 29 February 2024. The yyyy-MM-dd format shows it without a time, and
                // getWhere quotes it as text.
                Assert.Equal(new[] { "日期 = 2024-02-29" }, 条件(() => 右键(dgv, 1, "日期", "本列查询等于"), null, null));
                Assert.Equal("(1=1 and 日期 = '2024-02-29')", mq.getWhere());
                Assert.Equal(new[] { "钢笔" }, 名称(dgv));
            }
        }

        [Fact]
        public void An_and_column_goes_to_having_and_a_和_column_is_not_queried()
        {
            Db.Connect();
            using (Form frm = new Form())
            {
                // The [and] tip on 合计 sends its condition to HAVING as sum(数量). 数量和金额, whose tip
                // is its own name, is refused as a condition.
                DataGridView dgv = 表格(("名称", typeof(string), "", ""), ("合计", typeof(int), "", "[and]sum(数量)"), ("数量和金额", typeof(decimal), "", "数量和金额"));
                MagicQuery mq = 宿主(frm, dgv, "select 名称, sum(数量) as 合计, sum(数量 + 金额) as 数量和金额 from 查询示例 where {0} group by 名称 having {1} order by 名称");
                条件(() => 菜单(mq, "本列查询:合计"), ">", "5");
                // WHERE stays (1=1) because the only condition went to HAVING.
                Assert.Equal("(1=1)", mq.getWhere());
                Assert.Equal("(1=1 and sum(数量) > 5)", mq.getHaving());
                // The result is sorted here because ordinal order of the Chinese names need not
                // match the database's order by.
                Assert.Equal(new[] { "笔记本", "铅笔" }, 名称(dgv).OrderBy(x => x));
                // WHERE 里"或"的前面没有条件（合计在 HAVING 里）：不成 1=1 or …
                菜单(mq, "[或]");
                条件(() => 菜单(mq, "本列查询:名称"), "=", "铅笔");
                Assert.Equal("(1=1 and 名称 = '铅笔')", mq.getWhere());
                Assert.Equal("(1=1 and sum(数量) > 5)", mq.getHaving());
                // HAVING still applies, so only 铅笔, whose sum is above 5, remains.
                Assert.Equal(new[] { "铅笔" }, 名称(dgv));
                // No dialog opens, so seen holds only the refusal message.
                Assert.Equal(new[] { "数量和金额不能作为查询条件!" }, 条件(() => 右键(dgv, 0, "数量和金额", "本列查询等于"), null, null));
            }
        }

        [Fact]
        public void The_添加条件_menu_lists_the_queryable_columns_once_per_refresh()
        {
            // No Db.Connect is needed, because building the menu uses only the grid's columns.
            using (Form frm = new Form())
            {
                DataGridView dgv = 表格(("编号", typeof(int), "", ""), ("名称", typeof(string), "", ""), ("数量和金额", typeof(decimal), "", "数量和金额"), ("日期", typeof(DateTime), "yyyy-MM-dd", ""));
                // NoShowColumns hides 编号, and the non-queryable 数量和金额 is left out too.
                MagicQuery mq = new MagicQuery { NoShowColumns = "编号", dgv_Using = dgv };
                mq.refresh_Dgv所有列();
                mq.refresh_Dgv所有列();
                ContextMenuStrip menu = (ContextMenuStrip)typeof(MagicQuery).GetField("menu_增加条件", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(mq);
                // After two refreshes each column appears once, followed by a separator with empty
                // text and [或].
                Assert.Equal(new[] { "本列查询:名称", "本列查询:日期", "", "[或]" }, menu.Items.Cast<ToolStripItem>().Select(x => x.Text));
            }
        }

        [Fact]
        public void 添加条件_asks_for_an_operator_a_number_and_a_real_date()
        {
            // The dialog is driven on its own, and its checks run in order: operator, then number,
            // then date.
            using (Frm_添加条件 frm = new Frm_添加条件())
            {
                frm.DataType = typeof(decimal);
                frm.format = "";
                frm.Show();
                frm.txt_条件值.Text = "12";
                Assert.Contains("请选择比较符号！", Ui.Answer(() => Ui.Click(frm, "btn_Ok"), "OK").Single());
                frm.cb_符号.Text = ">";
                frm.txt_条件值.Text = "12元";
                Assert.Contains("请输入数字！", Ui.Answer(() => Ui.Click(frm, "btn_Ok"), "OK").Single());
                // The type is changed on the open dialog, so the check on OK reads the current
                // DataType.
                frm.DataType = typeof(DateTime);
                frm.cb_符号.Text = "<";
                // 2023 has no 29 February, so this date is rejected, while 2024-02-29 is accepted
                // below.
                frm.txt_条件值.Text = "2023-02-29";
                Assert.Contains("时间输入错误！", Ui.Answer(() => Ui.Click(frm, "btn_Ok"), "OK").Single());
                frm.txt_条件值.Text = "2024-02-29";
                // On success no message box appears, so the OK answer goes unused and the list is
                // empty.
                Assert.Empty(Ui.Answer(() => Ui.Click(frm, "btn_Ok"), "OK"));
                Assert.Equal(DialogResult.OK, frm.DialogResult);
            }
        }
    }
}
