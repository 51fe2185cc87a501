/*
 * Drives the employee input dialog through its controls against a live database and checks what
 * ends up stored. Open sets the mode and the employee object before showing the form, then can
 * overwrite the name box. Add, Tickets, Count and NameOf seed and read the employee table and the
 * outbound tickets directly, so assertions compare stored rows rather than form state. OkAnswering
 * clicks OK while it answers the rename prompt that the form opens as a sub-dialog. The chain-mode
 * test changes shared global settings and restores them in a finally block.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Frame;
using Frame.Database;
using Parameters;
using Xunit;

namespace Common.Tests
{
    /// <summary>
    /// FrmD_InputEmployee adds and edits an employee; on a rename, FrmD_InputEmployee_名称重复 asks
    /// which tickets (Piao_Out.销售员) get the new name.
    /// </summary>
    public class EmployeeTests
    {
        /// <summary>
        /// Mode and object are assigned before Show so they are in place when the form is
        /// displayed; a null name leaves the name box as the form filled it, which edit tests use
        /// to keep the stored name.
        /// </summary>
        private static FrmD_InputEmployee Open(string operatorType, o_Employee oEmployee, string name)
        {
            FrmD_InputEmployee frm = new FrmD_InputEmployee();
            frm._strOperatorType = operatorType;
            frm._oEmployee = oEmployee;
            frm.Show();
            if (name != null)
            {
                Ui.Find<TextBox>(frm, "txt_姓名").Text = name;
            }
            return frm;
        }

        private static int Add(string name)
        {
            // Creates the employee through the business layer rather than the dialog. The id is
            // read back from the object after Add, and a failed Add reports the database error
            // text in the assertion.
            o_Employee o = new o_Employee { 姓名 = name, 出生日期 = new DateTime(1990, 1, 2) };
            Assert.True(biz_Employee.Add(o), base_db.dbFunction.sErrMsg);
            return o.员工ID;
        }

        /// <summary>
        /// A ticket of this month and one of last month for the salesman
        /// </summary>
        private static void Tickets(string salesman)
        {
            // The two tickets are dated the day after and the day before the 1st of the current
            // month, so they always fall in this month and in last month. A rename limited to this
            // month should then move exactly one of them.
            DateTime first = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            base_db.dbFunction.ExecuteSQL("insert into Piao_Out (日期, 销售员) values (@本月, @销售员), (@上月, @销售员)",
                "@本月", first.AddDays(1), "@上月", first.AddDays(-1), "@销售员", salesman);
        }

        private static long Count(string salesman)
        {
            // The unboxing cast requires the scalar to come back as a boxed long; an int result
            // would throw.
            return (long)base_db.dbFunction.ExecuteScalar("select count(*) from Piao_Out where 销售员=@n", "@n", salesman);
        }

        private static string NameOf(int id)
        {
            return biz_Employee.Query_oByID(id.ToString()).姓名;
        }

        /// <summary>
        /// Clicks OK; when FrmD_InputEmployee_名称重复 opens, picks the radio button and clicks the button.
        /// </summary>
        private static void OkAnswering(FrmD_InputEmployee frm, string radio, string button)
        {
            // The first action clicks OK, and the second receives the prompt that opens during
            // that click; the radio choice must be set before the prompt's button is clicked.
            Ui.InSub<FrmD_InputEmployee_名称重复>(() => Ui.Click(frm, "btn_Ok"), sub =>
            {
                Ui.Find<RadioButton>(sub, radio).Checked = true;
                Ui.Click(sub, button);
            });
        }

        [Fact]
        public void InputEmployee_adds_then_renames_the_salesman_on_this_months_tickets_only()
        {
            Db.Connect();
            int id;
            using (FrmD_InputEmployee frm = Open("添加", null, "王五"))
            {
                // Index 1 is expected to store 女, and the commission of 150 is expected to be
                // stored as 100, as the comparison below shows.
                Ui.Find<ComboBox>(frm, "cb_性别").SelectedIndex = 1;
                Ui.Find<TextBox>(frm, "txt_提成比例").Text = "150";
                Ui.Find<CheckBox>(frm, "chk_销售管理权").Checked = true;
                Ui.Click(frm, "btn_Ok");
                Assert.Equal(DialogResult.OK, frm.DialogResult);
                id = frm._oEmployee.员工ID;
            }
            o_Employee o = biz_Employee.Query_oByID(id.ToString());
            // Values are compared in one array: name, sex, commission, then the purchase, sales
            // and stock rights, where only the checked sales right is 1.
            Assert.Equal(new object[] { "王五", "女", 100m, 0, 1, 0 }, new object[] { o.姓名, o.性别, o.提成比例, o.采购管理权, o.销售管理权, o.库存管理权 });

            Tickets("王五");
            using (FrmD_InputEmployee frm = Open("修改", o, "王六"))
            {
                // Only this month's ticket is expected to take the new name, so each name then
                // owns one of the two tickets.
                OkAnswering(frm, "rb_仅处理本月", "btn_Ok");
                Assert.Equal(DialogResult.OK, frm.DialogResult);
            }
            Assert.Equal("王六", NameOf(id));
            Assert.Equal(1L, Count("王六"));
            Assert.Equal(1L, Count("王五"));
        }

        [Fact]
        public void InputEmployee_rolls_back_the_ticket_rename_when_the_employee_update_fails()
        {
            Db.Connect();
            int id = Add("赵一");
            Tickets("赵一");
            using (FrmD_InputEmployee frm = Open("修改", biz_Employee.Query_oByID(id.ToString()), "赵二"))
            {
                // The job title is too long for the employee update to succeed, so the save fails
                // after the ticket rename was chosen. The test requires that rename to be undone
                // as well: both tickets keep the old name.
                Ui.Find<TextBox>(frm, "txt_职务").Text = "一二三四五六七八九十一";
                OkAnswering(frm, "rb_全部处理", "btn_Ok");
                Assert.NotEqual(DialogResult.OK, frm.DialogResult);
            }
            Assert.Equal("赵一", NameOf(id));
            Assert.Equal(2L, Count("赵一"));
        }

        [Fact]
        public void InputEmployee_refuses_an_empty_or_taken_name_but_an_edit_may_keep_its_own()
        {
            Db.Connect();
            int id = Add("李四");
            // A name made of a single space is expected to count as empty. The same open form is
            // then retried with a name that is already taken.
            using (FrmD_InputEmployee frm = Open("添加", null, " "))
            {
                Assert.Contains("【姓名】不能为空", Ui.Answer(() => Ui.Click(frm, "btn_Ok"), "OK").Single());
                Ui.Find<TextBox>(frm, "txt_姓名").Text = "李四";
                Assert.Contains("已存在该名称的员工，请重新输入", Ui.Answer(() => Ui.Click(frm, "btn_Ok"), "OK").Single());
                Assert.NotEqual(DialogResult.OK, frm.DialogResult);
            }
            // One row proves that neither refused attempt wrote an employee.
            Assert.Equal(1L, base_db.dbFunction.ExecuteScalar("select count(*) from 员工 where 姓名='李四'"));
            // With a null name the edit keeps its own name, which must not be reported as a
            // duplicate of itself.
            using (FrmD_InputEmployee frm = Open("修改", biz_Employee.Query_oByID(id.ToString()), null))
            {
                Ui.Find<TextBox>(frm, "txt_联系电话").Text = "12345";
                Ui.Click(frm, "btn_Ok");
                Assert.Equal(DialogResult.OK, frm.DialogResult);
            }
            Assert.Equal("12345", biz_Employee.Query_oByID(id.ToString()).联系电话);
        }

        [Fact]
        public void InputEmployee_rename_with_不处理_keeps_the_tickets_and_Cancel_keeps_everything()
        {
            Db.Connect();
            int id = Add("钱七");
            Tickets("钱七");
            using (FrmD_InputEmployee frm = Open("修改", biz_Employee.Query_oByID(id.ToString()), "钱八"))
            {
                // Cancel on the prompt is expected to abort the whole save even with 全部处理
                // selected, so the employee keeps its old name.
                OkAnswering(frm, "rb_全部处理", "btn_Cancel");
                Assert.NotEqual(DialogResult.OK, frm.DialogResult);
            }
            Assert.Equal("钱七", NameOf(id));
            using (FrmD_InputEmployee frm = Open("修改", biz_Employee.Query_oByID(id.ToString()), "钱八"))
            {
                // 不处理 renames the employee but leaves both tickets under the old name.
                OkAnswering(frm, "rb_不处理", "btn_Ok");
                Assert.Equal(DialogResult.OK, frm.DialogResult);
            }
            Assert.Equal("钱八", NameOf(id));
            Assert.Equal(2L, Count("钱七"));
        }

        [Fact]
        public void InputEmployee_saves_an_empty_birth_date()
        {
            Db.Connect();
            int id;
            using (FrmD_InputEmployee frm = Open("添加", null, "孙九"))
            {
                // Clearing the picker's text is expected to save without any message. Reopening
                // checks that the empty date comes back as empty text and that saving it again
                // succeeds.
                Ui.Find<DateTimePicker>(frm, "dtp_出生日期").Text = "";
                Assert.Empty(Ui.Answer(() => Ui.Click(frm, "btn_Ok"), "OK"));
                Assert.Equal(DialogResult.OK, frm.DialogResult);
                id = frm._oEmployee.员工ID;
            }
            using (FrmD_InputEmployee frm = Open("修改", biz_Employee.Query_oByID(id.ToString()), null))
            {
                Assert.Equal("", Ui.Find<DateTimePicker>(frm, "dtp_出生日期").Text);
                Ui.Click(frm, "btn_Ok");
                Assert.Equal(DialogResult.OK, frm.DialogResult);
            }
        }

        [Fact]
        public void InputEmployee_in_chain_mode_keeps_a_new_salesman_for_local_use_under_its_new_id()
        {
            Db.Connect();
            // The database setting and the local salesman id list are saved first so that the
            // finally block can put them back.
            string db = global_Set.sIniDataBase;
            global_Set.LoadAll_LocalSetting(); // the dialog's save writes the registry's own values back
            string ids = global_Set.str_本机业务员ID;
            global_Set.is_连锁模式 = true;
            // Chain mode starts with an empty list, so the assertions below see only the id this
            // test adds.
            global_Set.str_本机业务员ID = "";
            try
            {
                int id;
                using (FrmD_InputEmployee frm = Open("添加", null, "周十"))
                {
                    Ui.Find<CheckBox>(frm, "chk_销售管理权").Checked = true;
                    Ui.Find<CheckBox>(frm, "chk_本地使用").Checked = true;
                    Ui.Click(frm, "btn_Ok");
                    Assert.Equal(DialogResult.OK, frm.DialogResult);
                    id = frm._oEmployee.员工ID;
                }
                // Adding a salesman marked for local use is expected to put its new id in the
                // list.
                Assert.Equal(id.ToString(), global_Set.str_本机业务员ID);
                using (FrmD_InputEmployee frm = Open("修改", biz_Employee.Query_oByID(id.ToString()), null))
                {
                    Assert.True(Ui.Find<CheckBox>(frm, "chk_本地使用").Checked);
                    // Taking the sales right away is expected to drop the id again, leaving the
                    // list empty.
                    Ui.Find<CheckBox>(frm, "chk_销售管理权").Checked = false;
                    Ui.Click(frm, "btn_Ok");
                }
                Assert.Equal("", global_Set.str_本机业务员ID);
            }
            finally
            {
                // Restores chain mode and the id list, and writes the settings back before
                // restoring the database setting.
                global_Set.is_连锁模式 = false;
                global_Set.str_本机业务员ID = ids;
                global_Set.SaveAll_LocalSetting();
                global_Set.sIniDataBase = db;
            }
        }
    }
}
