using System.Linq;
using System.Windows.Forms;
using Frame;
using Frame.Database;
using Parameters;
using Xunit;

namespace Common.Tests
{
    /// <summary>
    /// Issue 21 (part A): FrmD_拆分, FrmD_合并 and the goods ratios (商品比例).
    /// </summary>
    public class SplitMergeTests
    {
        /// <summary>
        /// A big-unit goods A (箱) and a small-unit goods B (瓶) of one name, 1 箱 = 12 瓶, and A's stock in warehouse 1.
        /// </summary>
        private static int[] NewPair(string name, decimal stockA, decimal stockB)
        {
            int a = System.Convert.ToInt32(base_db.dbFunction.ExecuteScalar("insert into 商品 (品名, 规格, 单位) values (@n, '大', '箱') returning 商品ID", "@n", name));
            int b = System.Convert.ToInt32(base_db.dbFunction.ExecuteScalar("insert into 商品 (品名, 规格, 单位) values (@n, '小', '瓶') returning 商品ID", "@n", name));
            base_db.dbFunction.ExecuteSQL("insert into 商品比例 (上级ID, 下级ID, 拆分比例) values (@a, @b, 12)", "@a", a, "@b", b);
            base_db.dbFunction.ExecuteSQL("insert into 现存量 (商品ID, 仓库ID, 数量) values (@a, 1, @qa), (@b, 1, @qb)", "@a", a, "@qa", stockA, "@b", b, "@qb", stockB);
            return new[] { a, b };
        }

        private static decimal Stock(int goodsId)
        {
            return new db_NowLib().SelectByID_库存数量(goodsId, 1);
        }

        private static T Open<T>(T frm, int goodsId) where T : FrmBaseDialog
        {
            FieldOf(frm, "_oGoods_当前商品").SetValue(frm, biz_Goods.Query_oByID(goodsId.ToString()));
            FieldOf(frm, "_oLib").SetValue(frm, new o_Lib { 仓库ID = 1 });
            frm.Show();
            return frm;
        }

        private static System.Reflection.FieldInfo FieldOf(object o, string name)
        {
            return o.GetType().GetField(name);
        }

        [Fact]
        public void Split_turns_big_units_into_small_ones_by_the_stored_ratio()
        {
            Db.Connect();
            int[] g = NewPair("拆分甲", 5, 0);
            using (FrmD_拆分 frm = Open(new FrmD_拆分(), g[0]))
            {
                Ui.Find<TextBox>(frm, "txt_拆分数量").Text = "2";
                Assert.Equal(24m, decimal.Parse(Ui.Find<Label>(frm, "txt_拆后数量").Text));
                Assert.Contains("确定要继续拆分吗？", Ui.Answer(() => Ui.Click(frm, "btn_Ok"), "OK", "OK", "OK").Last());
                Assert.Equal(DialogResult.OK, frm.DialogResult);
            }
            Assert.Equal(new[] { 3m, 24m }, new[] { Stock(g[0]), Stock(g[1]) });
            Assert.Single(biz_GoodsBili.Query_osByCond("上级ID=" + g[0]).objs);
        }

        [Fact]
        public void Merge_turns_small_units_into_the_parent_by_the_stored_ratio()
        {
            Db.Connect();
            int[] g = NewPair("合并甲", 0, 30);
            using (FrmD_合并 frm = Open(new FrmD_合并(), g[1]))
            {
                Assert.Equal(g[0], System.Convert.ToInt32(Ui.Find<ComboBox>(frm, "cb_选择上级商品").SelectedValue));
                Ui.Find<TextBox>(frm, "txt_合并数量").Text = "18";
                Assert.Equal("1.5", Ui.Find<Label>(frm, "txt_合并后数量").Text);
                Ui.Answer(() => Ui.Click(frm, "btn_Ok"), "OK", "OK", "OK");
                Assert.Equal(DialogResult.OK, frm.DialogResult);
            }
            Assert.Equal(new[] { 1.5m, 12m }, new[] { Stock(g[0]), Stock(g[1]) });
            Assert.Single(biz_GoodsBili.Query_osByCond("下级ID=" + g[1]).objs);
        }

        [Fact]
        public void Split_and_merge_refuse_more_than_the_stock_and_a_parent_that_has_another_child()
        {
            Db.Connect();
            global_Set.Allow产生负库存 = false;
            int[] g = NewPair("拆分乙", 1, 5);
            using (FrmD_拆分 frm = Open(new FrmD_拆分(), g[0]))
            {
                Ui.Find<TextBox>(frm, "txt_拆分数量").Text = "2";
                Assert.Contains("当前数量（减去虚拟出库量后）：1.00", Ui.Answer(() => Ui.Click(frm, "btn_Ok"), "OK").Single());
                Assert.NotEqual(DialogResult.OK, frm.DialogResult);
            }
            int c = System.Convert.ToInt32(base_db.dbFunction.ExecuteScalar("insert into 商品 (品名, 单位) values ('拆分乙', '包') returning 商品ID"));
            base_db.dbFunction.ExecuteSQL("insert into 现存量 (商品ID, 仓库ID, 数量) values (@c, 1, 5)", "@c", c);
            using (FrmD_合并 frm = Open(new FrmD_合并(), c))
            {
                Ui.Find<ComboBox>(frm, "cb_选择上级商品").SelectedValue = g[0];
                Ui.Find<TextBox>(frm, "txt_拆分比例").Text = "10";
                Ui.Find<TextBox>(frm, "txt_合并数量").Text = "5";
                Assert.Contains("*所选的上级商品已经设置了其他的下级商品", Ui.Answer(() => Ui.Click(frm, "btn_Ok"), "OK").Single());
            }
            Assert.Equal(new[] { 1m, 5m, 5m }, new[] { Stock(g[0]), Stock(g[1]), Stock(c) });
        }
    }
}
