/*
 * Tests FrmD_批量添加商品 and the goods picker's batch mode against a bare grid whose columns carry the
 * names the dialog writes by. Stock makes a fresh goods with one stock row. Open sets the dialog's
 * fields in the order the picker does before showing it. Ok clicks OK and joins the message boxes
 * answered, "" when none appears.
 */
using System.Windows.Forms;
using Frame;
using Frame.Database;
using Parameters;
using Xunit;
using 类型 = Common.FrmD_批量添加商品.en_操作类型;

namespace Common.Tests
{
    /// <summary>
    /// FrmD_批量添加商品 adds a document line to the caller's grid, from the goods picker's batch mode.
    /// </summary>
    public class BatchAddTests
    {
        private static DataGridView Grid()
        {
            DataGridView dgv = new DataGridView();
            // Cells are read back by these column names, so each one used by the dialog must
            // exist.
            foreach (string name in "商品编号,名称,规格,产地,借单位,实单位,名字拼音,商品类型,保质期时间,货位,进价,卖价,实数量,小数量,赠品数量,总金额,实卖价,小单价,批发价,会员价,会员折扣,货位批号,现库存,小库存,有效期,仓库".Split(','))
            {
                dgv.Columns.Add(name, name);
            }
            return dgv;
        }

        /// <summary>
        /// A new goods with purchase price COST and one stock row (batch P1) of QTY in warehouse 1; the stock row's 进价 is the goods'.
        /// </summary>
        private static o_NowLib Stock(decimal qty, decimal cost)
        {
            object g = base_db.dbFunction.ExecuteScalar("insert into 商品 (品名, 单位, 进价, 零售价) values ('批量品', '个', @c, 20) returning 商品ID", "@c", cost);
            // GetModel takes the stock id as a string.
            return db_NowLib.GetModel(base_db.dbFunction.ExecuteScalar("insert into 现存量 (商品ID, 仓库ID, 数量, 批号) values (@g, 1, @q, 'P1') returning 库存ID", "@g", g, "@q", qty).ToString());
        }

        /// <summary>
        /// Opens the dialog as the picker does (Begin_批量添加商品).
        /// </summary>
        private static FrmD_批量添加商品 Open(类型 type, DataGridView dgv, o_Goods goods, o_NowLib stock)
        {
            FrmD_批量添加商品 frm = new FrmD_批量添加商品();
            // These fields are set before Show, since Show builds the dialog from them.
            frm._IS清空商品ID为空 = false;
            frm.Set_Dgv(ref dgv);
            frm._oGoods = goods;
            frm._oNowLib = stock;
            frm._strType = type;
            frm.Show();
            return frm;
        }

        private static string Ok(Form frm, params string[] answers)
        {
            // The texts are joined so Contains can match any of several boxes.
            return string.Join("\n", Ui.Answer(() => Ui.Click(frm, "btn_Ok"), answers));
        }

        [Fact]
        public void Picker_in_batch_mode_adds_a_purchase_line_and_the_dialog_a_sales_line_below_it()
        {
            Db.Connect();
            DataGridView dgv = Grid();
            // Selecting by code, with _IniCode "JSQ", picks the goods named 计算器 in the existing
            // data.
            global_Set.type_商品选择模式 = Type_商品选择方式.按编码.ToString();
            using (FrmD_SelectGoodsX picker = new FrmD_SelectGoodsX())
            {
                picker.set_窗口功能类型(enum_选择商品类型.商品入库);
                picker.set_仓库ID(0);
                picker.set_顾客ID(0);
                picker._IniCode = "JSQ";
                picker._IS清空商品ID为空 = false;
                picker.set_批量添加(ref dgv, RuleType._T采购入库.ToString());
                picker.Show();
                Ui.Find<CheckBox>(picker, "chk_批量添加商品").Checked = true;
                // In batch mode OK shows a 批量添加商品 box and leaves the picker open (DialogResult
                // None), having added a row to the grid.
                Assert.Contains("批量添加商品", Ok(picker, "确定"));
                Assert.Equal(DialogResult.None, picker.DialogResult);
            }
            DataGridViewRow first = dgv.Rows[0];
            Assert.Equal("计算器", first.Cells["名称"].Value);
            // The purchase line takes the goods' 进价 50, quantity 1, and total 50 × 1 = 50.
            Assert.Equal(50m, first.Cells["进价"].Value);
            Assert.Equal(1m, first.Cells["实数量"].Value);
            Assert.Equal(50m, first.Cells["总金额"].Value);

            int raised = 0;
            o_NowLib stock = Stock(9, 1);
            using (FrmD_批量添加商品 frm = Open(类型.销售出库, dgv, db_Goods.GetModel(stock.商品ID.ToString()), stock))
            {
                frm.do_销售出库_对赠品标记为红色字体 += () => raised++;
                // A sales type has no inbound quantity box.
                Assert.Empty(frm.Controls.Find("txt_数量_入库", true));
                Ui.Find<TextBox>(frm, "txt_数量_出库").Text = "3";
                Ui.Find<TextBox>(frm, "txt_单价_出库").Text = "2.5";
                Assert.Equal("", Ok(frm));
                Assert.Equal(DialogResult.OK, frm.DialogResult);
            }
            // The gift-colouring event fires once per added sales line.
            Assert.Equal(1, raised);
            Assert.Equal("计算器", first.Cells["名称"].Value);
            Assert.Equal("批量品", dgv.Rows[1].Cells["名称"].Value);
            Assert.Equal(2.5m, dgv.Rows[1].Cells["卖价"].Value);
            // 实卖价 is the line amount: 3 × 2.5 = 7.5.
            Assert.Equal(7.5m, dgv.Rows[1].Cells["实卖价"].Value);
            // 货位批号 gets the stock row's batch and 小库存 gets its 库存ID.
            Assert.Equal(new object[] { "P1", stock.库存ID }, new[] { dgv.Rows[1].Cells["货位批号"].Value, dgv.Rows[1].Cells["小库存"].Value });
        }

        [Fact]
        public void Purchase_types_refuse_no_goods_and_no_quantity_and_a_loss_needs_no_hidden_price()
        {
            Db.Connect();
            DataGridView dgv = Grid();
            using (FrmD_批量添加商品 frm = Open(类型.采购入库, dgv, db_Goods.GetModel("2"), null))
            {
                Ui.Find<TextBox>(frm, "txt_数量_入库").Text = "";
                // An empty quantity is refused before the missing goods is checked.
                Assert.Contains("数量不能为空!", Ok(frm, "OK"));
                frm._oGoods = null;
                Assert.Contains("请先选择商品!", Ok(frm, "OK"));
                Assert.Equal(DialogResult.None, frm.DialogResult);
            }
            using (FrmD_批量添加商品 frm = Open(类型.报损, dgv, db_Goods.GetModel("2"), null))
            {
                Assert.False(Ui.Find<TextBox>(frm, "txt_进价_入库").Visible);
                Ui.Find<TextBox>(frm, "txt_数量_入库").Text = "2";
                // A loss negates the typed quantity at once: 2 shows as -2.
                Assert.Equal("-2", Ui.Find<TextBox>(frm, "txt_数量_入库").Text);
                Assert.Equal("", Ok(frm));
            }
            // Rows.Count includes the grid's empty new row, hence the -1.
            Assert.Equal(1, dgv.Rows.Count - 1);
            Assert.Equal(-2m, dgv.Rows[0].Cells["实数量"].Value);
        }

        [Fact]
        public void Sales_refuse_zero_below_cost_and_over_stock_prices_and_a_gift_of_a_two_unit_goods_needs_no_stock_row()
        {
            Db.Connect();
            // Turning off negative stock makes the over-stock check apply.
            global_Set.Allow产生负库存 = false;
            DataGridView dgv = Grid();
            o_NowLib stock = Stock(4, 10);
            o_Goods goods = db_Goods.GetModel(stock.商品ID.ToString());
            using (FrmD_批量添加商品 frm = Open(类型.销售出库, dgv, goods, stock))
            {
                Ui.Find<TextBox>(frm, "txt_单价_出库").Text = "";
                // An emptied sales price is refused as a price change without permission.
                Assert.Contains("您没有修改销售价权限！", Ok(frm, "OK"));
                Ui.Find<TextBox>(frm, "txt_单价_出库").Text = "5";
                // A price of 5 against a cost of 10 is refused without the below-cost right.
                Assert.Contains("您没有低于进价销售的权限，请提升商品的销售价！", Ok(frm, "OK"));
                frm._IsHave_低于进价销售权 = true;
                // With the right, a warning still asks, and "No" cancels the add.
                Assert.Contains("警告：此商品销售价低于进货价", Ok(frm, "No"));
                Ui.Find<TextBox>(frm, "txt_单价_出库").Text = "12";
                Ui.Find<TextBox>(frm, "txt_数量_出库").Text = "5";
                // The quantity and the stock are shown with two decimals.
                Assert.Contains("出库数量5.00大于当前库存量4.00!", Ok(frm, "OK"));
            }
            using (FrmD_批量添加商品 frm = Open(类型.销售退货, dgv, goods, stock))
            {
                Ui.Find<TextBox>(frm, "txt_单价_出库").Text = "";
                Assert.Contains("单价不能为空!", Ok(frm, "OK"));
                Ui.Find<TextBox>(frm, "txt_单价_出库").Text = "5";
                // A return below the cost price is refused too.
                Assert.Contains("输入价格低于成本价格!", Ok(frm, "OK"));
            }
            // No refused attempt added a row.
            Assert.Equal(0, dgv.Rows.Count - 1);
            goods.副单位比率 = 10;
            using (FrmD_批量添加商品 frm = Open(类型.销售出库, dgv, goods, null))
            {
                Ui.Find<RadioButton>(frm, "rb_赠品销售").Checked = true;
                Assert.Equal("", Ok(frm));
            }
            // With 副单位比率 10 and no stock row, a gift sale still adds a line. Its gift quantity and
            // price are boxed ints, since a boxed int 1 does not equal a boxed decimal.
            Assert.Equal(1, dgv.Rows[0].Cells["赠品数量"].Value);
            Assert.Equal(0, dgv.Rows[0].Cells["卖价"].Value);
        }
    }
}
