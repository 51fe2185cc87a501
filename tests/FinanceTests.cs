/*
 * Exercises the operating-category dialog and the asset-account dialog against a live database.
 * OpenJingYing sets the mode, the income-or-expense kind and the category object before Show.
 * OpenZiChan sets the mode and the account object, and can overwrite the name. Row and Count read
 * back stored values with parameterized SQL. Refusals are checked through the message texts that
 * Ui.Answer collects while it answers each box.
 */
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Frame.Database;
using Parameters;
using Xunit;

namespace Common.Tests
{
    /// <summary>
    /// FrmD_InputJingYing (operating income and expense categories) and FrmD_InputZiChan
    /// (asset and payment accounts).
    /// </summary>
    public class FinanceTests
    {
        private static FrmD_InputJingYing OpenJingYing(string operatorType, string shouRuZhiChu, o_Finance_JingYing o)
        {
            FrmD_InputJingYing frm = new FrmD_InputJingYing();
            frm._strOperatorType = operatorType;
            frm._ShouRuZhiChu = shouRuZhiChu;
            frm._oJingYing = o;
            frm.Show();
            return frm;
        }

        private static FrmD_InputZiChan OpenZiChan(string operatorType, o_Finance_ZiChan o, string name)
        {
            FrmD_InputZiChan frm = new FrmD_InputZiChan();
            frm._strOperatorType = operatorType;
            frm._oFinance_ZiChan = o;
            frm.Show();
            if (name != null)
            {
                Ui.Find<TextBox>(frm, "txt_名称").Text = name;
            }
            return frm;
        }

        private static object[] Row(string sql, int id)
        {
            // Returns the first matching row's values in select order; Rows[0] throws when no row
            // matches the id.
            return base_db.dbFunction.GetDataTable(sql, "@id", id).Rows[0].ItemArray;
        }

        private static long Count(string table, string name)
        {
            // The table name is joined into the SQL text, while the searched name goes in as a
            // parameter.
            return (long)base_db.dbFunction.ExecuteScalar("select count(*) from " + table + " where 名称=@n", "@n", name);
        }

        [Fact]
        public void InputJingYing_adds_an_expense_with_the_name_code_as_remark_and_edits_an_income_keeping_its_type()
        {
            Db.Connect();
            int id;
            using (FrmD_InputJingYing frm = OpenJingYing("录入", "支出", null))
            {
                // A new entry opened for 支出 is expected to start with the expense flag checked.
                Assert.True(Ui.Find<CheckBox>(frm, "chk_经营费用").Checked);
                TextBox txt = Ui.Find<TextBox>(frm, "txt_名称");
                // The remark is read only after focus moves from the name box to the remark box,
                // the point at which the name code FZSD is expected to be filled in.
                txt.Focus();
                txt.Text = "房租水电";
                Ui.Find<TextBox>(frm, "txt_备注").Focus();
                Assert.Equal("FZSD", Ui.Find<TextBox>(frm, "txt_备注").Text);
                Ui.Click(frm, "btn_Ok");
                Assert.Equal(DialogResult.OK, frm.DialogResult);
                id = frm._oJingYing.经营分类ID;
            }
            // The stored row keeps the kind passed to the dialog (支出) and the expense flag as 是.
            Assert.Equal(new object[] { "房租水电", "FZSD", "支出", "是" }, Row("select 名称, 备注, 收入或支出, 是否统计为费用 from Finance_JingYing where 经营分类ID=@id", id));

            o_Finance_JingYing o = new o_Finance_JingYing { 名称 = "利息收入", 收入或支出 = "收入", 是否统计为费用 = "否" };
            Assert.True(biz_Finance_JingYing.Add(o));
            // The dialog is opened with 支出 for an income record; the label and the flag are
            // expected to follow the record, not the passed kind.
            using (FrmD_InputJingYing frm = OpenJingYing("修改", "支出", o))
            {
                Assert.Equal("收入", Ui.Find<Label>(frm, "lb_收入或支出").Text);
                Assert.False(Ui.Find<CheckBox>(frm, "chk_经营费用").Checked);
                Ui.Find<TextBox>(frm, "txt_名称").Text = "存款利息";
                Ui.Click(frm, "btn_Ok");
                Assert.Equal(DialogResult.OK, frm.DialogResult);
                // Editing is expected to update the passed object in place rather than replace it,
                // so its id stays valid for the read-back.
                Assert.Same(o, frm._oJingYing);
            }
            Assert.Equal(new object[] { "存款利息", "收入", "否" }, Row("select 名称, 收入或支出, 是否统计为费用 from Finance_JingYing where 经营分类ID=@id", o.经营分类ID));
        }

        [Fact]
        public void InputJingYing_refuses_an_empty_name_and_a_duplicate_but_an_edit_keeps_its_own_name()
        {
            Db.Connect();
            o_Finance_JingYing o = new o_Finance_JingYing { 名称 = "广告费", 收入或支出 = "支出", 是否统计为费用 = "是" };
            Assert.True(biz_Finance_JingYing.Add(o));
            using (FrmD_InputJingYing frm = OpenJingYing("录入", "支出", null))
            {
                // The first click, with no name typed, is refused; the same form is then retried
                // with the name already stored.
                Assert.Contains("请输入名称。", Ui.Answer(() => Ui.Click(frm, "btn_Ok"), "OK").Single());
                Ui.Find<TextBox>(frm, "txt_名称").Text = "广告费";
                Assert.Contains("已存在该店经营", Ui.Answer(() => Ui.Click(frm, "btn_Ok"), "OK").Single());
                Assert.NotEqual(DialogResult.OK, frm.DialogResult);
            }
            // Still one row, so the duplicate was not written.
            Assert.Equal(1L, Count("Finance_JingYing", "广告费"));
            // An edit that keeps its own name and only changes the remark must pass the duplicate
            // check.
            using (FrmD_InputJingYing frm = OpenJingYing("修改", "支出", o))
            {
                Ui.Find<TextBox>(frm, "txt_备注").Text = "宣传";
                Ui.Click(frm, "btn_Ok");
                Assert.Equal(DialogResult.OK, frm.DialogResult);
            }
            Assert.Equal("宣传", base_db.dbFunction.ExecuteScalar("select 备注 from Finance_JingYing where 经营分类ID=@id", "@id", o.经营分类ID));
        }

        [Fact]
        public void InputZiChan_adds_a_bank_account_and_edits_one_with_null_fields_on_enter_keeping_its_amount()
        {
            Db.Connect();
            int id;
            using (FrmD_InputZiChan frm = OpenZiChan("新增", null, "光大基本户"))
            {
                Ui.Find<TextBox>(frm, "txt_备注").Text = "尾号8888";
                // Index 4 is expected to be stored as the picture code asserted below.
                Ui.Find<ComboBox>(frm, "cb_图片编号").SelectedIndex = 4;
                Ui.Click(frm, "btn_Ok");
                Assert.Equal(DialogResult.OK, frm.DialogResult);
                id = frm._oFinance_ZiChan.资产分类ID;
            }
            Assert.Equal(new object[] { "光大基本户", "尾号8888", "银行_光大", 0 }, Row("select 名称, 备注, 图片编号, 停用 from Finance_ZiChan where 资产分类ID=@id", id));

            // Remark and picture code are null here; the edit is expected to show index 0 for the
            // missing picture and to store the null remark as an empty string.
            o_Finance_ZiChan o = new o_Finance_ZiChan { 名称 = "现金", 金额 = 100m, 备注 = null, 图片编号 = null };
            Assert.True(biz_Finance_ZiChan.Add(o));
            using (FrmD_InputZiChan frm = OpenZiChan("修改", o, null))
            {
                Assert.Equal(0, Ui.Find<ComboBox>(frm, "cb_图片编号").SelectedIndex);
                Ui.Find<ComboBox>(frm, "cb_图片编号").SelectedIndex = 19;
                Ui.Find<CheckBox>(frm, "chk_停用").Checked = true;
                TextBox txt = Ui.Find<TextBox>(frm, "txt_名称");
                // Calls the protected OnKeyDown of the name box with Enter through reflection. The
                // dialog is expected to save on it just as it does on OK.
                typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(txt, new object[] { new KeyEventArgs(Keys.Return) });
                Assert.Equal(DialogResult.OK, frm.DialogResult);
            }
            // Index 19 is stored as 其它, the disabled flag as 1, and the amount of 100 stays as it
            // was because the dialog has no field for it.
            Assert.Equal(new object[] { "现金", "", "其它", 1, 100m }, Row("select 名称, 备注, 图片编号, 停用, 金额 from Finance_ZiChan where 资产分类ID=@id", o.资产分类ID));
        }

        [Theory]
        [InlineData("", "科目名称不能为空")]
        [InlineData("冲减", "科目名称【冲减】 不允许创建")]
        [InlineData("合计", "科目名称【合计】 不允许创建")]
        [InlineData("多品多册", "科目名称不允许创建，请重新填写科目名称：多品多册")]
        [InlineData("微信", "科目名称已存在")]
        public void InputZiChan_refuses_reserved_and_duplicate_names(string name, string message)
        {
            Db.Connect();
            // The duplicate case needs an existing account. It is added only when missing, so
            // repeated theory cases never create a second one.
            if (Count("Finance_ZiChan", "微信") == 0)
            {
                Assert.True(biz_Finance_ZiChan.Add(new o_Finance_ZiChan { 名称 = "微信" }));
            }
            using (FrmD_InputZiChan frm = OpenZiChan("新增", null, name))
            {
                Assert.Contains(message, Ui.Answer(() => Ui.Click(frm, "btn_Ok"), "OK").Single());
                Assert.NotEqual(DialogResult.OK, frm.DialogResult);
            }
            // Only the duplicate case finds a row, the one seeded above; every other refused name
            // leaves none.
            Assert.Equal(name == "微信" ? 1L : 0L, Count("Finance_ZiChan", name));
        }

        [Fact]
        public void InputZiChan_asks_about_a_flagged_name_and_an_edit_keeps_its_own_name()
        {
            Db.Connect();
            using (FrmD_InputZiChan frm = OpenZiChan("新增", null, "员工:张三"))
            {
                // This name is expected to raise a question instead of a refusal. Cancel keeps the
                // dialog open and saves nothing, and a second click answered with OK saves it.
                Assert.Contains("是否继续", Ui.Answer(() => Ui.Click(frm, "btn_Ok"), "Cancel").Single());
                Assert.NotEqual(DialogResult.OK, frm.DialogResult);
                Assert.Equal(0L, Count("Finance_ZiChan", "员工:张三"));
                Ui.Answer(() => Ui.Click(frm, "btn_Ok"), "OK");
                Assert.Equal(DialogResult.OK, frm.DialogResult);
            }
            // Single fails if the name was saved more than once.
            o_Finance_ZiChan o = biz_Finance_ZiChan.Query_osByCond("名称=@n", "@n", "员工:张三").objs.Single();
            using (FrmD_InputZiChan frm = OpenZiChan("修改", o, null))
            {
                // Saving the edit unchanged is expected to ask again; OK keeps it as the same
                // single row.
                Ui.Answer(() => Ui.Click(frm, "btn_Ok"), "OK");
                Assert.Equal(DialogResult.OK, frm.DialogResult);
            }
            Assert.Equal(1L, Count("Finance_ZiChan", "员工:张三"));
        }
    }
}
