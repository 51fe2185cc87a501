using System;
using System.Linq;
using System.Windows.Forms;
using Frame.Database;
using Xunit;

namespace Common.Tests
{
    /// <summary>
    /// Issue 21: the goods picker FrmD_SelectGoodsX, set up as a document screen does.
    /// </summary>
    public class GoodsPickerTests
    {
        private static FrmD_SelectGoodsX Open(string code)
        {
            FrmD_SelectGoodsX frm = new FrmD_SelectGoodsX();
            frm.set_窗口功能类型(enum_选择商品类型.销售出库);
            frm.set_仓库ID(0);
            frm.set_顾客ID(1);
            frm._IniCode = code;
            frm.Show();
            return frm;
        }

        /// <summary>
        /// Picks the stock row in warehouse 2 and confirms; returns the stock row's quantity.
        /// </summary>
        private static decimal Pick(FrmD_SelectGoodsX frm, int goodsId)
        {
            DataGridView goods = Ui.Find<DataGridView>(frm, "dgv_Goods");
            Assert.Equal(goodsId, Convert.ToInt32(goods.CurrentRow.Cells["商品ID"].Value));
            DataGridView stock = Ui.Find<DataGridView>(frm, "dgv_NowLib");
            stock.CurrentCell = stock.Rows.Cast<DataGridViewRow>().Single(r => !r.IsNewRow && Convert.ToInt32(r.Cells["仓库ID"].Value) == 2).Cells["数量"];
            Ui.Click(frm, "btn_Ok");
            Assert.Equal(DialogResult.OK, frm.DialogResult);
            Assert.Equal(goodsId, frm._oGoods.商品ID);
            Assert.Equal(2, frm._oNowLib.仓库ID);
            return frm._oNowLib.数量;
        }

        [Fact]
        public void Picker_finds_goods_by_code_and_by_barcode_and_returns_the_picked_stock_row()
        {
            Db.Connect();
            int g = Convert.ToInt32(base_db.dbFunction.ExecuteScalar("insert into 商品 (品名, 单位, 商家编码, 拼音码, 条码) values ('拾取笔', '支', 'PKB01', 'SQB', '6900000009991') returning 商品ID"));
            base_db.dbFunction.ExecuteSQL("insert into 现存量 (商品ID, 仓库ID, 数量, 有效期) values (@g, 1, 5, null), (@g, 2, 7, '2030-06-30')", "@g", g);
            using (FrmD_SelectGoodsX frm = Open("PKB01"))
            {
                Assert.Equal(7m, Pick(frm, g));
            }
            base_db.dbFunction.ExecuteSQL("insert into Biz_Set (参数名, 条码) values ('编码查询名称', '条码')");
            try
            {
                using (FrmD_SelectGoodsX frm = Open("6900000009991"))
                {
                    Assert.Equal("条码查询", Ui.Find<RadioButton>(frm, "rb_按编码").Text);
                    Assert.Equal(7m, Pick(frm, g));
                }
            }
            finally
            {
                base_db.dbFunction.ExecuteSQL("delete from Biz_Set");
            }
        }

        [Fact]
        public void Picker_without_a_document_rule_refuses_to_pick()
        {
            Db.Connect();
            using (FrmD_SelectGoodsX frm = new FrmD_SelectGoodsX())
            {
                Assert.Contains("未指定单据规则，无法选择商品！", Ui.Answer(() => frm.ShowDialog(), "OK", "取消")[0]);
            }
        }
    }
}
