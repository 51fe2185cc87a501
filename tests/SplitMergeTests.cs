/*
 * Exercises the split dialog, which turns one big unit into many small ones, and the merge dialog,
 * which turns small units back into their parent, against the database, including the T_GoodsBili
 * ratio rows that link an upper goods to a lower one. NewPair builds a linked pair with stock in
 * warehouse 1. Open puts the goods and the warehouse into a dialog's fields before showing it.
 * Stock, Totals and Batch read back the per-warehouse quantity, the goods' totals and a single
 * stock row. The Refused overloads send every rejection case down one path: open, optionally pick
 * the other goods, type the quantity, click OK, and assert that the dialog did not close with OK.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Frame;
using Frame.Database;
using Parameters;
using Xunit;

namespace Common.Tests
{
    /// <summary>
    /// FrmD_拆分, FrmD_合并 and the goods ratios (T_GoodsBili).
    /// </summary>
    public class SplitMergeTests
    {
        /// <summary>
        /// A big-unit goods A (箱, cost 12) and a small-unit goods B (瓶, cost 1) of one name, 1 箱 = 12 瓶, and their stock in warehouse 1.
        /// </summary>
        private static int[] NewPair(string name, decimal stockA, decimal stockB)
        {
            // The big goods' 库存总金额 is its stock times the cost of 12, so a pair made with stockA
            // 30 starts at 360.
            int a = System.Convert.ToInt32(base_db.dbFunction.ExecuteScalar("insert into 商品 (品名, 规格, 单位, 进价, 库存数量, 库存总金额) values (@n, '大', '箱', 12, @q, @q * 12) returning 商品ID", "@n", name, "@q", stockA));
            int b = System.Convert.ToInt32(base_db.dbFunction.ExecuteScalar("insert into 商品 (品名, 规格, 单位, 进价, 库存数量, 库存总金额) values (@n, '小', '瓶', 1, @q, @q) returning 商品ID", "@n", name, "@q", stockB));
            // A ratio of 12 means one of goods a splits into 12 of goods b, and the dialogs find
            // each goods' partner through this row.
            base_db.dbFunction.ExecuteSQL("insert into T_GoodsBili (上级ID, 下级ID, 拆分比例) values (@a, @b, 12)", "@a", a, "@b", b);
            // Both goods get a stock row in warehouse 1, the warehouse that Open sets on every
            // dialog.
            base_db.dbFunction.ExecuteSQL("insert into 现存量 (商品ID, 仓库ID, 数量) values (@a, 1, @qa), (@b, 1, @qb)", "@a", a, "@qa", stockA, "@b", b, "@qb", stockB);
            return new[] { a, b };
        }

        private static decimal Stock(int goodsId)
        {
            // Reads the warehouse-1 quantity from the stock rows, which is separate from the
            // goods' own 库存数量 returned by Totals.
            return new db_NowLib().SelectByID_库存数量(goodsId, 1);
        }

        /// <summary>
        /// The goods' 库存数量 and 库存总金额.
        /// </summary>
        private static decimal[] Totals(int goodsId)
        {
            o_Goods o = biz_Goods.Query_oByID(goodsId.ToString());
            return new[] { o.库存数量, o.库存总金额 };
        }

        /// <summary>
        /// The two fields are set by name through reflection, so this works for any dialog that
        /// declares them as public fields; both are filled before Show is called.
        /// </summary>
        private static T Open<T>(T frm, int goodsId) where T : FrmBaseDialog
        {
            FieldOf(frm, "_oGoods_当前商品").SetValue(frm, biz_Goods.Query_oByID(goodsId.ToString()));
            FieldOf(frm, "_oLib").SetValue(frm, new o_Lib { 仓库ID = 1 });
            frm.Show();
            return frm;
        }

        private static System.Reflection.FieldInfo FieldOf(object o, string name)
        {
            // GetField with no binding flags finds only public fields, so a missing or non-public
            // name gives null, and SetValue then throws NullReferenceException.
            return o.GetType().GetField(name);
        }

        [Fact]
        public void Split_turns_big_units_into_small_ones_by_the_stored_ratio()
        {
            Db.Connect();
            int[] g = NewPair("拆分甲", 30, 0);
            // Replaces the pair's defaults with a cost of 10 and an amount of 300 for the 30
            // boxes, so taking 25 boxes out removes 250 and leaves 5 boxes worth 50.
            base_db.dbFunction.ExecuteSQL("update 商品 set 进价=10, 库存总金额=300 where 商品ID=@a", "@a", g[0]);
            using (FrmD_拆分 frm = Open(new FrmD_拆分(), g[0]))
            {
                Ui.Find<TextBox>(frm, "txt_拆分数量").Text = "25";
                // 25 boxes at the stored ratio of 12 show as 300 bottles before OK is clicked.
                Assert.Equal(300m, decimal.Parse(Ui.Find<Label>(frm, "txt_拆后数量").Text));
                // Three OK answers are supplied, and the last text seen must be the continue-split
                // confirmation.
                List<string> seen = Ui.Answer(() => Ui.Click(frm, "btn_Ok"), "OK", "OK", "OK");
                Assert.Contains("确定要继续拆分吗？", seen.Last());
                // The stored lower goods itself raises no spec or unit warning.
                Assert.DoesNotContain(seen, m => m.Contains("相同"));
                Assert.Equal(DialogResult.OK, frm.DialogResult);
            }
            Assert.Equal(new[] { 5m, 300m }, new[] { Stock(g[0]), Stock(g[1]) });
            // 250.00 / 300 瓶 is 0.8333 a 瓶 to 4 places, and the amount follows that price
            Assert.Equal(new[] { 5m, 50m, 300m, 249.99m }, Totals(g[0]).Concat(Totals(g[1])));
            Assert.Equal(0.8333m, biz_Goods.Query_oByID(g[1].ToString()).进价);
            // The split reuses the stored ratio row and adds no second one for the same upper
            // goods.
            Assert.Single(biz_GoodsBili.Query_osByCond("上级ID=" + g[0]).objs);
        }

        [Fact]
        public void Merge_turns_small_units_into_the_parent_by_the_stored_ratio()
        {
            Db.Connect();
            int[] g = NewPair("合并甲", 0, 30);
            using (FrmD_合并 frm = Open(new FrmD_合并(), g[1]))
            {
                // The merge dialog preselects the parent named in the ratio row.
                Assert.Equal(g[0], System.Convert.ToInt32(Ui.Find<ComboBox>(frm, "cb_选择上级商品").SelectedValue));
                Ui.Find<TextBox>(frm, "txt_合并数量").Text = "25";
                // 25 bottles divided by 12 is 2.08333..., shown to four places as 2.0833.
                Assert.Equal("2.0833", Ui.Find<Label>(frm, "txt_合并后数量").Text);
                Ui.Answer(() => Ui.Click(frm, "btn_Ok"), "OK", "OK", "OK");
                Assert.Equal(DialogResult.OK, frm.DialogResult);
            }
            Assert.Equal(new[] { 2.0833m, 5m }, new[] { Stock(g[0]), Stock(g[1]) });
            // The parent gains 2.0833 boxes worth 25 (the 25 bottles at cost 1 each), and the
            // small goods keeps 5 bottles worth 5.
            Assert.Equal(new[] { 2.0833m, 25m, 5m, 5m }, Totals(g[0]).Concat(Totals(g[1])));
            Assert.Single(biz_GoodsBili.Query_osByCond("下级ID=" + g[1]).objs);
        }

        [Fact]
        public void Split_into_a_new_smaller_goods_takes_the_chosen_batch()
        {
            Db.Connect();
            // This goods has no ratio row, so the dialog creates a new lower goods from the unit,
            // price and ratio typed below.
            int a = System.Convert.ToInt32(base_db.dbFunction.ExecuteScalar("insert into 商品 (品名, 规格, 单位) values ('拆分丙', '大', '箱') returning 商品ID"));
            // Two stock rows of the same goods in warehouse 1 hold 5 and 7; the later row is the
            // batch passed in through nowLib.
            base_db.dbFunction.ExecuteSQL("insert into 现存量 (商品ID, 仓库ID, 数量) values (@a, 1, 5), (@a, 1, 7)", "@a", a);
            int second = System.Convert.ToInt32(base_db.dbFunction.ExecuteScalar("select max(库存ID) from 现存量 where 商品ID=@a", "@a", a));
            FrmD_拆分 frm = new FrmD_拆分 { nowLib = new o_NowLib { 库存ID = second } };
            using (Open(frm, a))
            {
                Assert.Equal(0, System.Convert.ToInt32(Ui.Find<ComboBox>(frm, "cb_选择下级商品").SelectedValue));
                Ui.Find<ComboBox>(frm, "cb_单位_下级商品").Text = "个";
                Ui.Find<TextBox>(frm, "txt_售价_下级商品").Text = "0.5";
                Ui.Find<TextBox>(frm, "txt_拆分比例").Text = "10";
                Ui.Find<TextBox>(frm, "txt_拆分数量").Text = "2";
                List<string> seen = Ui.Answer(() => Ui.Click(frm, "btn_Ok"), "确定", "OK");
                Assert.DoesNotContain(seen, m => m.Contains("相同"));
                Assert.Equal(DialogResult.OK, frm.DialogResult);
            }
            o_Goods b = biz_Goods.Get_o("品名='拆分丙' and 单位='个'");
            Assert.Equal(0.5m, b.零售价);
            Assert.Equal(10m, biz_GoodsBili.Query_oByCond("上级ID=" + a + " and 下级ID=" + b.商品ID).拆分比例);
            // second - 1 is taken as the first row's 库存ID. Only the chosen batch drops, from 7 to
            // 5, and 2 boxes at ratio 10 give 20 of the new goods.
            Assert.Equal(new[] { 5m, 5m, 20m }, new[] { Batch(a, second - 1), Batch(a, second), Stock(b.商品ID) });
        }

        [Fact]
        public void Split_refuses_blank_boxes_more_than_the_stock_serial_goods_a_lower_goods_of_another_and_a_cancel()
        {
            Db.Connect();
            // Negative stock is turned off so that asking for more than the stock is refused.
            global_Set.Allow产生负库存 = false;
            int[] g = NewPair("拆分乙", 1, 5);
            // Goods c shares the name, has unit 盒 and has no ratio row. It serves both as a goods
            // with no stored lower goods and as a lower goods other than the stored one.
            int c = System.Convert.ToInt32(base_db.dbFunction.ExecuteScalar("insert into 商品 (品名, 单位) values ('拆分乙', '盒') returning 商品ID"));
            base_db.dbFunction.ExecuteSQL("insert into 现存量 (商品ID, 仓库ID, 数量) values (@c, 1, 5)", "@c", c);
            Assert.Contains("请填写好拆分数量！", Refused(new FrmD_拆分(), g[0], "", "OK").Single());
            // Two boxes exceed the single box in stock, and the message quotes that stock as 1.00.
            Assert.Contains("当前数量（减去虚拟出库量后）：1.00", Refused(new FrmD_拆分(), g[0], "2", "OK").Single());
            Assert.Contains("请填写好拆分比例！", Refused(new FrmD_拆分(), c, "1", "OK").Single());
            // Picking g[1] as the lower goods of c is refused; the only ratio row for g[1] has
            // g[0] as its upper goods.
            Assert.Contains("当前商品ID中不含有下级指定的商品ID", Refused(new FrmD_拆分(), c, "1", g[1], "6", "OK").Single());
            int d = System.Convert.ToInt32(base_db.dbFunction.ExecuteScalar("insert into 商品 (品名, 单位) values ('拆分乙', '箱') returning 商品ID"));
            // Goods d has unit 箱 like g[0], so choosing it as the lower goods raises a same-unit
            // warning, which is then cancelled.
            Assert.Contains("单位名称相同。", Refused(new FrmD_拆分(), g[0], "1", d, "6", "Cancel").Single());
            // A lower goods other than the stored one warns that it differs; a new one is refused before it is added.
            Assert.Contains("单位名称不相同。", Refused(new FrmD_拆分(), g[0], "1", c, "6", "Cancel").Single());
            Assert.Contains("该商品已存在拆分比例信息!", RefusedNewGoods(new FrmD_拆分(), g[0]).Last());
            Assert.Null(biz_Goods.Get_o("品名='拆分乙' and 单位='个'"));
            Assert.Contains("确定要继续拆分吗？", Refused(new FrmD_拆分(), g[0], "1", "Cancel").Single());
            base_db.dbFunction.ExecuteSQL("update 商品 set is_用序列号_报修_保修_销售出去_保内免费保修=1 where 商品ID=@a", "@a", g[0]);
            Assert.Contains("不得产生拆分", Refused(new FrmD_拆分(), g[0], "1", "OK").Single());
            // None of the refused or cancelled attempts moved any stock.
            Assert.Equal(new[] { 1m, 5m, 5m }, new[] { Stock(g[0]), Stock(g[1]), Stock(c) });
        }

        [Fact]
        public void Merge_refuses_a_blank_quantity_more_than_the_unrounded_stock_serial_goods_a_parent_of_another_and_a_cancel()
        {
            Db.Connect();
            global_Set.Allow产生负库存 = false;
            // The small goods holds 2.5555 bottles, so 2.556 exceeds it by 0.0005 even though both
            // round to 2.56 at two places.
            int[] g = NewPair("合并乙", 0, 2.5555m);
            int c = System.Convert.ToInt32(base_db.dbFunction.ExecuteScalar("insert into 商品 (品名, 单位) values ('合并乙', '包') returning 商品ID"));
            base_db.dbFunction.ExecuteSQL("insert into 现存量 (商品ID, 仓库ID, 数量) values (@c, 1, 5)", "@c", c);
            Assert.Contains("*合并数量必须大于0", Refused(new FrmD_合并(), g[1], "", "OK").Single());
            Assert.Contains("*要合并的数量大于当前商品总数量", Refused(new FrmD_合并(), g[1], "2.556", "OK").Single());
            // c's chosen parent g[0] already has g[1] as its lower goods, so the pick is refused.
            Assert.Contains("*所选的上级商品已经设置了其他的下级商品", Refused(new FrmD_合并(), c, "5", g[0], "10", "OK").Single());
            Assert.Contains("不可逆", Refused(new FrmD_合并(), g[1], "1", "Cancel").Single());
            // A new parent for g[1] is refused because g[1] already has a ratio row.
            Assert.Contains("该货品合并比率已在指定的一级商品下存在！", RefusedNewGoods(new FrmD_合并(), g[1]).Last());
            Assert.Null(biz_Goods.Get_o("品名='合并乙' and 单位='个'"));
            base_db.dbFunction.ExecuteSQL("update 商品 set 启用序列号=1 where 商品ID=@b", "@b", g[1]);
            Assert.Contains("启用了序列号管理", Refused(new FrmD_合并(), g[1], "1", "OK").Single());
            Assert.Equal(new[] { 0m, 2.5555m, 5m }, new[] { Stock(g[0]), Stock(g[1]), Stock(c) });
        }

        /// <summary>
        /// Opens the dialog for the goods, picks the other goods and types the ratio (pick not 0), types the quantity and
        /// clicks OK answering the boxes; the dialog must not close with OK. Returns the boxes' texts.
        /// </summary>
        private static List<string> Refused(FrmBaseDialog frm, int goodsId, string qty, params string[] answers)
        {
            // A pick of 0 leaves the combo and the ratio box alone, keeping whatever the dialog
            // preselected.
            return Refused(frm, goodsId, qty, 0, null, answers);
        }

        private static List<string> Refused(FrmBaseDialog frm, int goodsId, string qty, int pick, string ratio, params string[] answers)
        {
            // The split dialog picks a lower goods and the merge dialog an upper one, but both
            // read the ratio from txt_拆分比例.
            bool split = frm is FrmD_拆分;
            return Refused(frm, goodsId, qty, () =>
            {
                if (pick != 0)
                {
                    Ui.Find<ComboBox>(frm, split ? "cb_选择下级商品" : "cb_选择上级商品").SelectedValue = pick;
                    Ui.Find<TextBox>(frm, "txt_拆分比例").Text = ratio;
                }
            }, answers);
        }

        /// <summary>
        /// Picks "请选择..." (a new other goods, unit 个), types 1 and clicks OK answering OK.
        /// </summary>
        private static List<string> RefusedNewGoods(FrmBaseDialog frm, int goodsId)
        {
            bool split = frm is FrmD_拆分;
            return Refused(frm, goodsId, "1", () =>
            {
                // Value 0 selects the entry that creates a new goods instead of linking an
                // existing one.
                Ui.Find<ComboBox>(frm, split ? "cb_选择下级商品" : "cb_选择上级商品").SelectedValue = 0;
                Ui.Find<ComboBox>(frm, split ? "cb_单位_下级商品" : "cb_单位_上级商品").Text = "个";
            }, "OK", "OK", "OK", "OK");
        }

        /// <summary>
        /// Opens the dialog for the goods, makes the pick, types the quantity and clicks OK with the answers given; the
        /// dialog must not close with OK. Returns the boxes' texts.
        /// </summary>
        private static List<string> Refused(FrmBaseDialog frm, int goodsId, string qty, System.Action pick, params string[] answers)
        {
            // The using block disposes the dialog on return, and also when an assertion inside it
            // throws.
            using (Open(frm, goodsId))
            {
                pick();
                Ui.Find<TextBox>(frm, frm is FrmD_拆分 ? "txt_拆分数量" : "txt_合并数量").Text = qty;
                List<string> seen = Ui.Answer(() => Ui.Click(frm, "btn_Ok"), answers);
                Assert.NotEqual(DialogResult.OK, frm.DialogResult);
                return seen;
            }
        }

        private static decimal Batch(int goodsId, int stockId)
        {
            // Reads one stock row by goods and 库存ID, so two batches of the same goods in one
            // warehouse can be told apart.
            return System.Convert.ToDecimal(base_db.dbFunction.ExecuteScalar("select 数量 from 现存量 where 商品ID=@g and 库存ID=@k", "@g", goodsId, "@k", stockId));
        }
    }
}
