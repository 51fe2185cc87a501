/*
 * Drives the customer-category dialogs through their controls against a live database. Each test
 * first empties the category table, then builds categories by filling and confirming the edit
 * dialog and storing its result through biz_CustomerTree, because that dialog's OK only prepares
 * an object. OpenEdit and OpenSelect set the form's public fields before Show; the assertions
 * right after Show depend on the loaded values. The tests share one table, so every test starts
 * with Clear.
 */
using System.Linq;
using System.Windows.Forms;
using Frame.Database;
using Parameters;
using Xunit;

namespace Common.Tests
{
    /// <summary>
    /// FrmD_CustomerTree adds or renames a customer category, FrmD_SelectCustomerTree picks one or
    /// ticks several. The caller stores what FrmD_CustomerTree hands back.
    /// </summary>
    public class CustomerTreeTests
    {
        /// <summary>
        /// Empties the table, then adds the categories through the dialog as its caller does.
        /// </summary>
        private static o_CustomerTree Add(string name, o_CustomerTree parent)
        {
            // A null parent makes a top-level category. The assertion message is base_db's last
            // error text, so a failed insert reports its cause.
            using (FrmD_CustomerTree frm = new FrmD_CustomerTree())
            {
                frm._ParentType = parent;
                frm.Show();
                Ui.Find<TextBox>(frm, "txt_名称").Text = name;
                Ui.Click(frm, "btn_Ok");
                Assert.Equal(DialogResult.OK, frm.DialogResult);
                // On OK the dialog only fills _oCustomerTree, and biz_CustomerTree.Add writes it
                // to the table. The returned object carries the 分类ID and 分类编号 that later tests
                // read.
                Assert.True(biz_CustomerTree.Add(frm._oCustomerTree), base_db.dbFunction.sErrMsg);
                return frm._oCustomerTree;
            }
        }

        /// <summary>
        /// Returns the form still shown and not disposed, so each caller wraps it in using. The
        /// name is typed after Show, so it replaces whatever name the form loaded for that id.
        /// </summary>
        private static FrmD_CustomerTree OpenEdit(int id, string name)
        {
            FrmD_CustomerTree frm = new FrmD_CustomerTree();
            frm._isNew = false;
            frm._EditTypeID = id;
            frm.Show();
            Ui.Find<TextBox>(frm, "txt_名称").Text = name;
            return frm;
        }

        /// <summary>
        /// checkBoxes switches between picking one node and ticking several. nums is the
        /// comma-separated list of codes that should appear ticked.
        /// </summary>
        private static FrmD_SelectCustomerTree OpenSelect(bool checkBoxes, string nums)
        {
            FrmD_SelectCustomerTree frm = new FrmD_SelectCustomerTree();
            frm._CheckBoxes = checkBoxes;
            frm._CustomerTreeNums = nums;
            frm.Show();
            return frm;
        }

        /// <summary>
        /// Flattens only two levels: each root, then its direct children, in tree order.
        /// Grandchildren are skipped. With 零售 (child 散客) and 批发 the result is [零售, 散客, 批发], so the
        /// tests index it as 0, 1, 2.
        /// </summary>
        private static TreeNode[] Nodes(FrmD_SelectCustomerTree frm)
        {
            TreeView tree = Ui.Find<TreeView>(frm, "tree_Menu");
            return tree.Nodes.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(n.Nodes.Cast<TreeNode>())).ToArray();
        }

        /// <summary>
        /// Removing every category makes numbering restart, which is why the first category added
        /// afterwards gets code 01.
        /// </summary>
        private static void Clear()
        {
            Db.Connect();
            base_db.dbFunction.ExecuteSQL("delete from tb_SM_客户类别");
        }

        [Fact]
        public void CustomerTree_adds_top_and_child_categories_and_renames_one()
        {
            Clear();
            o_CustomerTree a = Add("零售", null);
            o_CustomerTree b = Add("批发", null);
            o_CustomerTree a1 = Add("散客", a);
            // Top-level codes are two digits in insert order, and a child takes its parent's code
            // plus "." and its own two digits. 零售 gets 01, 批发 gets 02, and 散客 under 零售 gets 01.01.
            // A top-level row stores 上级ID 0.
            Assert.Equal(new[] { "01", "02", "01.01" }, new[] { a.分类编号, b.分类编号, a1.分类编号 });
            Assert.Equal(new[] { 0, a.分类ID }, new[] { b.上级ID, a1.上级ID });

            // Renaming keeps both the code and the parent. The form shows 01.01 before OK, and the
            // reloaded row still has 01.01 and a's id after Modify.
            using (FrmD_CustomerTree frm = OpenEdit(a1.分类ID, "会员"))
            {
                Assert.Equal("01.01", Ui.Find<TextBox>(frm, "txt_编号").Text);
                Ui.Click(frm, "btn_Ok");
                Assert.Equal(DialogResult.OK, frm.DialogResult);
                Assert.True(biz_CustomerTree.Modify(frm._oCustomerTree));
            }
            o_CustomerTree o = biz_CustomerTree.Query_oByID(a1.分类ID.ToString());
            Assert.Equal(new object[] { "会员", "01.01", a.分类ID }, new object[] { o.名称, o.分类编号, o.上级ID });
        }

        [Fact]
        public void CustomerTree_refuses_an_empty_name_a_duplicate_rename_and_a_deleted_category()
        {
            Clear();
            o_CustomerTree a = Add("零售", null);
            o_CustomerTree b = Add("批发", null);
            using (FrmD_CustomerTree frm = OpenEdit(b.分类ID, " "))
            {
                // Ui.Answer performs the click, answers each message box with OK, and returns the
                // texts shown. Single requires exactly one box. A name made only of a space is
                // refused.
                Assert.Contains("请将名称填写完整！", Ui.Answer(() => Ui.Click(frm, "btn_Ok"), "OK").Single());
                Ui.Find<TextBox>(frm, "txt_名称").Text = "零售";
                // Taking another category's name is refused and the dialog stays open, but keeping
                // the edited row's own name 批发 is accepted. So the duplicate check leaves the row
                // being edited out.
                Assert.Contains("名称“零售”已经存在！", Ui.Answer(() => Ui.Click(frm, "btn_Ok"), "OK").Single());
                Assert.NotEqual(DialogResult.OK, frm.DialogResult);
                Ui.Find<TextBox>(frm, "txt_名称").Text = "批发";
                Ui.Click(frm, "btn_Ok");
                Assert.Equal(DialogResult.OK, frm.DialogResult);
            }
            using (FrmD_CustomerTree frm = OpenEdit(a.分类ID, "零售二"))
            {
                // The row is deleted after the dialog has loaded it and before OK, so OK finds it
                // gone and does not close.
                base_db.dbFunction.ExecuteSQL("delete from tb_SM_客户类别 where 分类ID=@id", "@id", a.分类ID);
                Assert.Contains("修改的分类已不存在，请刷新后重试", Ui.Answer(() => Ui.Click(frm, "btn_Ok"), "OK").Single());
                Assert.NotEqual(DialogResult.OK, frm.DialogResult);
            }
        }

        [Fact]
        public void SelectCustomerTree_picks_one_category_with_its_full_path()
        {
            Clear();
            o_CustomerTree a = Add("零售", null);
            Add("散客", a);
            using (FrmD_SelectCustomerTree frm = OpenSelect(false, ""))
            {
                // Node 1 is 散客. The result carries its code and a name path joined with "/" from
                // the root.
                Ui.Find<TreeView>(frm, "tree_Menu").SelectedNode = Nodes(frm)[1];
                Ui.Click(frm, "btn_Ok");
                Assert.Equal(DialogResult.OK, frm.DialogResult);
                Assert.Equal("01.01", frm._oCustomerTree.分类编号);
                Assert.Equal("零售/散客", frm._CustomerTreeName);
            }
        }

        [Fact]
        public void SelectCustomerTree_opens_an_empty_tree_and_asks_for_a_choice()
        {
            Clear();
            using (FrmD_SelectCustomerTree frm = OpenSelect(false, ""))
            {
                // With an empty tree nothing is selected, so OK shows a prompt and the dialog does
                // not close.
                Assert.Contains("请选择顾客分类", Ui.Answer(() => Ui.Click(frm, "btn_Ok"), "OK").Single());
                Assert.NotEqual(DialogResult.OK, frm.DialogResult);
            }
        }

        [Fact]
        public void SelectCustomerTree_ticks_read_back_what_it_returns()
        {
            Clear();
            o_CustomerTree a = Add("零售", null);
            Add("散客", a);
            Add("批发", null);
            using (FrmD_SelectCustomerTree frm = OpenSelect(true, ""))
            {
                // In tick mode the prompt differs, and OK with nothing ticked likewise keeps the
                // dialog open.
                Assert.Contains("请勾选顾客分类", Ui.Answer(() => Ui.Click(frm, "btn_Ok"), "OK").Single());
                TreeNode[] n = Nodes(frm);
                // Ticking 零售, its child 散客 and 批发 returns "01,02": the child is left out because
                // its parent is listed.
                n[0].Checked = n[1].Checked = n[2].Checked = true;
                Ui.Click(frm, "btn_Ok");
                Assert.Equal(DialogResult.OK, frm.DialogResult);
                Assert.Equal("01,02", frm._CustomerTreeNums);
            }
            using (FrmD_SelectCustomerTree frm = OpenSelect(true, "01,02"))
            {
                // Reading back "01,02" ticks all three nodes, including 散客, whose own code is not
                // in the list.
                Assert.All(Nodes(frm), x => Assert.True(x.Checked));
            }
            using (FrmD_SelectCustomerTree frm = OpenSelect(true, "01.01"))
            {
                // Set after Show, so it changes only what OK returns. Reading "01.01" ticks the
                // child alone. After the parent is ticked by hand, both parent and child are
                // listed.
                frm._is优化返回值 = false;
                Assert.Equal(new[] { false, true, false }, Nodes(frm).Select(x => x.Checked));
                Nodes(frm)[0].Checked = true;
                Ui.Click(frm, "btn_Ok");
                Assert.Equal("01,01.01", frm._CustomerTreeNums);
            }
        }

        [Fact]
        public void SelectCustomerTree_with_events_stays_open_and_raises_Boiled_on_each_OK()
        {
            Clear();
            Add("零售", null);
            using (FrmD_SelectCustomerTree frm = new FrmD_SelectCustomerTree())
            {
                // Set before Show. With it, every OK raises Boiled and the form stays visible, so
                // two clicks count 2 and the selection stays readable afterwards.
                frm._is注册事件 = true;
                int boiled = 0;
                frm.Boiled += sender => boiled++;
                frm.Show();
                Ui.Find<TreeView>(frm, "tree_Menu").SelectedNode = Nodes(frm)[0];
                Ui.Click(frm, "btn_Ok");
                Ui.Click(frm, "btn_Ok");
                Assert.Equal(2, boiled);
                Assert.True(frm.Visible);
                Assert.Equal("零售", frm._CustomerTreeName);
            }
        }
    }
}
