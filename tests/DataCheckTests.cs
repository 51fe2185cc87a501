/*
 * Plants rows straight into the database with SQL, then checks that CheckData's consistency checks
 * and Common_库存唯一标识's stock checks catch them. Id runs an insert…returning or a select and
 * converts the single value. Goods adds a goods item with stock batches in warehouse 1. Stock sets
 * the global costing method and tolerance before comparing. Tickets runs ticket checks 1 to 9 into
 * six shared counters. Tables are not cleared between tests, so ticket counts are compared before
 * and after an insert. Other checks look only at the rows each test just created.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Frame;
using Frame.Database;
using Xunit;

namespace Common.Tests
{
    /// <summary>
    /// The data checks of CheckData and the stock checks of Common_库存唯一标识. The latter
    /// take column names and SQL pieces from the hidden string table, so those calls stop where the
    /// placeholder is used; the tests say where.
    /// </summary>
    public class DataCheckTests
    {
        private static int Id(string sql, params object[] nameValues)
        {
            return Convert.ToInt32(base_db.dbFunction.ExecuteScalar(sql, nameValues));
        }

        /// <summary>
        /// A goods with stored stock qty/amount (cost 2), and batches of the given quantities
        /// </summary>
        private static int Goods(decimal qty, decimal amount, params decimal[] batches)
        {
            int g = Id("insert into 商品 (品名, 进价, 库存数量, 库存总金额) values ('检查品', 2, @q, @a) returning 商品ID", "@q", qty, "@a", amount);
            foreach (decimal b in batches)
            {
                Id("insert into 现存量 (商品ID, 仓库ID, 数量) values (@g, 1, @q) returning 库存ID", "@g", g, "@q", b);
            }
            return g;
        }

        /// <summary>
        /// global_Set values are shared state read by the check, so each call sets both. n and m
        /// are ref outputs that the check fills; they are discarded here.
        /// </summary>
        private static bool Stock(int g, decimal qty, decimal amount, string costing, string tolerance = "0.01")
        {
            global_Set.str_成本核算 = costing;
            global_Set.str_误差范围 = tolerance;
            decimal n = -1, m = -1;
            return CheckData.Check_库存与统计库存(g.ToString(), qty, amount, ref n, ref m);
        }

        /// <summary>
        /// Each step adds to the six counters passed by reference. The differences the tests expect
        /// show which kind each slot counts: Piao_In goes to slot 0, Piao_To to slot 2, and
        /// Piao_Out_Order to slot 5.
        /// </summary>
        private static int[] Tickets()
        {
            int[] errors = new int[6];
            for (int i = 1; i <= 9; i++)
            {
                CheckData.Check_票据(i, ref errors);
            }
            return errors;
        }

        [Fact]
        public void CheckData_finds_a_planted_wrong_receivable_an_empty_ticket_and_a_stock_mismatch()
        {
            Db.Connect();
            int c = Id("insert into 顾客 (顾客名称, 应收额, 期初应收额) values ('欠款客', 100, 30) returning 顾客ID");
            base_db.dbFunction.ExecuteSQL("insert into YingSF_rec (顾客ID, 应收额) values (@c, 50), (@c, -10)", "@c", c);
            DataRow row = CheckData.Get_全部顾客().Rows.Cast<DataRow>().Single(r => (string)r["顾客名称"] == "欠款客");
            decimal n = 0;
            // Opening 30 plus records 50 and −10 gives 70, which differs from the stored 100, so
            // the check fails and reports 70 through n. Passing 70 on the next line matches.
            Assert.False(CheckData.Check_应收_By收款记录(c.ToString(), (decimal)row["应收额"], (decimal)row["期初应收额"], ref n));
            Assert.Equal(70m, n);
            Assert.True(CheckData.Check_应收_By收款记录(c.ToString(), 70, 30, ref n));

            int[] before = Tickets();
            Id("insert into Piao_To default values returning 票ID");
            int[] after = Tickets();
            // One empty Piao_To ticket raises only the third counter, by 1.
            Assert.Equal(new[] { 0, 0, 1, 0, 0, 0 }, after.Zip(before, (x, y) => x - y));

            int g = Goods(10, 20, 8);
            Assert.Contains(CheckData.Get_当前商品库存().Rows.Cast<DataRow>(), r => (int)r["商品ID"] == g);
            // Stored quantity is 10 but the only batch holds 8, so even FIFO, which compares
            // quantity, fails.
            Assert.False(Stock(g, 10, 20, "先进先出"));
        }

        [Fact]
        public void Ticket_checks_count_empty_tickets_and_wrong_totals_per_kind_and_steps_1_to_3_add_up()
        {
            Db.Connect();
            int[] before = Tickets();
            Id("insert into Piao_In (票类型) values ('采购') returning 票ID");
            Id("insert into Piao_In (票类型) values ('新商品入库') returning 票ID");
            int p = Id("insert into Piao_In (票类型, 金额) values ('采购', 9) returning 票ID");
            base_db.dbFunction.ExecuteSQL("insert into Piao_In_Detail (票ID, 商品ID, 库存ID, 数量, 金额) values (@p, 1, 1, 1, 5)", "@p", p);
            Id("insert into Piao_Out_Order default values returning 票ID");
            // Two line-less Piao_In tickets and one whose total 9 differs from its line total 5
            // add 3 to slot 0. The empty Piao_Out_Order adds 1 to slot 5. Step 10 counts nothing
            // and returns 0.
            Assert.Equal(new[] { 3, 0, 0, 0, 0, 1 }, Tickets().Zip(before, (x, y) => x - y));
            int[] errors = new int[6];
            Assert.Equal(0, CheckData.Check_票据(10, ref errors));
        }

        [Fact]
        public void Payables_prepaid_and_serial_numbers_are_compared_with_their_records()
        {
            Db.Connect();
            int s = Id("insert into 供应商 (供应商名称, 期初应付额, 应付额, 期初预付额, 首付款) values ('核对厂', 100, 160, 20, 50) returning ID_供应商");
            base_db.dbFunction.ExecuteSQL("insert into YingSF_rec (供应商ID, 应付额, 预付款) values (@s, 60, 30)", "@s", s);
            base_db.dbFunction.ExecuteSQL("insert into Piao_In (供应商ID, 欠款) values (@s, 40)", "@s", s);
            decimal n = 0;
            // Opening 100 plus the payment record 60 equals the stored 160.
            Assert.True(CheckData.Check_应付_By付款记录(s.ToString(), 160, 100, ref n));
            // Through tickets, 100 plus the ticket debt 40 gives 140, not 160, so the check fails
            // with n = 140. Prepaid is 20 opening plus 30 record, which matches 50.
            Assert.False(CheckData.Check_应付_By票(s.ToString(), 160, 100, ref n));
            Assert.Equal(140m, n);
            Assert.True(CheckData.Check_预付(s.ToString(), 50, 20, ref n));

            int g = Id("insert into 商品 (品名, 库存数量, 启用序列号) values ('序列品', 2, 1) returning 商品ID");
            base_db.dbFunction.ExecuteSQL("insert into 现存量序列号 (序列号, 商品ID) values ('CK-1', @g)", "@g", g);
            Assert.Contains(CheckData.Get_全部启用了序列号管理且有库存的商品().Rows.Cast<DataRow>(), r => (int)r["商品ID"] == g);
            // The goods claims a stock of 2 but has one serial number, so the check fails and
            // reports 1.
            Assert.False(CheckData.Check_商品序列号数(g.ToString(), 2, ref n));
            Assert.Equal(1m, n);
        }

        [Fact]
        public void FIFO_compares_quantity_only_and_moving_average_also_amount_within_the_tolerance_setting()
        {
            Db.Connect();
            int g = Goods(10, 20, 6, 4);
            // Batches 6 + 4 make 10. Under FIFO only the quantity counts, so an amount of 99 still
            // passes.
            Assert.True(Stock(g, 10, 99, "先进先出"));
            // Under moving average the amount is also compared: 20.005 is within the default 0.01
            // of 20, and 20.5 is not. A tolerance of "1" admits 20.5, but a quantity of 9 against
            // 10 still fails.
            Assert.True(Stock(g, 10, 20.005m, "移动平均法"));
            Assert.False(Stock(g, 10, 20.5m, "移动平均法"));
            Assert.True(Stock(g, 10, 20.5m, "移动平均法", "1"));
            Assert.False(Stock(g, 9, 20, "移动平均法", "1"));
            // Any other costing name, with matching quantity, passes despite the amount.
            Assert.True(Stock(g, 10, 99, "其它"));

            // A goods with no batches has no movement row: its sums are zero.
            int none = Goods(0, 0);
            Assert.True(Stock(none, 0, 0, "移动平均法"));
            // Stored quantity 1 against zero sums fails.
            Assert.False(Stock(none, 1, 0, "先进先出"));
        }

        [Fact]
        public void A_sales_line_over_stock_is_reported_and_the_check_stops_at_the_hidden_row_filter()
        {
            Db.Connect();
            // Shared global setting: negative stock is disallowed for the checks below.
            global_Set.Allow产生负库存 = false;
            int g = Goods(5, 10, 5);
            int stock = Id("select max(库存ID) from 现存量 where 商品ID=@g", "@g", g);
            int ok = Id("insert into Piao_Out default values returning 票ID");
            int over = Id("insert into Piao_Out default values returning 票ID");
            base_db.dbFunction.ExecuteSQL("insert into Piao_Out_Detail (票ID, 商品ID, 库存ID, 数量) values (@ok, @g, @s, 5), (@over, @g, @s, 7)",
                "@ok", ok, "@over", over, "@g", g, "@s", stock);

            // Selling 5 against a batch of 5 passes.
            Assert.True(Common_库存唯一标识.Check销售票_数量超过库存(ok.ToString()));
            DataTable dt = new Parameters.db_Piao_Out().Select负库存商品(over.ToString()).Tables[0];
            // The over-stock line lists the goods name, the 7 sold and the 5 held.
            Assert.Equal(new object[] { "检查品", 7m, 5m }, new[] { dt.Rows[0]["品名"], dt.Rows[0]["数量"], dt.Rows[0]["库存数量"] });
            // Checking the over-stock ticket ends in an EvaluateException whose message contains
            // this marker text.
            Assert.Contains("[hidden 6406]", Assert.Throws<EvaluateException>(() => Common_库存唯一标识.Check销售票_数量超过库存(over.ToString())).Message);
        }

        [Fact]
        public void A_stock_in_ticket_no_longer_in_stock_shows_its_lines_and_refuses()
        {
            Db.Connect();
            int g = Goods(3, 6, 3);
            int stock = Id("select max(库存ID) from 现存量 where 商品ID=@g", "@g", g);
            int p = Id("insert into Piao_In default values returning 票ID");
            base_db.dbFunction.ExecuteSQL("insert into Piao_In_Detail (票ID, 商品ID, 库存ID, 数量) values (@p, @g, @s, 4)", "@p", p, "@g", g, "@s", stock);

            // The ticket took in 4, but the batch now holds 3. With "2" the check passes. With "1"
            // it shows the lines in a box, which is answered with 确定, and returns false.
            Assert.True(Common_库存唯一标识.Check入库票_数量超出库存(p.ToString(), "2", "删除"));
            bool result = true;
            var seen = Ui.Answer(() => result = Common_库存唯一标识.Check入库票_数量超出库存(p.ToString(), "1", "删除"), "确定");
            Assert.False(result);
            Assert.Contains("[hidden 6518]删除", seen.Single());
        }

        [Fact]
        public void Row_checks_pass_on_empty_grids_and_stop_at_hidden_column_names()
        {
            Db.Connect();
            DataGridView dgv = new DataGridView();
            dgv.Columns.Add("商品ID", "商品ID");
            new Form().Controls.Add(dgv);
            // An empty grid has no matching row, so the result is −1.
            Assert.Equal(-1, Common_库存唯一标识.Get_存在相同批次的行号(dgv, 1, 1, 0, 0, ""));
            dgv.Rows.Add(1);
            Assert.Equal("", Common_库存唯一标识.Check_HasSameLibs(dgv));
            dgv.Rows.Add(1);
            // One row yields "", and a second row makes the comparison throw ArgumentException.
            Assert.Throws<ArgumentException>(() => Common_库存唯一标识.Check_HasSameLibs(dgv));

            // An empty id and an unknown id both return this marker. A goods flagged 不计算库存 returns
            // "" at once. An ordinary stocked goods throws.
            Assert.Equal("[hidden 6174]", Common_库存唯一标识.Check_检查超库存数量ok("", "1", "", "", 0, 1));
            Assert.Equal("[hidden 6174]", Common_库存唯一标识.Check_检查超库存数量ok("999999", "1", "", "", 0, 1));
            int free = Id("insert into 商品 (品名, 不计算库存) values ('服务费', 1) returning 商品ID");
            Assert.Equal("", Common_库存唯一标识.Check_检查超库存数量ok(free.ToString(), "1", "", "", 0, 1));
            Assert.ThrowsAny<Exception>(() => Common_库存唯一标识.Check_检查超库存数量ok(Goods(1, 2, 1).ToString(), "1", "", "", 0, 1));
        }
    }
}
