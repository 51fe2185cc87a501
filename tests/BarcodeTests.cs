/*
 * Checks barcode generation by FrmD_Goods条码批量生成 through rows inserted straight into 商品. Generate
 * sets the global prefix and digit count, opens the form on the given shown list and scope, clicks
 * OK, and returns the message texts. Code reads a goods' barcode back from the table.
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
    /// The goods barcode rule and FrmD_Goods条码批量生成.
    /// </summary>
    public class BarcodeTests
    {
        /// <summary>
        /// Eight digits, year-month-day, as the generated codes carry after the prefix.
        /// </summary>
        private static readonly string Today = DateTime.Today.ToString("yyyyMMdd");

        private static o_Goods NewGoods(string name, string code)
        {
            // A null code is written as DBNull, so the row holds SQL NULL rather than "". Both
            // cases are covered.
            int id = Convert.ToInt32(base_db.dbFunction.ExecuteScalar("insert into 商品 (品名, 条码) values (@n, @c) returning 商品ID", "@n", name, "@c", (object)code ?? DBNull.Value));
            return biz_Goods.Get_o("商品ID=@id", "@id", id);
        }

        private static string Code(o_Goods g)
        {
            return (string)base_db.dbFunction.ExecuteScalar("select 条码 from 商品 where 商品ID=@id", "@id", g.商品ID);
        }

        private static List<string> Generate(string prefix, int digits, List<o_Goods> shown, string scope)
        {
            global_Set.str_商品条码前缀 = prefix;
            global_Set.i商品条码数字位数 = digits;
            using (FrmD_Goods条码批量生成 frm = new FrmD_Goods条码批量生成 { list_goods = shown })
            {
                frm.Show();
                // Index 1 is 当前显示 (only list_goods); any other scope picks index 0, all goods.
                Ui.Find<ComboBox>(frm, "cb_商品范围").SelectedIndex = scope == "当前显示" ? 1 : 0;
                return Ui.Answer(() => Ui.Click(frm, "btn_Ok"), "OK");
            }
        }

        [Fact]
        public void Generate_numbers_the_shown_goods_on_from_todays_highest_code()
        {
            Db.Connect();
            // Only today's codes count. The 20000101 code's 050 is higher but ignored, so
            // numbering goes on from 007 to 008, 009, 010.
            NewGoods("条码甲", "A" + Today + "007");
            NewGoods("条码乙", "A" + Today + "003");
            NewGoods("条码丙", "A20000101" + "050");
            // "", null and "0" each get a code; "X1" keeps its own. That is three codes.
            List<o_Goods> shown = new List<o_Goods> { NewGoods("新1", ""), NewGoods("新2", null), NewGoods("新3", "0"), NewGoods("有码", "X1") };
            Assert.Contains("3条条码.", Generate("A", 3, shown, "当前显示").Single());
            Assert.Equal(new[] { "A" + Today + "008", "A" + Today + "009", "A" + Today + "010", "X1" }, shown.Select(Code));
        }

        [Fact]
        public void Generate_for_all_goods_takes_those_whose_barcode_is_empty_or_null()
        {
            Db.Connect();
            o_Goods empty = NewGoods("空码", ""), none = NewGoods("无码", null);
            Assert.Contains("条条码.", Generate("B", 4, null, "所有商品").Single());
            Assert.StartsWith("B" + Today, Code(empty));
            Assert.StartsWith("B" + Today, Code(none));
            // With 所有商品, no row in the whole table is left with an empty or null barcode.
            Assert.Equal(0L, base_db.dbFunction.ExecuteScalar("select count(*) from 商品 where 条码 is null or 条码=''"));
        }

        [Fact]
        public void Generate_refuses_numbers_that_outgrow_the_rules_digits()
        {
            Db.Connect();
            // With two digits, 98 leaves room for 99 only; the second new goods would need 100.
            NewGoods("满号", "C" + Today + "98");
            List<o_Goods> shown = new List<o_Goods> { NewGoods("新4", ""), NewGoods("新5", "") };
            Assert.Contains("条码数字超出规则位数!", Generate("C", 2, shown, "当前显示").Single());
            // The refusal covers the whole batch: neither goods gets a code, not even the first,
            // which would fit.
            Assert.Equal(new[] { "", "" }, shown.Select(Code));
        }
    }
}
