/*
 * Tests FrmD_InputGoods' picture page (tab 1) and multi-unit page (tab 2), and the picture window,
 * against the database. Edit loads a goods in 修改 mode under category 001 and selects a tab. Ok
 * clicks btn_Ok while Ui.Answer answers each message box in turn. ChoosePicture fills the
 * open-file dialog from a timer, because the click that opens it does not return until it closes.
 * Links reads back every link row in which the goods is parent or child, and the tests check those
 * rows, the stored picture and the registry values the picture window writes.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Frame;
using Frame.Database;
using Parameters;
using Xunit;

namespace Common.Tests
{
    /// <summary>
    /// FrmD_InputGoods' picture and multi-unit pages, and the picture window FrmD_商品图片.
    /// </summary>
    public class GoodsPictureTests
    {
        /// <summary>
        /// Category '001' matches the number and name the Edit helper passes to the form.
        /// </summary>
        private static int NewGoods(string name, string spec, string unit)
        {
            return System.Convert.ToInt32(base_db.dbFunction.ExecuteScalar(
                "insert into 商品 (品名, 规格, 单位, 分类编号) values (@n, @s, @u, '001') returning 商品ID", "@n", name, "@s", spec, "@u", unit));
        }

        /// <summary>
        /// Opens the goods for editing as the picker does.
        /// </summary>
        private static FrmD_InputGoods Edit(int goodsId)
        {
            FrmD_InputGoods frm = new FrmD_InputGoods();
            frm._strOperatorType = "修改";
            // The record is loaded through db_Goods.GetModel. The category number and name are set
            // by hand to match NewGoods.
            frm._oGoods = db_Goods.GetModel(goodsId.ToString());
            frm._GoodsTypeNumber = "001";
            frm._GoodsTypeName = "文教用品";
            frm.Show();
            return frm;
        }

        private static FrmD_InputGoods Edit(int goodsId, int page)
        {
            FrmD_InputGoods frm = Edit(goodsId);
            // Index 1 is the picture page and index 2 the multi-unit page, as the tests use them.
            Ui.Find<System.Windows.Forms.TabControl>(frm, "tabControl1").SelectedIndex = page;
            return frm;
        }

        private static List<string> Ok(Form frm, params string[] answers)
        {
            return Ui.Answer(() => Ui.Click(frm, "btn_Ok"), answers);
        }

        private static o_GoodsBili[] Links(int goodsId)
        {
            // The condition is built by concatenating the integer ID and returns links in which
            // the goods is 上级ID or 下级ID.
            return biz_GoodsBili.Query_osByCond("上级ID=" + goodsId + " or 下级ID=" + goodsId).objs;
        }

        /// <summary>
        /// Clicks btn_选择图片 and types PATH into the file dialog it opens.
        /// </summary>
        private static void ChoosePicture(Form frm, string path)
        {
            // Remembers the forms open before the click, so the timer can pick out the one new
            // visible form, the file dialog.
            HashSet<Form> before = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            // A WinForms Timer ticks on the UI thread, so it still runs inside the modal dialog's
            // message loop while the click is blocked.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // Each tick returns early and tries again until the dialog has appeared.
                Form dlg = Application.OpenForms.Cast<Form>().LastOrDefault(f => !before.Contains(f) && f.Visible);
                if (dlg == null) return;
                timer.Stop();
                // Takes the last editable (DropDown) combo box as the file-name box. It confirms
                // with the button whose text, without the & mnemonic, is "Open", matching the
                // dialog by its English text.
                All(dlg).OfType<ComboBox>().Last(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                All(dlg).OfType<Button>().First(b => b.Text.Replace("&", "") == "Open").PerformClick();
            };
            timer.Start();
            Ui.Click(frm, "btn_选择图片");
            // Runs only after the click returns, that is after the dialog has closed.
            timer.Dispose();
        }

        /// <summary>
        /// Yields every descendant control depth-first, each control before its own children.
        /// </summary>
        private static IEnumerable<Control> All(Control c)
        {
            return c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x)));
        }

        [Fact]
        public void A_chosen_picture_is_scaled_saved_with_the_goods_shown_in_the_picture_window_and_deleted()
        {
            Db.Connect();
            int g = NewGoods("图片甲", "A4", "本");
            string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "图片甲.jpeg");
            // A 1280×960 JPEG is expected to be halved to width 640 on the form and stored at
            // 640×480, keeping 4:3, with Flag "JPEG".
            new Bitmap(1280, 960).Save(file, System.Drawing.Imaging.ImageFormat.Jpeg);
            using (FrmD_InputGoods frm = Edit(g, 1))
            {
                ChoosePicture(frm, file);
                Assert.Equal(640, Ui.Find<PictureBox>(frm, "pic_商品").Image.Width);
                Ok(frm);
                Assert.Equal(DialogResult.OK, frm.DialogResult);
            }
            o_Picture pic = biz_Picture.Query_osByGroupAndName("商品", g.ToString()).objs.Single();
            Assert.Equal(new Size(640, 480), pic.图片.Size);
            Assert.Equal("JPEG", pic.Flag);

            // Opacity 8 is stored under the test's own group name for the window to read. One
            // click on btn_更透明 lowers it to 7, and closing writes back 7 and the width 300 set
            // below.
            CommonX.SaveReg("GoodsPictureTests", "商品图片_透明度", "商品图片_Opacity", 8);
            using (FrmD_商品图片 win = new FrmD_商品图片 { _groupName = "GoodsPictureTests" })
            {
                // With the goods ID, Show_图片 sets the picture as BackgroundImage and hides lb_无图.
                // With "" the label shows again.
                win.Show_图片(g.ToString());
                win.Show();
                Assert.False(Ui.Find<Label>(win, "lb_无图").Visible);
                Assert.NotNull(win.BackgroundImage);
                win.Show_图片("");
                Assert.True(Ui.Find<Label>(win, "lb_无图").Visible);
                win.Size = new Size(300, 200);
                Ui.Click(win, "btn_更透明");
                win.Close();
            }
            Assert.Equal(300, CommonX.LoadReg("GoodsPictureTests", "商品图片_大小", "商品图片_Width", 0));
            Assert.Equal(7, CommonX.LoadReg("GoodsPictureTests", "商品图片_透明度", "商品图片_Opacity", 0));

            using (FrmD_InputGoods frm = Edit(g, 1))
            {
                Assert.NotNull(Ui.Find<PictureBox>(frm, "pic_商品").Image);
                // Deleting asks once for confirmation. Answering OK clears the picture box and
                // removes the stored picture, so the query after the form closes returns null.
                Assert.Contains("确定要删除图片吗？", Ui.Answer(() => Ui.Click(frm, "btn_删除图片"), "OK").Single());
                Assert.Null(Ui.Find<PictureBox>(frm, "pic_商品").Image);
            }
            Assert.Null(biz_Picture.Query_osByGroupAndName("商品", g.ToString()));
        }

        [Fact]
        public void A_larger_packaging_goods_is_created_and_linked_then_the_link_is_changed_and_removed()
        {
            Db.Connect();
            int g = NewGoods("多单位甲", "500ml", "瓶");
            using (FrmD_InputGoods frm = Edit(g, 2))
            {
                // With chk_设置上级商品 ticked and the parent selector at 0, saving creates a new parent
                // goods from the unit, spec, price and ratio typed below.
                Ui.Find<CheckBox>(frm, "chk_设置上级商品").Checked = true;
                Assert.Equal(0, System.Convert.ToInt32(Ui.Find<ComboBox>(frm, "cb_选择上级商品").SelectedValue));
                Ui.Find<ComboBox>(frm, "cb_单位_上级商品").Text = "箱";
                Ui.Find<TextBox>(frm, "txt_规格_上级商品").Text = "12*500ml";
                Ui.Find<TextBox>(frm, "txt_售价_上级商品").Text = "30";
                Ui.Find<TextBox>(frm, "txt_换算比例_上级商品").Text = "12";
                Ok(frm);
                Assert.Equal(DialogResult.OK, frm.DialogResult);
            }
            o_GoodsBili link = Links(g).Single();
            o_Goods box = biz_Goods.Query_oByID(link.上级ID.ToString());
            // The new parent takes the child's name and category 001 together with the typed unit,
            // spec and sale price. The link holds the child as 下级ID with ratio 12.
            Assert.Equal(new object[] { g, 12m, "多单位甲", "箱", "12*500ml", 30m, "001" },
                new object[] { link.下级ID, link.拆分比例, box.品名, box.单位, box.规格, box.零售价, box.分类编号 });

            using (FrmD_InputGoods frm = Edit(g, 2))
            {
                Assert.True(Ui.Find<CheckBox>(frm, "chk_设置上级商品").Checked);
                Assert.Equal(box.商品ID, System.Convert.ToInt32(Ui.Find<ComboBox>(frm, "cb_选择上级商品").SelectedValue));
                // Reopening shows the link ticked with the new parent selected. A ratio of 10 then
                // updates the same single link row.
                Ui.Find<TextBox>(frm, "txt_换算比例_上级商品").Text = "10";
                Ok(frm);
                Assert.Equal(DialogResult.OK, frm.DialogResult);
            }
            Assert.Equal(10m, Links(g).Single().拆分比例);

            using (FrmD_InputGoods frm = Edit(g, 2))
            {
                // Unticking and saving removes the link, leaving none for the goods.
                Ui.Find<CheckBox>(frm, "chk_设置上级商品").Checked = false;
                Ok(frm);
                Assert.Equal(DialogResult.OK, frm.DialogResult);
            }
            Assert.Empty(Links(g));
        }

        [Fact]
        public void The_unit_page_refuses_a_zero_ratio_the_same_goods_on_both_sides_a_parent_linked_elsewhere_and_asks_on_equal_units()
        {
            Db.Connect();
            int g = NewGoods("多单位乙", "1kg", "袋");
            // All three goods share one name, and linked is already the parent of other with ratio
            // 2. Picking linked as g's parent therefore hits the already-linked refusal.
            int other = NewGoods("多单位乙", "5kg", "袋");
            int linked = NewGoods("多单位乙", "2kg", "盒");
            base_db.dbFunction.ExecuteSQL("insert into T_GoodsBili (上级ID, 下级ID, 拆分比例) values (@a, @b, 2)", "@a", linked, "@b", other);
            using (FrmD_InputGoods frm = Edit(g, 2))
            {
                Ui.Find<CheckBox>(frm, "chk_设置上级商品").Checked = true;
                Ui.Find<ComboBox>(frm, "cb_选择上级商品").SelectedValue = other;
                // Ratio 0 and the non-number "x" are refused with the same message, on both the
                // parent and child sides.
                Ui.Find<TextBox>(frm, "txt_换算比例_上级商品").Text = "0";
                Assert.Contains("请输入商品拆分比例！", Ok(frm, "OK").Single());
                Ui.Find<TextBox>(frm, "txt_换算比例_上级商品").Text = "x";
                Assert.Contains("请输入商品拆分比例！", Ok(frm, "OK").Single());

                Ui.Find<TextBox>(frm, "txt_换算比例_上级商品").Text = "5";
                Ui.Find<CheckBox>(frm, "chk_设置下级商品").Checked = true;
                Ui.Find<TextBox>(frm, "txt_换算比例_下级商品").Text = "x";
                Assert.Contains("请输入商品拆分比例！", Ok(frm, "OK").Single());
                // Choosing the same goods as both parent and child is refused.
                Ui.Find<ComboBox>(frm, "cb_选择下级商品").SelectedValue = other;
                Ui.Find<TextBox>(frm, "txt_换算比例_下级商品").Text = "2";
                Assert.Contains("上级品名和下级品名不能选择同一个商品！", Ok(frm, "OK").Single());

                Ui.Find<CheckBox>(frm, "chk_设置下级商品").Checked = false;
                Ui.Find<ComboBox>(frm, "cb_选择上级商品").SelectedValue = linked;
                Assert.Contains("这个上级商品已经关联了下级品名", Ok(frm, "OK").Single());

                Ui.Find<ComboBox>(frm, "cb_选择上级商品").SelectedValue = other;
                // other has the unit 袋 like g, so saving asks whether to continue. Cancel leaves
                // the dialog open, and the final query shows no link was stored.
                Assert.Contains("【单位、】相同,是否继续保存?", Ok(frm, "Cancel").Single());
                Assert.NotEqual(DialogResult.OK, frm.DialogResult);
            }
            Assert.Empty(biz_GoodsBili.Query_osByCond("下级ID=" + g).objs);
        }
    }
}
