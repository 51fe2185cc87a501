/*
 * Drives the small-data button, Frm_小资料, FrmD_添加名称信息 and FrmD_InputCustomer against the database.
 * InSmallDoc and AppendVia run a click and fill in the sub-form it opens through Ui.InSub. Rows
 * and Customer read back what was saved, and each Open helper sets a form's fields before showing
 * it, since showing builds the form from them.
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
    /// btn_SmallDoc with its lookup-list dialog Frm_小资料, FrmD_添加名称信息 for a customer's extra
    /// information.
    /// </summary>
    public class CustomerTests
    {
        private static int AddCustomer(string name)
        {
            // The birthday and opening date are set so the add has them. On failure the assertion
            // shows sErrMsg.
            o_Customer o = new o_Customer { 顾客名称 = name, 生日 = new DateTime(1990, 1, 2), 开户日期 = DateTime.Today };
            int id = 0;
            Assert.True(biz_Customer.Add(o, ref id), base_db.dbFunction.sErrMsg);
            return id;
        }

        /// <summary>
        /// Runs the step; when Frm_小资料 opens, types each name and clicks 添加, then closes it with OK.
        /// </summary>
        private static System.Collections.Generic.List<string> InSmallDoc(Action step, params string[] names)
        {
            // Every message answered while adding is collected, so a refusal can be asserted after
            // the sub-form closes.
            System.Collections.Generic.List<string> seen = new System.Collections.Generic.List<string>();
            Ui.InSub<Frm_小资料>(step, frm =>
            {
                foreach (string name in names)
                {
                    Ui.Find<TextBox>(frm, "txt_名称").Text = name;
                    seen.AddRange(Ui.Answer(() => Ui.Click(frm, "btn_添加"), "OK"));
                }
                Ui.Click(frm, "btn_Ok");
            });
            return seen;
        }

        [Fact]
        public void SmallDoc_adds_a_region_and_the_combo_shows_it_keeping_its_text()
        {
            Db.Connect();
            using (Form host = new Form())
            {
                MyComboBox cb = new MyComboBox { Name = "cb_区域" };
                btn_SmallDoc btn = new btn_SmallDoc { Name = "btn_SmallDoc1", Set_资料分类 = Small_Class.所属区域, Set_绑定MyComboBox = cb };
                host.Controls.Add(cb);
                host.Controls.Add(btn);
                host.Show();
                // option is set after Show, and the combo is expected to show the new region while
                // keeping its typed text.
                cb.option = "所属区域";
                cb.Text = "城东";
                // The button's inner button is named btn_小资料, which Ui.Click finds inside the
                // host.
                InSmallDoc(() => Ui.Click(host, "btn_小资料"), "城北");
                Assert.Contains("城北", cb.Items.Cast<object>());
                Assert.Equal("城东", cb.Text);
            }
        }

        [Fact]
        public void SmallDoc_refuses_a_name_the_list_has()
        {
            Db.Connect();
            using (Form host = new Form())
            {
                MyComboBox cb = new MyComboBox();
                host.Controls.Add(cb);
                host.Controls.Add(new btn_SmallDoc { Set_绑定MyComboBox = cb });
                host.Show();
                // "箱" is already listed, so adding it again is refused.
                Assert.Contains("该名称已存在", InSmallDoc(() => Ui.Click(host, "btn_小资料"), "箱")[0]);
                cb.option = "单位";
                // The refused name was not written twice: 箱 appears exactly once under 单位.
                Assert.Equal(1, cb.Items.Cast<object>().Count(x => (string)x == "箱"));
            }
        }

        private static FrmD_添加名称信息 OpenAppend(OperatType type, string customerId, o_CustomerAppend o, bool isNew)
        {
            FrmD_添加名称信息 frm = new FrmD_添加名称信息();
            frm._OperatType = type;
            frm._ID_顾客 = customerId;
            frm._oCustomerAppend = o;
            frm._is_新增资料 = isNew;
            frm.Show();
            return frm;
        }

        private static o_CustomerAppend[] Rows(int id)
        {
            return biz_CustomerAppend.Query_osByCond("顾客ID=@顾客ID", "@顾客ID", id).objs;
        }

        [Fact]
        public void AddInfo_saves_extra_information_for_an_existing_customer()
        {
            Db.Connect();
            int id = AddCustomer("李四");
            using (FrmD_添加名称信息 frm = OpenAppend(OperatType.Type_顾客新增详细信息, id.ToString(), null, false))
            {
                Ui.Find<TextBox>(frm, "txt_名称").Text = "爱好";
                Ui.Find<TextBox>(frm, "txt_信息").Text = "钓鱼";
                Ui.Click(frm, "btn_Ok");
                Assert.Equal(DialogResult.OK, frm.DialogResult);
            }
            o_CustomerAppend o = Rows(id).Single();
            Assert.Equal(new object[] { "爱好", "钓鱼" }, new object[] { o.名称, o.信息 });
        }

        [Fact]
        public void AddInfo_checks_empty_fields_and_used_names_and_edits_in_place()
        {
            Db.Connect();
            int id = AddCustomer("李五");
            Assert.True(biz_CustomerAppend.Add(new o_CustomerAppend { 顾客ID = id, 名称 = "爱好", 信息 = "钓鱼" }));
            Assert.True(biz_CustomerAppend.Add(new o_CustomerAppend { 顾客ID = id, 名称 = "单位", 信息 = "工厂" }));
            using (FrmD_添加名称信息 frm = OpenAppend(OperatType.Type_顾客新增详细信息, id.ToString(), null, false))
            {
                // Empty fields are checked first, then a name the customer already uses.
                Assert.Contains("名称不能为空", Ui.Answer(() => Ui.Click(frm, "btn_Ok"), "OK")[0]);
                Ui.Find<TextBox>(frm, "txt_名称").Text = "爱好";
                Assert.Contains("信息不能为空", Ui.Answer(() => Ui.Click(frm, "btn_Ok"), "OK")[0]);
                Ui.Find<TextBox>(frm, "txt_信息").Text = "下棋";
                Assert.Contains("该名称已存在", Ui.Answer(() => Ui.Click(frm, "btn_Ok"), "OK")[0]);
            }
            // editing keeps its own name, and may not take another row's
            o_CustomerAppend row = Rows(id).First(x => x.名称 == "爱好");
            using (FrmD_添加名称信息 frm = OpenAppend(OperatType.Type_顾客修改详细信息, id.ToString(), row, false))
            {
                Ui.Find<TextBox>(frm, "txt_名称").Text = "单位";
                // Taking another row's name is refused, while keeping the row's own name 爱好 is
                // allowed.
                Assert.Contains("该名称已存在", Ui.Answer(() => Ui.Click(frm, "btn_Ok"), "OK")[0]);
                Ui.Find<TextBox>(frm, "txt_名称").Text = "爱好";
                Ui.Find<TextBox>(frm, "txt_信息").Text = "下棋";
                Ui.Click(frm, "btn_Ok");
                Assert.Equal(DialogResult.OK, frm.DialogResult);
            }
            // Looking the row up by 信息ID shows the edit updated it in place.
            Assert.Equal("下棋", Rows(id).Single(x => x.信息ID == row.信息ID).信息);
        }

        [Fact]
        public void AddInfo_for_a_new_customer_writes_nothing_and_without_an_owner_says_so()
        {
            Db.Connect();
            long before = (long)base_db.dbFunction.ExecuteScalar("select count(*) from 顾客附加信息");
            // For a customer still being added (isNew true), the row stays in frm._oCustomerAppend
            // and the table count is unchanged.
            using (FrmD_添加名称信息 frm = OpenAppend(OperatType.Type_顾客新增详细信息, "", null, true))
            {
                Ui.Find<TextBox>(frm, "txt_名称").Text = "生日";
                Ui.Find<TextBox>(frm, "txt_信息").Text = "五月";
                Ui.Click(frm, "btn_Ok");
                Assert.Equal(DialogResult.OK, frm.DialogResult);
                Assert.Equal("五月", frm._oCustomerAppend.信息);
            }
            Assert.Equal(before, (long)base_db.dbFunction.ExecuteScalar("select count(*) from 顾客附加信息"));
            // Not new and with no customer id, the dialog only shows its message.
            using (FrmD_添加名称信息 frm = OpenAppend(OperatType.Type_顾客新增详细信息, "", null, false))
            {
                Label msg = Ui.Find<Label>(frm, "lb_Msg");
                Assert.True(msg.Visible && msg.Text == "未指定供应商或顾客");
            }
        }

        private static FrmD_InputCustomer OpenCustomer(string type, o_Customer o)
        {
            FrmD_InputCustomer frm = new FrmD_InputCustomer();
            frm._strOperatorType = type;
            frm._oCustomer = o;
            frm.Show();
            return frm;
        }

        /// <summary>
        /// Clicks the button of the extra-information tab; FrmD_添加名称信息 gets the name and the text and OK.
        /// </summary>
        private static void AppendVia(FrmD_InputCustomer frm, string button, string name, string info)
        {
            // Tab 1 holds the extra-information rows and their buttons.
            Ui.Find<TabControl>(frm, "tabControl1").SelectedIndex = 1;
            Ui.InSub<FrmD_添加名称信息>(() => Ui.Click(frm, button), sub =>
            {
                Ui.Find<TextBox>(sub, "txt_名称").Text = name;
                Ui.Find<TextBox>(sub, "txt_信息").Text = info;
                Ui.Click(sub, "btn_Ok");
            });
        }

        private static o_Customer Customer(int id)
        {
            return biz_Customer.GetList("顾客ID=@顾客ID", "@顾客ID", id).objs.Single();
        }

        [Fact]
        public void InputCustomer_adds_a_customer_with_an_extra_row_then_edits_and_browses_it()
        {
            Db.Connect();
            // Adds a category named 熟客 with code 88 for the tree to offer.
            base_db.dbFunction.ExecuteSQL("insert into tb_SM_客户类别 (名称, 分类编号) values ('熟客', '88')");
            int id;
            using (FrmD_InputCustomer frm = OpenCustomer("ADD", null))
            {
                Ui.Find<TextBox>(frm, "txt_顾客名称").Text = "王小";
                Ui.Find<TextBox>(frm, "txt_条码").Text = "C001";
                Ui.Find<ComboBox>(frm, "cb_顾客类型").SelectedValue = 2;
                Ui.Find<ComboBox>(frm, "txt_所属区域").Text = "城西";
                Ui.InSub<FrmD_SelectCustomerTree>(() => Ui.Click(frm, "btn_分类"), sub =>
                {
                    TreeView tree = Ui.Find<TreeView>(sub, "tree_Menu");
                    tree.SelectedNode = tree.Nodes.Cast<TreeNode>().Single(n => n.Text == "熟客");
                    Ui.Click(sub, "btn_Ok");
                });
                // The form shows the category's name, while the saved customer gets its code "88".
                Assert.Equal("熟客", Ui.Find<Control>(frm, "txt_分类").Text);
                AppendVia(frm, "btn_新增", "爱好", "集邮");
                Ui.Click(frm, "btn_Ok");
                Assert.Equal(DialogResult.OK, frm.DialogResult);
                // The new id is read from the form's own object after saving.
                id = frm._oCustomer.顾客ID;
            }
            o_Customer o = Customer(id);
            Assert.Equal("88", o.顾客分类);
            // 拼音码 "WX" comes from the initials of 王小. 是否默认顾客 0 and 选定价格 "售价" are what was saved
            // though never typed.
            Assert.Equal(new object[] { "王小", "WX", "C001", 2, "城西", 0, "售价" }, new object[] { o.顾客名称, o.拼音码, o.条码, o.顾客类型ID, o.所属区域, o.是否默认顾客, o.选定价格 });
            // The row added before the customer existed is written with its new id.
            Assert.Equal("集邮", Rows(id).Single(x => x.名称 == "爱好").信息);

            using (FrmD_InputCustomer frm = OpenCustomer("EDIT", o))
            {
                Assert.Equal("城西", Ui.Find<ComboBox>(frm, "txt_所属区域").Text);
                Assert.Equal(2, Ui.Find<ComboBox>(frm, "cb_顾客类型").SelectedValue);
                // Type 2 shows an 85% discount.
                Assert.Equal("85%", Ui.Find<Label>(frm, "txt_折扣").Text);
                Ui.Find<TextBox>(frm, "txt_联系电话").Text = "13900000000";
                AppendVia(frm, "btn_新增", "单位", "二厂");
                Ui.Click(frm, "btn_Ok");
                Assert.Equal(DialogResult.OK, frm.DialogResult);
            }
            Assert.Equal("13900000000", Customer(id).联系电话);
            // Editing adds a second row next to the first.
            Assert.Equal(2, Rows(id).Length);

            using (FrmD_InputCustomer frm = OpenCustomer("浏览", Customer(id)))
            {
                // Browsing hides the bottom panel and locks the fields.
                Assert.False(Ui.Find<Control>(frm, "panel_Bottom").Visible);
                Assert.False(Ui.Find<ComboBox>(frm, "cb_顾客类型").Enabled);
                Assert.False(Ui.Find<Button>(frm, "btn_新增").Enabled);
                Assert.True(Ui.Find<TextBox>(frm, "txt_顾客名称").ReadOnly);
            }
        }

        [Fact]
        public void InputCustomer_checks_the_name_the_barcode_and_the_extra_rows()
        {
            Db.Connect();
            int id = AddCustomer("赵大");
            base_db.dbFunction.ExecuteSQL("update 顾客 set 条码='C900' where 顾客ID=@id", "@id", id);
            using (FrmD_InputCustomer frm = OpenCustomer("ADD", null))
            {
                Assert.Contains("顾客名称不能为空！", Ui.Answer(() => Ui.Click(frm, "btn_Ok"), "OK")[0]);
                Ui.Find<TextBox>(frm, "txt_顾客名称").Text = "赵大";
                // "Cancel" answers the existing-name box, after which the form stays open for the
                // next checks.
                Assert.Contains("该顾客已存在", Ui.Answer(() => Ui.Click(frm, "btn_Ok"), "Cancel")[0]);
                Ui.Find<TextBox>(frm, "txt_顾客名称").Text = "赵二";
                Ui.Find<TextBox>(frm, "txt_条码").Text = "C900";
                Assert.Contains("该条码已存在!", Ui.Answer(() => Ui.Click(frm, "btn_Ok"), "OK")[0]);
                Ui.Find<TextBox>(frm, "txt_条码").Text = "";
                AppendVia(frm, "btn_新增", "爱好", "A");
                AppendVia(frm, "btn_新增", "爱好", "B");
                // Two extra rows with the same name are refused on OK.
                Assert.Contains("重复", Ui.Answer(() => Ui.Click(frm, "btn_Ok"), "OK")[0]);
                Assert.NotEqual(DialogResult.OK, frm.DialogResult);
            }
            // None of the refused attempts saved the customer.
            Assert.Empty(biz_Customer.GetList("顾客名称='赵二'").objs);
        }
    }
}
