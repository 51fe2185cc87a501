/*
 * Drives three small dialogs through their controls and checks what each hands back. The first is
 * a titled combo-box picker. The second is a barcode-list editor whose list round-trips through
 * the comma-joined txt_Hide text. The third is a query-settings dialog whose choices are saved to
 * the 系统设置 table. The dialogs are shown with Show, not ShowDialog, so each test can set controls
 * and then read DialogResult after the OK click; the settings tests change shared global_Set flags
 * and put them back in finally blocks.
 */
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Frame;
using Frame.Database;
using Xunit;

namespace Common.Tests
{
    /// <summary>
    /// FrmD_ChooseMyCombox, FrmD_EditTiaoMa, FrmD_设置查询方式.
    /// </summary>
    public class SmallDialogTests
    {
        /// <summary>
        /// Control.OnKeyPress is protected, so it is called by reflection with '\r' to raise the
        /// control's KeyPress handlers as if Enter had been typed into it.
        /// </summary>
        private static void PressEnter(Control c)
        {
            typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { new KeyPressEventArgs('\r') });
        }

        [Fact]
        public void ChooseMyCombox_shows_the_title_and_the_caller_reads_the_picked_value()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("属性");
            dt.Rows.Add("零售价");
            dt.Rows.Add("批发价");
            using (FrmD_ChooseMyCombox frm = new FrmD_ChooseMyCombox())
            {
                frm.myTitle = "选择价格";
                frm.mycombox.DataSource = dt;
                frm.Show();
                Assert.Equal("选择价格", frm.Text);
                Assert.Equal("选择价格", Ui.Find<Label>(frm, "lb_标题").Text);
                // Index 1 is the second row added to the table, so the picked text is 批发价.
                frm.mycombox.SelectedIndex = 1;
                Ui.Click(frm, "btn_Ok");
                Assert.Equal(DialogResult.OK, frm.DialogResult);
                Assert.Equal("批发价", frm.mycombox.Text);
            }
        }

        [Fact]
        public void EditTiaoMa_adds_on_enter_deletes_the_selected_code_and_returns_the_list()
        {
            using (FrmD_EditTiaoMa frm = new FrmD_EditTiaoMa())
            {
                // The hidden text is where the list lives: "A,B" fills the list box on Show, and
                // after the edits it comes back wrapped in commas as ",B,C,".
                frm.txt_Hide.Text = "A,B";
                frm.Show();
                ListBox lst = Ui.Find<ListBox>(frm, "lst_Main");
                Assert.Equal(new[] { "A", "B" }, lst.Items.Cast<string>());
                TextBox txt = Ui.Find<TextBox>(frm, "txt_条码");
                txt.Text = "C";
                // Enter in the barcode box adds C to the list without the 新增 button being clicked.
                PressEnter(txt);
                lst.SelectedItem = "A";
                Ui.Click(frm, "btn_删除");
                Ui.Click(frm, "btn_Ok");
                Assert.Equal(DialogResult.OK, frm.DialogResult);
                Assert.Equal(",B,C,", frm.txt_Hide.Text);
                Assert.Equal(new[] { "B", "C" }, lst.Items.Cast<string>());
            }
        }

        [Fact]
        public void EditTiaoMa_refuses_a_duplicate_or_a_comma_ignores_an_empty_code_and_matches_whole_codes()
        {
            using (FrmD_EditTiaoMa frm = new FrmD_EditTiaoMa())
            {
                frm.txt_Hide.Text = ",123,";
                frm.Show();
                TextBox txt = Ui.Find<TextBox>(frm, "txt_条码");
                txt.Text = "123";
                Assert.Contains("条码已存在", Ui.Answer(() => Ui.Click(frm, "btn_新增"), "OK").Single());
                txt.Text = "4,5";
                Assert.Contains("条码不能包含逗号", Ui.Answer(() => Ui.Click(frm, "btn_新增"), "OK").Single());
                // A blank code is dropped without any message box, and the stored text stays
                // ",123,".
                txt.Text = " ";
                Ui.Click(frm, "btn_新增");
                Assert.Equal(",123,", frm.txt_Hide.Text);
                // With no list item selected, 删除 answers with a message and removes nothing.
                Assert.Contains("请选择要删除的条码", Ui.Answer(() => Ui.Click(frm, "btn_删除"), "OK").Single());
                // 12 is accepted even though it is the start of 123: the result ",123,12," shows
                // that codes are compared whole, not as substrings.
                txt.Text = "12";
                Ui.Click(frm, "btn_新增");
                Assert.Equal(",123,12,", frm.txt_Hide.Text);
            }
        }

        [Fact]
        public void 设置查询方式_saves_the_choices_and_reads_them_back_next_time()
        {
            Db.Connect();
            try
            {
                using (FrmD_设置查询方式 frm = new FrmD_设置查询方式())
                {
                    frm.Show();
                    // Choosing 回车后查询 is what makes _queryStyle read 1 after OK.
                    Ui.Find<RadioButton>(frm, "rbt_回车后查询").Checked = true;
                    Ui.Find<ComboBox>(frm, "cb_查询方式").Text = "外部单号";
                    Ui.Find<CheckBox>(frm, "chk_启用条码包含功能").Checked = true;
                    Ui.Click(frm, "btn_Ok");
                    Assert.Equal(DialogResult.OK, frm.DialogResult);
                    Assert.Equal(1, frm._queryStyle);
                    Assert.Equal("外部单号", frm._str_查询模式);
                }
                // The barcode-contains choice is stored as the text "True" under the name
                // 启用条码包含功能, and this query reads it straight from the table.
                Assert.Equal("True", base_db.dbFunction.ExecuteScalar("select 设置值 from 系统设置 where 设置名称 = @名称", "@名称", "启用条码包含功能"));
                // The in-memory flag is cleared first, so the reload below can only turn it back
                // on by reading the saved row.
                global_Set.is_启用条码包含功能 = false;
                Assert.True(global_Set.LoadAll_ServerSetting());
                using (FrmD_设置查询方式 frm = new FrmD_设置查询方式())
                {
                    frm.Show();
                    Assert.True(Ui.Find<RadioButton>(frm, "rbt_回车后查询").Checked);
                    Assert.Equal("外部单号", Ui.Find<ComboBox>(frm, "cb_查询方式").Text);
                    Assert.True(Ui.Find<CheckBox>(frm, "chk_启用条码包含功能").Checked);
                }
            }
            finally
            {
                // Turns the setting off both in memory and in the table, so later tests start with
                // the feature off.
                global_Set.is_启用条码包含功能 = false;
                global_Set.SaveAll_ServerSetting();
            }
        }

        [Fact]
        public void 设置查询方式_refuses_barcode_contains_while_partial_matching_is_on()
        {
            Db.Connect();
            // Partial matching is switched on only in memory, which is enough for the dialog's OK
            // check to refuse; the finally block switches it back off.
            global_Set.is启用条码部分匹配 = true;
            try
            {
                using (FrmD_设置查询方式 frm = new FrmD_设置查询方式())
                {
                    frm.Show();
                    Ui.Find<CheckBox>(frm, "chk_启用条码包含功能").Checked = true;
                    Assert.Contains("已启用条码部分匹配，不能同时启用条码包含功能", Ui.Answer(() => Ui.Click(frm, "btn_Ok"), "OK").Single());
                    Assert.Equal(DialogResult.None, frm.DialogResult);
                    Assert.False(global_Set.is_启用条码包含功能);
                }
            }
            finally
            {
                global_Set.is启用条码部分匹配 = false;
            }
        }
    }
}
