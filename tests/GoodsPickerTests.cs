/*
 * Exercises the goods picker against a live database. Each test connects, inserts goods and stock
 * rows through the two insert helpers, and opens the picker through Open, which sets the selection
 * mode and a registry query style before creating the form, then the function type, warehouse,
 * customer and starting code. It then drives the picker's grids, code box and buttons through Ui
 * and checks the dialog result and the goods and stock objects the picker hands back. Settings the
 * tests change, such as Biz_Set rows, the operator's rights and the tree category, are undone in
 * finally blocks so later tests see the defaults.
 */
using System.Windows.Forms;
using Frame;
using Frame.Database;
using Xunit;

namespace Common.Tests
{
    /// <summary>
    /// The goods picker FrmD_SelectGoodsX, as a document screen opens it, and its rule Rule_公共付款.
    /// </summary>
    public class GoodsPickerTests
    {
        /// <summary>
        /// Writes the code into both 商家编码 and 拼音码 and returns the new 商品ID from the returning
        /// clause.
        /// </summary>
        private static int NewGoods(string name, string code, string barcode, string typeCode)
        {
            return System.Convert.ToInt32(base_db.dbFunction.ExecuteScalar(
                "insert into 商品 (品名, 单位, 商家编码, 拼音码, 条码, 分类编号) values (@n, '个', @c, @c, @b, @t) returning 商品ID",
                "@n", name, "@c", code, "@b", barcode, "@t", typeCode));
        }

        /// <summary>
        /// Returns the new 库存ID, which the tests compare with the stock row the picker returns in
        /// _oNowLib.
        /// </summary>
        private static int NewStock(int goodsId, int libId, decimal qty)
        {
            return System.Convert.ToInt32(base_db.dbFunction.ExecuteScalar(
                "insert into 现存量 (商品ID, 仓库ID, 数量) values (@g, @l, @q) returning 库存ID", "@g", goodsId, "@l", libId, "@q", qty));
        }

        /// <summary>
        /// Opens the picker as a document does: the function type first, then warehouse and customer.
        /// </summary>
        private static FrmD_SelectGoodsX Open(enum_选择商品类型 type, int customerId, int libId, string code)
        {
            // The selection mode and the query style are written before the form is created and
            // shown. Style 0 makes typing into txt_编码 query at once, which the first test relies
            // on when it types a barcode.
            global_Set.type_商品选择模式 = Type_商品选择方式.按编码.ToString();
            CommonX.SaveReg(Reg._Reg_数据操作方式, Reg._Reg_查询方式, Reg._Reg_查询方式_Item, 0);
            FrmD_SelectGoodsX frm = new FrmD_SelectGoodsX();
            // Show runs the picker's checks on this combination, so a refused combination raises
            // its message inside Open, as the second test uses.
            frm.set_窗口功能类型(type);
            frm.set_仓库ID(libId);
            frm.set_顾客ID(customerId);
            frm._IniCode = code;
            frm.Show();
            return frm;
        }

        private static DataGridView Grid(Form frm, string name)
        {
            return Ui.Find<DataGridView>(frm, name);
        }

        [Fact]
        public void Picker_finds_goods_by_code_and_by_barcode_and_returns_the_goods_and_the_picked_stock_row()
        {
            Db.Connect();
            int g = NewGoods("选品甲", "XPA", "6900000000101", "");
            NewStock(g, 1, 4);
            // Stock is 4 in warehouse 1 and 6 in warehouse 2. The goods grid total is therefore 4
            // + 6 = 10 with no warehouse, and 6 with warehouse 2.
            int second = NewStock(g, 2, 6);
            base_db.dbFunction.ExecuteSQL("update 现存量 set 有效期 = '2030-06-30' where 库存ID = @id", "@id", second);
            // The lowercase code "xpa" still finds the goods stored as XPA, giving exactly one
            // goods row and both of its stock rows.
            using (FrmD_SelectGoodsX frm = Open(enum_选择商品类型.销售出库, 1, 0, "xpa"))
            {
                Assert.Equal(1, Grid(frm, "dgv_Goods").Rows.Count);
                Assert.Equal(10m, Grid(frm, "dgv_Goods").CurrentRow.Cells["总数量"].Value);
                DataGridView stock = Grid(frm, "dgv_NowLib");
                Assert.Equal(2, stock.Rows.Count);
                // Moving CurrentCell to the second stock row makes btn_Ok return that row, so
                // _oNowLib carries the warehouse-2 row with the 有效期 set above.
                stock.CurrentCell = stock.Rows[1].Cells["数量"];
                Ui.Click(frm, "btn_Ok");
                Assert.Equal(DialogResult.OK, frm.DialogResult);
                Assert.Equal(g, frm._oGoods.商品ID);
                Assert.Equal(10m, frm._oGoods.库存数量);
                Assert.Equal(second, frm._oNowLib.库存ID);
                Assert.Equal(new System.DateTime(2030, 6, 30), frm._oNowLib.有效期);
            }
            // A server whose code box searches barcodes names it 条码查询; the warehouse limits the stock rows.
            base_db.dbFunction.ExecuteSQL("insert into Biz_Set (参数名, 条码) values ('编码查询名称', '条码')");
            try
            {
                // Opened as 商品资料 on warehouse 2 with no customer. The full barcode typed into
                // txt_编码 finds the goods, and only its warehouse-2 stock is listed.
                using (FrmD_SelectGoodsX frm = Open(enum_选择商品类型.商品资料, 0, 2, ""))
                {
                    Assert.Equal("条码查询", Ui.Find<RadioButton>(frm, "rb_按编码").Text);
                    Ui.Find<TextBox>(frm, "txt_编码").Text = "6900000000101";
                    Assert.Equal(g, Grid(frm, "dgv_Goods").CurrentRow.Cells["商品ID"].Value);
                    Assert.Equal(6m, Grid(frm, "dgv_Goods").CurrentRow.Cells["总数量"].Value);
                    Assert.Equal(1, Grid(frm, "dgv_NowLib").Rows.Count);
                    Ui.Click(frm, "btn_Ok");
                    Assert.Equal(second, frm._oNowLib.库存ID);
                }
            }
            finally
            {
                // Clears every Biz_Set row, not just the one inserted above.
                base_db.dbFunction.ExecuteSQL("delete from Biz_Set");
            }
        }

        [Fact]
        public void Picker_refuses_what_the_document_type_does_not_allow()
        {
            Db.Connect();
            // Built without set_窗口功能类型, so Show reports that no document rule is given. Ui.Answer
            // collects each message box text and clicks the named button.
            FrmD_SelectGoodsX noRule = new FrmD_SelectGoodsX();
            System.Collections.Generic.List<string> seen = Ui.Answer(() => noRule.Show(), "OK");
            noRule.Close();
            Assert.Contains("未指定单据规则，无法选择商品！", seen[0]);
            // 销售退货 with customer 0 needs a customer, and 商品出库 with warehouse 0 needs a warehouse.
            // Warehouse 99 is reported as not found, with its ID in the message.
            seen = Ui.Answer(() => Open(enum_选择商品类型.销售退货, 0, 1, "").Close(), "OK");
            Assert.Contains("无法选择商品：必须选择客户", seen[0]);
            seen = Ui.Answer(() => Open(enum_选择商品类型.商品出库, 1, 0, "").Close(), "OK");
            Assert.Contains("无法选择商品：此操作必须选择仓库", seen[0]);
            seen = Ui.Answer(() => Open(enum_选择商品类型.商品出库, 0, 99, "").Close(), "OK");
            Assert.Contains("找不到指定的仓库，仓库ID：99", seen[0]);

            int g = NewGoods("选品乙", "XPB", "", "");
            // Stock exists only in warehouse 1, while the picker below uses warehouse 2. After XPB
            // is found, the stock grid is therefore empty and OK asks for a stock row.
            NewStock(g, 1, 0);
            // The starting code "NONE" matches no goods, so the first OK asks for goods.
            using (FrmD_SelectGoodsX frm = Open(enum_选择商品类型.销售出库, 1, 2, "NONE"))
            {
                Assert.Contains("请选择商品！", Ui.Answer(() => Ui.Click(frm, "btn_Ok"), "OK")[0]);
                Ui.Find<TextBox>(frm, "txt_编码").Text = "XPB";
                Assert.Equal(0, Grid(frm, "dgv_NowLib").Rows.Count);
                Assert.Contains("请选择库存记录！", Ui.Answer(() => Ui.Click(frm, "btn_Ok"), "OK")[0]);
                // Neither refusal closes the dialog, so DialogResult stays None.
                Assert.Equal(DialogResult.None, frm.DialogResult);
            }
            // Goods entry (商品资料) may take goods without a stock row.
            using (FrmD_SelectGoodsX frm = Open(enum_选择商品类型.商品资料, 0, 2, "XPB"))
            {
                // 商品资料 accepts OK with no stock row and leaves _oNowLib null.
                Ui.Click(frm, "btn_Ok");
                Assert.Equal(DialogResult.OK, frm.DialogResult);
                Assert.Null(frm._oNowLib);
            }
            // A 基本信息销售 document takes goods at their listed sale price without the right to change
            // sale prices, from a stock row (warehouse 1) or with none listed (goods entry in warehouse 2).
            int priced = NewGoods("选品戊", "XPE", "", "");
            base_db.dbFunction.ExecuteSQL("update 商品 set 进价 = 1.5, 零售价 = 3 where 商品ID = @g", "@g", priced);
            NewStock(priced, 1, 3);
            // A fresh os_Right stands in for the operator's rights, so the 基本信息销售 runs happen
            // without the right to change sale prices. Finally puts the saved object back.
            Parameters.os_Right rights = Parameters.biz_Right.os_NowOperatorRights;
            Parameters.biz_Right.os_NowOperatorRights = new Parameters.os_Right();
            try
            {
                // Both pickers are created before the loop disposes either. The first uses
                // warehouse 1, where XPE has stock 3; the second is goods entry on warehouse 2,
                // with no stock row.
                foreach (FrmD_SelectGoodsX frm in new[] { Open(enum_选择商品类型.销售出库, 1, 1, "XPE"), Open(enum_选择商品类型.商品资料, 0, 2, "XPE") })
                    using (frm)
                    {
                        DataGridView doc = new DataGridView();
                        // set_批量添加 takes the document grid by ref together with the rule name. An
                        // empty list from Ui.Answer means OK raised no message at all.
                        frm.set_批量添加(ref doc, "基本信息销售");
                        Assert.Empty(Ui.Answer(() => Ui.Click(frm, "btn_Ok"), "OK"));
                        Assert.Equal(DialogResult.OK, frm.DialogResult);
                    }
            }
            finally
            {
                Parameters.biz_Right.os_NowOperatorRights = rights;
            }
        }

        [Fact]
        public void Picker_lists_a_category_and_its_subcategories_from_the_tree_and_queries_on_Enter_when_so_set()
        {
            Db.Connect();
            // Category '77' sits under parent 0. Goods typed '77' and '77001' both show when node
            // 77 is picked, so the category lists goods of its sub-code as well.
            base_db.dbFunction.ExecuteSQL("insert into tg_GoodsType (分类编号, 名称, 上级ID) values ('77', '选品类', 0)");
            NewGoods("选品丙", "XPC", "", "77");
            NewGoods("选品丁", "XPD", "", "77001");
            global_Set.type_商品选择模式 = Type_商品选择方式.按商品树.ToString();
            // Tree mode and query style 1 (query on Enter) are written before the form exists. The
            // tree radio button then starts checked, and the goods grid has no data source until a
            // node is picked.
            CommonX.SaveReg(Reg._Reg_数据操作方式, Reg._Reg_查询方式, Reg._Reg_查询方式_Item, 1);
            FrmD_SelectGoodsX frm = new FrmD_SelectGoodsX();
            frm.set_窗口功能类型(enum_选择商品类型.商品资料);
            frm.Show();
            try
            {
                TreeView tree = Ui.Find<TreeView>(frm, "Tree_Goods");
                Assert.True(Ui.Find<RadioButton>(frm, "rb_按分类树").Checked);
                Assert.Null(Grid(frm, "dgv_Goods").DataSource);
                // Finds node 77 at any depth under the first root node.
                tree.SelectedNode = tree.Nodes[0].Nodes.Find("77", true)[0];
                Assert.Equal(2, Grid(frm, "dgv_Goods").Rows.Count);

                // With query on Enter (style 1), typing does not query.
                Ui.Find<RadioButton>(frm, "rb_按编码").Checked = true;
                Ui.Find<TextBox>(frm, "txt_编码").Text = "XPC";
                Assert.Null(Grid(frm, "dgv_Goods").DataSource);
                frm.Close();
            }
            finally
            {
                frm.Dispose();
                base_db.dbFunction.ExecuteSQL("delete from tg_GoodsType where 分类编号 = '77'");
            }
            // The mode was set to 按商品树 above, yet after the form closes it reads 按编码 again.
            Assert.Equal(Type_商品选择方式.按编码.ToString(), global_Set.type_商品选择模式);
        }
    }
}
