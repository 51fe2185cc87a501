/*
 * Tests how FrmD_InputGoods adds, copies and edits goods against the database, and the checks it
 * makes before saving. Open sets the operator type, record and category before Show, and OpenNew
 * fills name and spec on a new record. Ok clicks btn_Ok, answers messages in order and returns the
 * last message or "", so a clean save compares equal to "". ByName and Count read back what was
 * written. Tests that change global_Set values (price scheme, multi-code, barcode rule) restore
 * them in finally blocks.
 */
using System;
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
    /// FrmD_InputGoods adds, copies and edits a goods record.
    /// </summary>
    public class GoodsRecordTests
    {
        /// <summary>
        /// Today as yyyyMMdd, the middle part of a generated barcode: prefix, then this, then the
        /// number digits.
        /// </summary>
        private static readonly string Today = DateTime.Today.ToString("yyyyMMdd");

        /// <summary>
        /// Opens the dialog as the picker's goods menu does: the operator type, the record (or null) and its category.
        /// </summary>
        private static FrmD_InputGoods Open(string type, o_Goods g)
        {
            // A null record opens a blank goods under category 001; otherwise the record's own
            // 分类编号 is passed.
            FrmD_InputGoods frm = new FrmD_InputGoods { _strOperatorType = type, _oGoods = g, _GoodsTypeNumber = g == null ? "001" : g.分类编号, _GoodsTypeName = "文教用品" };
            frm.Show();
            return frm;
        }

        private static FrmD_InputGoods OpenNew(string name, string spec)
        {
            FrmD_InputGoods frm = Open("新增", null);
            Set(frm, "txt_品名", name);
            Set(frm, "txt_规格", spec);
            return frm;
        }

        private static void Set(Control frm, string name, string text)
        {
            Ui.Find<Control>(frm, name).Text = text;
        }

        private static void Tick(Control frm, string name)
        {
            Ui.Find<CheckBox>(frm, name).Checked = !Ui.Find<CheckBox>(frm, name).Checked;
        }

        /// <summary>
        /// Clicks OK, answering each message with the next button text; returns the last message, or "" when none came.
        /// </summary>
        private static string Ok(FrmD_InputGoods frm, params string[] answers)
        {
            // With no answers given, each message is answered OK. LastOrDefault yields null when
            // no message came, which becomes "".
            return Ui.Answer(() => Ui.Click(frm, "btn_Ok"), answers.Length == 0 ? new[] { "OK" } : answers).LastOrDefault() ?? "";
        }

        private static o_Goods ByName(string name, string spec)
        {
            return biz_Goods.Get_o("品名=@品名 and 规格=@规格", "@品名", name, "@规格", spec);
        }

        private static long Count(string name)
        {
            // count(*) comes back from ExecuteScalar as a long here, hence the cast.
            return (long)base_db.dbFunction.ExecuteScalar("select count(*) from 商品 where 品名=@品名", "@品名", name);
        }

        [Fact]
        public void Add_copy_and_edit_write_the_goods_table()
        {
            Db.Connect();
            using (FrmD_InputGoods frm = OpenNew("记录甲", "A4"))
            {
                Ui.Find<ComboBox>(frm, "cb_单位").Text = "包";
                Set(frm, "txt_零售价", "5");
                Set(frm, "txt_商家编码", "JLJ01");
                Assert.Equal("", Ok(frm));
                Assert.Equal(DialogResult.OK, frm.DialogResult);
            }
            o_Goods a = ByName("记录甲", "A4");
            Assert.Equal(new object[] { "包", 5m, "JLJ01", "001" }, new object[] { a.单位, a.零售价, a.商家编码, a.分类编号 });
            // 拼音码 is filled in by the save although no field set it.
            Assert.NotEqual("", a.拼音码);

            // A loaded record opened as 新增 is copied. The form shows its name, and saving gives a
            // new 商品ID with the same price and unit; 商家编码 is blanked first because the first goods
            // already holds it.
            o_Goods copy = db_Goods.GetModel(a.商品ID.ToString());
            copy.商家编码 = "";
            using (FrmD_InputGoods frm = Open("新增", copy))
            {
                Assert.Equal("记录甲", Ui.Find<Control>(frm, "txt_品名").Text);
                Set(frm, "txt_规格", "A5");
                Assert.Equal("", Ok(frm));
            }
            o_Goods b = ByName("记录甲", "A5");
            Assert.True(b.商品ID != a.商品ID && b.零售价 == 5m && b.单位 == "包" && b.商家编码 == "");

            // 进价 and 库存数量 are set in the database before the edit. Saving the new price 6 and the
            // toggled 已停用 must leave them at 3 and 7, with 已停用 read back as 1.
            base_db.dbFunction.ExecuteSQL("update 商品 set 进价=3, 库存数量=7 where 商品ID=@id", "@id", a.商品ID);
            using (FrmD_InputGoods frm = Open("修改", db_Goods.GetModel(a.商品ID.ToString())))
            {
                Set(frm, "txt_零售价", "6");
                Tick(frm, "chk_已停用");
                Assert.Equal("", Ok(frm));
                Assert.Equal(DialogResult.OK, frm.DialogResult);
            }
            o_Goods e = biz_Goods.Query_oByID(a.商品ID.ToString());
            Assert.Equal(new object[] { 6m, 1, "JLJ01", 3m, 7m }, new object[] { e.零售价, e.已停用, e.商家编码, e.进价, e.库存数量 });
            // Still 2 rows, so the edit did not insert.
            Assert.Equal(2L, Count("记录甲"));
        }

        [Fact]
        public void Save_refuses_no_name_no_category_a_bad_discount_a_bad_number_both_flags_and_a_used_merchant_code()
        {
            Db.Connect();
            string scheme = global_Set.is_售价方案;
            try
            {
                // The ordinary price scheme is set for these cases, and the saved value is
                // restored in finally.
                global_Set.is_售价方案 = ((int)Type_售价方案.普通售价方案).ToString();
                // Each case changes one thing on a fresh 拒存 form and expects its message from OK,
                // with the dialog left open. Discount 5 is out of range and "x" does not parse;
                // 不计算库存 with 启用序列号 clash; QB01 is a 商家编码 already in the table.
                var cases = new List<Tuple<Action<FrmD_InputGoods>, string>>
                {
                    Tuple.Create<Action<FrmD_InputGoods>, string>(f => Set(f, "txt_品名", ""), "品名不能为空!"),
                    Tuple.Create<Action<FrmD_InputGoods>, string>(f => f._GoodsTypeNumber = "", "请选择商品类别!"),
                    Tuple.Create<Action<FrmD_InputGoods>, string>(f => Set(f, "txt_商品折扣", "5"), "学生折扣必须在0到1之间!"),
                    Tuple.Create<Action<FrmD_InputGoods>, string>(f => Set(f, "txt_商品折扣", "x"), "学生折扣必须在0到1之间!"),
                    Tuple.Create<Action<FrmD_InputGoods>, string>(f => Set(f, "txt_积分金额", "x"), "积分金额，发生错误"),
                    Tuple.Create<Action<FrmD_InputGoods>, string>(f => { Tick(f, "chk_不计算库存"); Tick(f, "chk_启用序列号"); }, "不计算库存的商品不能启用序列号！"),
                    Tuple.Create<Action<FrmD_InputGoods>, string>(f => Set(f, "txt_商家编码", "QB01"), "商家编码【QB01】已存在，请重新输入!"),
                };
                foreach (var c in cases)
                {
                    using (FrmD_InputGoods frm = OpenNew("拒存", ""))
                    {
                        c.Item1(frm);
                        Assert.Contains(c.Item2, Ok(frm));
                        Assert.NotEqual(DialogResult.OK, frm.DialogResult);
                    }
                }
                // No refused case stored a row.
                Assert.Equal(0L, Count("拒存"));
            }
            finally
            {
                global_Set.is_售价方案 = scheme;
            }
        }

        [Fact]
        public void Save_asks_about_a_used_barcode_also_inside_a_stored_list_and_about_the_same_name_spec_and_unit()
        {
            Db.Connect();
            // The barcode is stored as the comma-wrapped list ,M1,M2, for the multi-code check
            // below.
            base_db.dbFunction.ExecuteSQL("insert into 商品 (品名, 条码) values ('多码', ',M1,M2,')");
            using (FrmD_InputGoods frm = OpenNew("问码", ""))
            {
                // The test expects 6901234500011 to be an existing barcode, so saving asks. Cancel
                // keeps the form open.
                Set(frm, "txt_条码", "6901234500011");
                Assert.Contains("商品条码【6901234500011】已存在", Ok(frm, "Cancel"));
                // With UseMultiCode 1, the typed list ,M9,M2, is checked code by code, and M2 is
                // found inside the stored ,M1,M2,, so the question names M2.
                global_Set.UseMultiCode = 1;
                try
                {
                    Set(frm, "txt_条码", ",M9,M2,");
                    Assert.Contains("商品条码【M2】已存在", Ok(frm, "Cancel"));
                }
                finally
                {
                    global_Set.UseMultiCode = 0;
                }
                Assert.NotEqual(DialogResult.OK, frm.DialogResult);
            }
            base_db.dbFunction.ExecuteSQL("insert into 商品 (品名, 规格, 单位) values ('同规格', 'S', '个')");
            using (FrmD_InputGoods frm = OpenNew("同规格", "S"))
            {
                Ui.Find<ComboBox>(frm, "cb_单位").Text = "个";
                // Matching name, spec and unit is a question, not a refusal. Cancel keeps the
                // dialog open, while OK saves, giving 2 rows of 同规格.
                Assert.Contains("已存在品名、规格、单位相同的商品", Ok(frm, "Cancel"));
                Assert.NotEqual(DialogResult.OK, frm.DialogResult);
                Assert.Contains("已存在品名、规格、单位相同的商品", Ok(frm, "OK"));
                Assert.Equal(DialogResult.OK, frm.DialogResult);
            }
            Assert.Equal(0L, Count("问码"));
            Assert.Equal(2L, Count("同规格"));
        }

        [Fact]
        public void Edit_refuses_flag_changes_while_stock_or_documents_exist_and_a_merchant_code_of_another_goods()
        {
            Db.Connect();
            // The QB01 goods is expected to carry stock, so both of its flag changes are refused.
            o_Goods pencil = biz_Goods.Get_o("商家编码='QB01'");
            int id = Convert.ToInt32(base_db.dbFunction.ExecuteScalar("insert into 商品 (品名, 商家编码, 分类编号) values ('单据货', 'DJH', '001') returning 商品ID"));
            // A null first item means the new 单据货 goods. Its cases run after the Zhang_Out row
            // below exists, and the last case shows that another goods' 商家编码 is refused on edit
            // too.
            var cases = new List<Tuple<o_Goods, Action<FrmD_InputGoods>, string>>
            {
                Tuple.Create<o_Goods, Action<FrmD_InputGoods>, string>(pencil, f => Tick(f, "chk_启用序列号"), "商品库存不为零，不能修改序列号管理设置!"),
                Tuple.Create<o_Goods, Action<FrmD_InputGoods>, string>(pencil, f => Tick(f, "chk_不计算库存"), "商品已有库存记录，不能修改是否计算库存设置!"),
                Tuple.Create<o_Goods, Action<FrmD_InputGoods>, string>(null, f => Tick(f, "chk_不计算库存"), "已有出库单据关联该商品"),
                Tuple.Create<o_Goods, Action<FrmD_InputGoods>, string>(null, f => Set(f, "txt_商家编码", "QB01"), "商家编码【QB01】已存在"),
            };
            // An outgoing document row for 单据货 makes a change to 不计算库存 refused.
            base_db.dbFunction.ExecuteSQL("insert into Zhang_Out (ID_商品, 数量) values (@id, 1)", "@id", id);
            foreach (var c in cases)
            {
                using (FrmD_InputGoods frm = Open("修改", c.Item1 ?? biz_Goods.Query_oByID(id.ToString())))
                {
                    c.Item2(frm);
                    Assert.Contains(c.Item3, Ok(frm));
                    Assert.NotEqual(DialogResult.OK, frm.DialogResult);
                }
            }
            base_db.dbFunction.ExecuteSQL("delete from Zhang_Out where ID_商品=@id", "@id", id);
            // Replaced by an incoming document row, which gives its own refusal.
            base_db.dbFunction.ExecuteSQL("insert into Zhang_In (ID_商品, 数量) values (@id, 1)", "@id", id);
            using (FrmD_InputGoods frm = Open("修改", biz_Goods.Query_oByID(id.ToString())))
            {
                Tick(frm, "chk_不计算库存");
                Assert.Contains("已有入库单据关联该商品", Ok(frm));
            }
            // None of the refused edits changed a flag, so all three stay 0.
            Assert.Equal(new[] { 0, 0, 0 }, new[] { biz_Goods.Query_oByID(pencil.商品ID.ToString()).启用序列号, biz_Goods.Query_oByID(pencil.商品ID.ToString()).不计算库存, biz_Goods.Query_oByID(id.ToString()).不计算库存 });
        }

        [Fact]
        public void Auto_barcode_numbers_on_from_todays_highest_starts_at_one_and_refuses_an_outgrown_rule()
        {
            Db.Connect();
            string prefix = global_Set.str_商品条码前缀;
            int digits = global_Set.i商品条码数字位数;
            try
            {
                // Generation is on with prefix Z and 3 digits. Existing Z+today+004 and
                // Z+today+002 give 004 + 1 = 005, following the highest code, not the last
                // inserted.
                global_Set.is_商品条码生成 = true;
                global_Set.str_商品条码前缀 = "Z";
                global_Set.i商品条码数字位数 = 3;
                base_db.dbFunction.ExecuteSQL("insert into 商品 (品名, 条码) values ('旧码1', @a), ('旧码2', @b)", "@a", "Z" + Today + "004", "@b", "Z" + Today + "002");
                using (FrmD_InputGoods frm = OpenNew("自动码", "甲"))
                {
                    // The text 自动生成 asks for a generated code. The second case leaves the field as
                    // the form opens it and still gets one.
                    Set(frm, "txt_条码", "自动生成");
                    Assert.Equal("", Ok(frm));
                }
                Assert.Equal("Z" + Today + "005", ByName("自动码", "甲").条码);

                // Prefix Y has no codes today, so numbering starts at 001.
                global_Set.str_商品条码前缀 = "Y";
                using (FrmD_InputGoods frm = OpenNew("自动码", "乙"))
                {
                    Assert.Equal("", Ok(frm));
                }
                Assert.Equal("Y" + Today + "001", ByName("自动码", "乙").条码);

                global_Set.str_商品条码前缀 = "W";
                // With 1 digit and W+today+9 present, the next number 10 does not fit, so saving
                // shows the failure message and stores nothing.
                global_Set.i商品条码数字位数 = 1;
                base_db.dbFunction.ExecuteSQL("insert into 商品 (品名, 条码) values ('满码', @a)", "@a", "W" + Today + "9");
                using (FrmD_InputGoods frm = OpenNew("自动码", "丙"))
                {
                    Assert.Contains("生成条码失败，请检查条码规则！", Ok(frm, "Cancel"));
                    Assert.NotEqual(DialogResult.OK, frm.DialogResult);
                }
                Assert.Null(ByName("自动码", "丙"));
            }
            finally
            {
                global_Set.is_商品条码生成 = false;
                global_Set.str_商品条码前缀 = prefix;
                global_Set.i商品条码数字位数 = digits;
            }
        }

        [Fact]
        public void Same_name_goods_lists_every_other_goods_of_the_name_then_the_placeholder()
        {
            Db.Connect();
            int a = Convert.ToInt32(base_db.dbFunction.ExecuteScalar("insert into 商品 (品名, 单位) values ('同名货', '箱') returning 商品ID"));
            int b = Convert.ToInt32(base_db.dbFunction.ExecuteScalar("insert into 商品 (品名, 单位) values ('同名货', '瓶') returning 商品ID"));
            // Get_同名商品 lists the other goods of the name, leaving out the given ID, and ends with
            // an entry whose 商品ID is 0. With ID 0 both goods come first, in an order the test
            // sorts away, then the 0 entry.
            Assert.Equal(new[] { b, 0 }, CommonBiz.Get_同名商品("同名货", a).Select(o => o.商品ID));
            o_Goods[] all = CommonBiz.Get_同名商品("同名货", 0);
            Assert.Equal(new[] { a, b, 0 }, all.Take(2).Select(o => o.商品ID).OrderBy(x => x).Concat(new[] { all[2].商品ID }));
        }
    }
}
