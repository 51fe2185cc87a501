/*
 * Checks three stock dialogs against seeded rows. The batch picker lists a goods' stock rows and
 * returns the chosen 库存ID. The serial-number remark editor writes the remark back. The cost
 * adjuster logs to 成本调价记录 and rewrites the goods' cost and amount. NewGoods and NewStock insert
 * the rows each test needs and return their generated IDs, and OpenBatch fills the picker's fields
 * before Show; a test that turns on negative stock switches it back off in finally.
 */
using System.Linq;
using System.Windows.Forms;
using Frame;
using Frame.Database;
using Parameters;
using Xunit;

namespace Common.Tests
{
    /// <summary>
    /// FrmD_选择批次, FrmD_rec_NowLib_serial, FrmD_成本调价.
    /// </summary>
    public class StockDialogTests
    {
        private static int NewGoods(string name, decimal cost)
        {
            // Every goods made here has unit 个, which the picker's 单位 column shows and the
            // too-small message quotes.
            return System.Convert.ToInt32(base_db.dbFunction.ExecuteScalar(
                "insert into 商品 (品名, 规格, 单位, 进价) values (@n, 'S', '个', @p) returning 商品ID", "@n", name, "@p", cost));
        }

        private static int NewStock(int goodsId, int libId, decimal qty)
        {
            // Every stock row gets batch number B1, so rows differ only in warehouse and quantity.
            return System.Convert.ToInt32(base_db.dbFunction.ExecuteScalar(
                "insert into 现存量 (商品ID, 仓库ID, 数量, 批号) values (@g, @l, @q, 'B1') returning 库存ID", "@g", goodsId, "@l", libId, "@q", qty));
        }

        private static FrmD_选择批次 OpenBatch(int goodsId, int libId, decimal qty, o_NowLib nowLib)
        {
            FrmD_选择批次 frm = new FrmD_选择批次();
            frm.goods = biz_Goods.Get_o("商品ID=@id", "@id", goodsId);
            frm.int_仓库ID = libId;
            // deci_拆分数量 is the quantity to be taken out, and the chosen batch is checked against
            // it.
            frm.deci_拆分数量 = qty;
            frm.nowLib = nowLib;
            frm.Show();
            return frm;
        }

        [Fact]
        public void SelectBatch_lists_the_goods_stock_rows_of_every_warehouse_and_returns_the_chosen_one()
        {
            Db.Connect();
            int g = NewGoods("批次甲", 1);
            NewStock(g, 1, 5);
            int second = NewStock(g, 2, 7);
            // Warehouse 0 lists the rows of every warehouse and shows the 仓库 column, and nowLib's
            // 库存ID decides which row starts as the current one.
            using (FrmD_选择批次 frm = OpenBatch(g, 0, 3, new o_NowLib { 库存ID = second }))
            {
                DataGridView dgv = Ui.Find<DataGridView>(frm, "dgv_NowLib");
                Assert.Equal(2, dgv.Rows.Count);
                Assert.True(dgv.Columns["仓库"].Visible);
                // The current row is the warehouse-2 batch; 门店 is that warehouse's name in the
                // data the tests run on.
                Assert.Equal("门店", dgv.CurrentRow.Cells["仓库"].Value);
                Assert.Equal("个", dgv.CurrentRow.Cells["单位"].Value);
                Ui.Click(frm, "btn_Ok");
                Assert.Equal(DialogResult.OK, frm.DialogResult);
                Assert.Equal(second, frm.int_库存ID);
            }
            // A real warehouse narrows the list to its own rows and hides the 仓库 column, and a
            // null nowLib is accepted.
            using (FrmD_选择批次 frm = OpenBatch(g, 2, 3, null))
            {
                DataGridView dgv = Ui.Find<DataGridView>(frm, "dgv_NowLib");
                Assert.Equal(1, dgv.Rows.Count);
                Assert.False(dgv.Columns["仓库"].Visible);
            }
        }

        [Fact]
        public void SelectBatch_refuses_an_empty_or_too_small_batch_unless_negative_stock_is_allowed()
        {
            Db.Connect();
            int g = NewGoods("批次乙", 1);
            // Warehouse 1 holds an empty batch and warehouse 2 a batch of 2, so asking for 1 and
            // then 3 hits the two refusals in turn.
            int empty = NewStock(g, 1, 0);
            int small = NewStock(g, 2, 2);
            using (FrmD_选择批次 frm = OpenBatch(g, 1, 1, null))
            {
                Assert.Contains("可销售数量=0，请重选批次！", Ui.Answer(() => Ui.Click(frm, "btn_Ok"), "OK").Single());
                Assert.Equal(DialogResult.None, frm.DialogResult);
            }
            using (FrmD_选择批次 frm = OpenBatch(g, 2, 3, null))
            {
                // The message quotes the batch's quantity, 2, and the goods' unit.
                Assert.Contains("库存数量 < 要拆出数量，请重选批次！\r\n数量为：2  个", Ui.Answer(() => Ui.Click(frm, "btn_Ok"), "OK").Single());
                Assert.Equal(DialogResult.None, frm.DialogResult);
            }
            global_Set.Allow产生负库存 = true;
            try
            {
                using (FrmD_选择批次 frm = OpenBatch(g, 1, 1, null))
                {
                    Ui.Click(frm, "btn_Ok");
                    Assert.Equal(DialogResult.OK, frm.DialogResult);
                    // With negative stock allowed, the empty batch is accepted and its ID is
                    // returned.
                    Assert.Equal(empty, frm.int_库存ID);
                }
            }
            finally
            {
                global_Set.Allow产生负库存 = false;
            }
        }

        [Fact]
        public void NowLibSerial_saves_the_remark_and_refuses_an_empty_serial()
        {
            Db.Connect();
            base_db.dbFunction.ExecuteSQL("insert into 现存量序列号 (序列号, 备注) values ('T-1', '旧')");
            // The dialog gets the serial and its current remark, and OK writes the new remark to
            // the 现存量序列号 row with that serial.
            using (FrmD_rec_NowLib_serial frm = new FrmD_rec_NowLib_serial { str_序列号 = "T-1", str_备注 = "旧" })
            {
                frm.Show();
                Assert.Equal("旧", Ui.Find<TextBox>(frm, "txt_备注").Text);
                Ui.Find<TextBox>(frm, "txt_备注").Text = "返修过";
                Ui.Click(frm, "btn_Ok");
                Assert.Equal(DialogResult.OK, frm.DialogResult);
            }
            Assert.Equal("返修过", base_db.dbFunction.ExecuteScalar("select 备注 from 现存量序列号 where 序列号='T-1'"));
            using (FrmD_rec_NowLib_serial frm = new FrmD_rec_NowLib_serial { str_序列号 = "", str_备注 = "" })
            {
                frm.Show();
                Assert.Contains("请输入序列号。", Ui.Answer(() => Ui.Click(frm, "btn_Ok"), "OK").Single());
                Assert.NotEqual(DialogResult.OK, frm.DialogResult);
            }
        }

        [Fact]
        public void CostAdjust_records_the_change_and_sets_the_goods_cost()
        {
            Db.Connect();
            int g = NewGoods("调价甲", 5);
            NewStock(g, 1, 4);
            // 4 in stock at cost 5 gives the starting amount of 20, which the record keeps as
            // 当时金额.
            base_db.dbFunction.ExecuteSQL("update 商品 set 库存总金额=20 where 商品ID=@g", "@g", g);
            // The operator name stored with the change is taken from this global setting.
            global_Set.sNowOperatorName = "张三";
            using (FrmD_成本调价 frm = new FrmD_成本调价 { _oGoods = biz_Goods.Get_o("商品ID=@id", "@id", g), _进价 = "5" })
            {
                frm.Show();
                Ui.Find<TextBox>(frm, "txt_调后价格").Text = "6.5";
                Ui.Find<TextBox>(frm, "txt_备注").Text = "涨价";
                Assert.Contains("确定要将成本调为6.5吗?", Ui.Answer(() => Ui.Click(frm, "btn_Ok"), "OK").Single());
                Assert.Equal(DialogResult.OK, frm.DialogResult);
            }
            Assert.Equal(new object[] { 20m, 6.5m, "涨价", "张三" },
                base_db.dbFunction.GetDataTable("select 当时金额, 调后进价, 备注, 操作员 from 成本调价记录 where 商品ID=@g", "@g", g).Rows.Cast<System.Data.DataRow>().Single().ItemArray);
            o_Goods o = biz_Goods.Get_o("商品ID=@id", "@id", g);
            // The goods' amount is recomputed at the new cost: 4 × 6.5 = 26.
            Assert.Equal(new[] { 6.5m, 26m }, new[] { o.进价, o.库存总金额 });
        }

        [Fact]
        public void CostAdjust_refuses_an_empty_or_unchanged_price_and_a_cancelled_confirmation()
        {
            Db.Connect();
            int g = NewGoods("调价乙", 5);
            using (FrmD_成本调价 frm = new FrmD_成本调价 { _oGoods = biz_Goods.Get_o("商品ID=@id", "@id", g), _进价 = "5" })
            {
                frm.Show();
                Assert.Contains("调后价格不能为空", Ui.Answer(() => Ui.Click(frm, "btn_Ok"), "OK").Single());
                // "5.00" is refused as unchanged against _进价 "5", so the comparison is by value,
                // not by text.
                Ui.Find<TextBox>(frm, "txt_调后价格").Text = "5.00";
                Assert.Contains("调价价格相同", Ui.Answer(() => Ui.Click(frm, "btn_Ok"), "OK").Single());
                Ui.Find<TextBox>(frm, "txt_调后价格").Text = "4";
                Ui.Answer(() => Ui.Click(frm, "btn_Ok"), "Cancel");
                Assert.NotEqual(DialogResult.OK, frm.DialogResult);
            }
            // count(*) comes back as a 64-bit integer, so the expected value is written as 0L for
            // the boxed comparison to match.
            Assert.Equal(0L, base_db.dbFunction.ExecuteScalar("select count(*) from 成本调价记录 where 商品ID=@g", "@g", g));
        }
    }
}
