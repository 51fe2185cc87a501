/*
 * Tests category entry and selection against the database. Add opens FrmD_GoodType in new mode,
 * confirms it and stores the returned _oGoodsType with biz_GoodsType.Add, because storing is left
 * to the caller. OpenSelect sets check-box mode and preset codes before Show, and Node finds a
 * category's tree node by its 分类编号 key at any depth. The tests cover code numbering under a
 * parent, renaming, duplicate and missing checks, single and multiple selection, an unreadable
 * table and event mode.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Frame.Database;
using Parameters;
using Xunit;

namespace Common.Tests
{
    /// <summary>
    /// Goods categories: FrmD_GoodType enters or renames one, the caller stores it;
    /// FrmD_SelectGoodsType picks one or ticks several in the GoodsTree.
    /// </summary>
    public class GoodsTypeTests
    {
        private static FrmD_GoodType OpenGoodType(bool isNew, o_GoodsType parent, int editID, string name)
        {
            // Mode, parent and edit ID are set before Show. A null name leaves whatever the dialog
            // loaded, which the rename test reads.
            FrmD_GoodType frm = new FrmD_GoodType { _isNew = isNew, _ParentType = parent, _EditTypeID = editID };
            frm.Show();
            if (name != null)
            {
                Ui.Find<TextBox>(frm, "txt_名称").Text = name;
            }
            return frm;
        }

        /// <summary>
        /// Enters a category through the dialog and stores it, as the caller does.
        /// </summary>
        private static o_GoodsType Add(string name, o_GoodsType parent)
        {
            using (FrmD_GoodType frm = OpenGoodType(true, parent, 0, name))
            {
                Ui.Click(frm, "btn_Ok");
                Assert.Equal(DialogResult.OK, frm.DialogResult);
                // The dialog only returns the record; it is stored here with Add.
                Assert.True(biz_GoodsType.Add(frm._oGoodsType));
                return frm._oGoodsType;
            }
        }

        private static FrmD_SelectGoodsType OpenSelect(bool checkBoxes, string nums)
        {
            FrmD_SelectGoodsType frm = new FrmD_SelectGoodsType { _CheckBoxes = checkBoxes, _GoodTypeNums = nums };
            frm.Show();
            return frm;
        }

        private static TreeNode Node(FrmD_SelectGoodsType frm, o_GoodsType o)
        {
            return frm.tree_Menu.Nodes.Find(o.分类编号, true)[0];
        }

        [Fact]
        public void GoodType_enters_a_category_under_its_parent_with_a_new_code_and_renames_it()
        {
            Db.Connect();
            o_GoodsType food = Add("食品", null);
            o_GoodsType drinks = Add("饮料", food);
            o_GoodsType snacks = Add("零食", food);
            // Children take the parent's code plus a three-digit sequence. The first child gets
            // 001 with 序号 1 and the second 002, both with 上级ID equal to the parent's 分类ID.
            Assert.Equal(new object[] { food.分类ID, food.分类编号 + "001", 1 }, new object[] { drinks.上级ID, drinks.分类编号, drinks.序号 });
            Assert.Equal(food.分类编号 + "002", snacks.分类编号);

            using (FrmD_GoodType frm = OpenGoodType(false, null, drinks.分类ID, null))
            {
                Assert.Equal(drinks.分类编号, Ui.Find<TextBox>(frm, "txt_编号").Text);
                Assert.Equal("饮料", Ui.Find<TextBox>(frm, "txt_名称").Text);
                Assert.Equal("名称:", Ui.Find<Label>(frm, "label1").Text);
                // The name label's top lies 0 to 10 pixels below the text box's top.
                Assert.InRange(Ui.Find<Label>(frm, "label1").Top - Ui.Find<TextBox>(frm, "txt_名称").Top, 0, 10);
                Ui.Find<TextBox>(frm, "txt_名称").Text = "酒水饮料";
                Ui.Click(frm, "btn_Ok");
                Assert.Equal(DialogResult.OK, frm.DialogResult);
                // A rename is stored by the caller with Modify.
                Assert.True(biz_GoodsType.Modify(frm._oGoodsType));
            }
            Assert.Equal("酒水饮料", biz_GoodsType.Query_oByID(drinks.分类ID.ToString()).名称);
        }

        [Fact]
        public void GoodType_refuses_an_empty_name_a_duplicate_under_the_same_parent_and_a_lost_record()
        {
            Db.Connect();
            o_GoodsType tools = Add("工具", null);
            o_GoodsType hammer = Add("锤子", tools);
            // A root 锤子 is accepted beside the one under 工具, because duplicates clash only under
            // the same parent.
            Add("锤子", null);
            o_GoodsType saw = Add("锯子", tools);
            // A single space counts as an empty name.
            using (FrmD_GoodType frm = OpenGoodType(true, tools, 0, " "))
            {
                Assert.Contains("请输入分类名称", Ui.Answer(() => Ui.Click(frm, "btn_Ok"), "OK")[0]);
                Ui.Find<TextBox>(frm, "txt_名称").Text = "锤子";
                Assert.Contains("该类型已存在,请确认", Ui.Answer(() => Ui.Click(frm, "btn_Ok"), "OK")[0]);
                Assert.NotEqual(DialogResult.OK, frm.DialogResult);
            }
            // Renaming 锯子 to its sibling's name is refused, while keeping its own name is
            // accepted.
            using (FrmD_GoodType frm = OpenGoodType(false, null, saw.分类ID, "锤子"))
            {
                Assert.Contains("该类型已存在,请确认", Ui.Answer(() => Ui.Click(frm, "btn_Ok"), "OK")[0]);
                Ui.Find<TextBox>(frm, "txt_名称").Text = "锯子";
                Ui.Click(frm, "btn_Ok");
                Assert.Equal(DialogResult.OK, frm.DialogResult);
            }
            // ID -1 matches no category, so OK reports it gone and the dialog stays open.
            using (FrmD_GoodType frm = OpenGoodType(false, null, -1, "钳子"))
            {
                Assert.Contains("该商品分类已不存在！", Ui.Answer(() => Ui.Click(frm, "btn_Ok"), "OK")[0]);
                Assert.NotEqual(DialogResult.OK, frm.DialogResult);
            }
        }

        [Fact]
        public void SelectGoodsType_picks_one_category_with_its_full_path_and_refuses_the_root()
        {
            Db.Connect();
            o_GoodsType office = Add("办公", null);
            o_GoodsType pens = Add("笔", office);
            using (FrmD_SelectGoodsType frm = OpenSelect(false, ""))
            {
                // Node 0 is the root, which has no tag and is refused.
                frm.tree_Menu.SelectedNode = frm.tree_Menu.Nodes[0];
                Assert.Contains("选中节点没有标签！", Ui.Answer(() => Ui.Click(frm, "btn_Ok"), "OK")[0]);
                frm.tree_Menu.SelectedNode = Node(frm, pens);
                Ui.Click(frm, "btn_Ok");
                Assert.Equal(DialogResult.OK, frm.DialogResult);
                Assert.Equal(pens.分类ID, frm._oGoodsType.分类ID);
                // The returned name is the path from the top category joined by "/".
                Assert.Equal("办公/笔", frm._GoodsTypeName);
            }
        }

        [Fact]
        public void SelectGoodsType_ticks_the_given_codes_and_returns_the_ticked_ones_without_covered_children()
        {
            Db.Connect();
            o_GoodsType home = Add("家居", null);
            o_GoodsType beds = Add("床", home);
            o_GoodsType lamps = Add("灯", null);
            using (FrmD_SelectGoodsType frm = OpenSelect(true, beds.分类编号 + "," + lamps.分类编号))
            {
                // Preset codes tick only their own nodes: 家居 stays unticked although its child 床
                // is ticked.
                Assert.Equal(new[] { false, true, true }, new[] { Node(frm, home).Checked, Node(frm, beds).Checked, Node(frm, lamps).Checked });
                Node(frm, lamps).Checked = false;
                // With 家居 ticked over its ticked child, the returned codes hold only the parent.
                // With _is优化返回值 false, both come back, parent first.
                Node(frm, home).Checked = true;
                Ui.Click(frm, "btn_Ok");
                Assert.Equal(DialogResult.OK, frm.DialogResult);
                Assert.Equal(home.分类编号, frm._GoodTypeNums);
            }
            using (FrmD_SelectGoodsType frm = OpenSelect(true, beds.分类编号))
            {
                frm._is优化返回值 = false;
                Node(frm, home).Checked = true;
                Ui.Click(frm, "btn_Ok");
                Assert.Equal(home.分类编号 + "," + beds.分类编号, frm._GoodTypeNums);
            }
            using (FrmD_SelectGoodsType frm = OpenSelect(true, ""))
            {
                // With nothing ticked, OK gives the no-match message and the dialog stays open.
                Assert.Contains("没有一条信息符合当前条件", Ui.Answer(() => Ui.Click(frm, "btn_Ok"), "OK")[0]);
                Assert.NotEqual(DialogResult.OK, frm.DialogResult);
            }
        }

        [Fact]
        public void SelectGoodsType_opens_with_an_empty_tree_when_the_categories_cannot_be_read()
        {
            Db.Connect();
            // Renaming the table inside a transaction makes the category read fail. The form still
            // opens with an empty tree, and RollBack in finally restores the table.
            base_db.dbFunction.BeginTransaction();
            base_db.dbFunction.ExecuteSQL("alter table tg_GoodsType rename to tg_GoodsType_x");
            try
            {
                using (FrmD_SelectGoodsType frm = new FrmD_SelectGoodsType())
                {
                    Ui.Answer(() => frm.ShowDialog(), "取消");
                    Assert.Empty(frm.tree_Menu.Nodes);
                }
            }
            finally
            {
                base_db.dbFunction.RollBack(null);
            }
        }

        [Fact]
        public void SelectGoodsType_in_event_mode_hands_each_pick_to_Boiled_and_stays_open()
        {
            Db.Connect();
            o_GoodsType a = Add("文具", null);
            o_GoodsType b = Add("玩具", null);
            List<string> picked = new List<string>();
            using (FrmD_SelectGoodsType frm = OpenSelect(false, ""))
            {
                // In event mode each OK raises Boiled with the form as sender, and the form stays
                // visible until Cancel. The picks arrive in click order.
                frm._is注册事件 = true;
                frm.Boiled += s => picked.Add(((FrmD_SelectGoodsType)s)._GoodsTypeName);
                frm.tree_Menu.SelectedNode = Node(frm, a);
                Ui.Click(frm, "btn_Ok");
                frm.tree_Menu.SelectedNode = Node(frm, b);
                Ui.Click(frm, "btn_Ok");
                Assert.True(frm.Visible);
                Ui.Click(frm, "btn_Cancel");
                Assert.False(frm.Visible);
            }
            Assert.Equal(new[] { "文具", "玩具" }, picked);
        }
    }
}
