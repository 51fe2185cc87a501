/*
 * Tests the goods picker's price, stock, search, tree and menu behaviour, the CommonBiz helpers
 * and the animated hint form. Host implements IInteraction: it hands out the one open picker,
 * forwards tree refreshes to it and records requested hints. NewGoods inserts goods with one stock
 * row. Open sets rights, selection mode, search registry value, window type, customer and start
 * code before showing the picker and pumping messages. Key and Field reach protected key handling
 * and private fields through reflection, Opened captures and closes windows opened by an action,
 * and Play pumps messages while a hint animates. Several tests change global_Set values and
 * restore some of them in finally blocks.
 */
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using Frame;
using Frame.Database;
using Parameters;
using Xunit;

namespace Common.Tests
{
    /// <summary>
    /// The goods picker's other jobs, CommonBiz's helpers and the Frm_ActionForm hint.
    /// </summary>
    public class GoodsPickerJobsTests
    {
        /// <summary>
        /// The host's calls: one shared picker, its tree refresh, and the hints it was asked to show.
        /// </summary>
        private class Host : IInteraction
        {
            /// <summary>
            /// Set by the test once the picker is open; CommonBiz reaches the picker only through
            /// this host.
            /// </summary>
            public FrmD_SelectGoodsX Picker;
            /// <summary>
            /// Each ShowAction call appends its kind, so the list keeps order and duplicates.
            /// </summary>
            public readonly List<string> Actions = new List<string>();
            public FrmD_SelectGoodsX GetWindows_SelectGoods() { return Picker; }
            public void RefreshTree_SelectGoods() { Picker._Refresh_商品树(); }
            public void ShowAction(string strActionKind) { Actions.Add(strActionKind); }
        }

        private static int NewGoods(string name, string code, decimal cost, decimal stock, object expiry)
        {
            // One code fills the merchant code, pinyin code and barcode, so a search by any of
            // them finds the goods. The returned id goes through Convert.ToInt32 to accept
            // whatever integer type the database returns.
            int g = System.Convert.ToInt32(base_db.dbFunction.ExecuteScalar(
                "insert into 商品 (品名, 单位, 商家编码, 拼音码, 条码, 进价) values (@n, '个', @c, @c, @c, @p) returning 商品ID", "@n", name, "@c", code, "@p", cost));
            // The stock row is in warehouse 1; a null expiry is written as DBNull.
            base_db.dbFunction.ExecuteSQL("insert into 现存量 (商品ID, 仓库ID, 数量, 有效期) values (@g, 1, @q, @d)", "@g", g, "@q", stock, "@d", expiry ?? System.DBNull.Value);
            return g;
        }

        private static FrmD_SelectGoodsX Open(enum_选择商品类型 type, int customerId, string code, bool allRights)
        {
            // Replaces the current operator's rights with a set that has only the all-rights flag,
            // on or off.
            biz_Right.os_NowOperatorRights = new os_Right { 全部权限 = allRights };
            global_Set.type_商品选择模式 = Type_商品选择方式.按编码.ToString();
            // Item 0 is the search mode in which typing queries at once; tests rely on it when
            // they set txt_编码 and read the grid without pressing Enter.
            CommonX.SaveReg(Reg._Reg_数据操作方式, Reg._Reg_查询方式, Reg._Reg_查询方式_Item, 0);
            FrmD_SelectGoodsX frm = new FrmD_SelectGoodsX();
            frm.set_窗口功能类型(type);
            frm.set_顾客ID(customerId);
            frm._IniCode = code;
            frm.Show();
            // Lets the messages queued while the form opens run before the caller asserts on it.
            Application.DoEvents();
            return frm;
        }

        /// <summary>Runs the message loop while the hint plays (at most 5 s), calling step after each pass.</summary>
        private static void Play(Frm_ActionForm frm, System.Action step)
        {
            // The loop stops as soon as the form hides or after five seconds, so a stalled
            // animation fails the following assertion instead of hanging the test.
            System.DateTime end = System.DateTime.Now.AddSeconds(5);
            while (frm.Visible && System.DateTime.Now < end)
            {
                Application.DoEvents();
                step();
            }
        }

        private static T Field<T>(object o, string name)
        {
            // GetField returns null for an unknown name, so a wrong field name ends in a
            // NullReferenceException.
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        private static void Key(FrmD_SelectGoodsX frm, Keys key)
        {
            Message m = new Message();
            // ProcessCmdKey is protected; an empty message is passed and only the key data
            // matters.
            typeof(FrmD_SelectGoodsX).GetMethod("ProcessCmdKey", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(frm, new object[] { m, key });
        }

        [Fact]
        public void Picker_shows_the_customers_last_price_the_purchase_price_on_Space_and_the_stock_less_open_inbound_tickets()
        {
            Db.Connect();
            int g = NewGoods("作业甲", "ZYA01", 1.5m, 10, null);
            // The stock id of the single stock row, needed by the ticket details below.
            int s = System.Convert.ToInt32(base_db.dbFunction.ExecuteScalar("select 库存ID from 现存量 where 商品ID=@g", "@g", g));
            // Customer 1 bought 1 item for 3 and later 2 items for 7; customer 2's later ticket
            // belongs to another customer. Inbound ticket 901 is unposted with 4 items, 902 posted
            // with 3.
            base_db.dbFunction.ExecuteSQL("insert into Piao_Out (票ID, 顾客ID, 日期, 金额) values (901, 1, '2024-01-01', 3), (902, 1, '2024-02-01', 7), (903, 2, '2024-03-01', 9);"
                + "insert into Piao_Out_Detail (票ID, 商品ID, 库存ID, 数量, 金额) values (901, @g, @s, 1, 3), (902, @g, @s, 2, 7), (903, @g, @s, 1, 9);"
                + "insert into Piao_In (票ID, 已过账) values (901, 0), (902, 1);"
                + "insert into Piao_In_Detail (票ID, 商品ID, 库存ID, 数量) values (901, @g, @s, 4), (902, @g, @s, 3)", "@g", g, "@s", s);
            using (FrmD_SelectGoodsX frm = Open(enum_选择商品类型.销售出库, 1, "ZYA01", true))
            {
                // Expected from customer 1's latest ticket: 7 / 2 = 3.50 per item, then the
                // quantity 2.
                Assert.Equal("3.50/2", Ui.Find<Control>(frm, "txt_历史价").Text);
                Assert.True(Ui.Find<Label>(frm, "lb_提示").Visible);
                Key(frm, Keys.Space);
                Assert.True(Ui.Find<Control>(frm, "panel_显示区域").Visible);
                // The purchase price of 1.5 is shown with three decimals.
                Assert.Equal("进：￥1.500", Ui.Find<Label>(frm, "lb_进价").Text);
                List<string> seen = Ui.Answer(() => Field<ToolStripMenuItem>(frm, "MenuItem_查看数量").PerformClick(), "OK");
                // 10 in stock minus the 4 on the unposted inbound ticket gives 6; the 3 on the
                // posted ticket are not subtracted.
                Assert.EndsWith("\n6", seen[0]);
            }
            // Without the right to see purchase prices Space shows nothing; without a customer there is no history price.
            using (FrmD_SelectGoodsX frm = Open(enum_选择商品类型.商品资料, 0, "ZYA01", false))
            {
                Assert.Equal("", Ui.Find<Control>(frm, "txt_历史价").Text);
                Assert.False(Ui.Find<Label>(frm, "lb_提示").Visible);
                Key(frm, Keys.Space);
                Assert.False(Ui.Find<Control>(frm, "panel_显示区域").Visible);
            }
        }

        [Fact]
        public void Picker_refreshes_its_tree_through_the_host_takes_new_search_settings_and_keeps_the_mode()
        {
            Db.Connect();
            Host host = new Host();
            // Routes CommonBiz's calls to this host, which returns the picker opened next.
            global_Set.IInteraction = host;
            NewGoods("作业乙", "ZYB01", 0, 1, null);
            using (FrmD_SelectGoodsX frm = host.Picker = Open(enum_选择商品类型.商品资料, 0, "", true))
            {
                TreeView tree = Ui.Find<TreeView>(frm, "Tree_Goods");
                // The new category is stored, but the tree built at load is expected not to show
                // it until a refresh.
                base_db.dbFunction.ExecuteSQL("insert into tg_GoodsType (分类编号, 名称, 上级ID) values ('88', '作业类', 0)");
                Assert.Empty(tree.Nodes[0].Nodes.Find("88", true));
                // The refresh goes through the host to the open picker's tree.
                CommonBiz.RefreshTree_SelectGoods();
                Assert.Single(tree.Nodes[0].Nodes.Find("88", true));
                // Removes the category so it does not reach other tests.
                base_db.dbFunction.ExecuteSQL("delete from tg_GoodsType where 分类编号 = '88'");

                // The settings dialog saves query-on-Enter; the picker then queries only on Enter.
                CommonX.SaveReg(Reg._Reg_数据操作方式, Reg._Reg_查询方式, Reg._Reg_查询方式_Item, 1);
                CommonX.SaveReg(Reg._Reg_数据操作方式, Reg._Reg_查询方式, Reg._Reg_查询方式_default, "单据号");
                // Confirming the settings dialog is expected to reload the saved search settings,
                // so the radio takes the saved default label.
                Ui.Answer(() => Ui.Click(frm, "btn_设置"), "确定");
                Assert.Equal("单据号", Ui.Find<RadioButton>(frm, "rb_按编码").Text);
                Ui.Find<TextBox>(frm, "txt_编码").Text = "ZYB01";
                // In query-on-Enter mode typing alone loads nothing into the grid.
                Assert.Null(Ui.Find<DataGridView>(frm, "dgv_Goods").DataSource);
                Key(frm, Keys.Return);
                Assert.Equal(1, Ui.Find<DataGridView>(frm, "dgv_Goods").Rows.Count);

                // Picking tree mode before closing is expected to save that mode globally on
                // close.
                Ui.Find<RadioButton>(frm, "rb_按分类树").Checked = true;
                frm.Close();
            }
            Assert.Equal(Type_商品选择方式.按商品树.ToString(), global_Set.type_商品选择模式);
        }

        [Fact]
        public void Picker_colours_stock_rows_by_expiry_and_hides_columns_under_the_member_price_scheme()
        {
            Db.Connect();
            // Expiry checks and the member price scheme are switched on before the picker opens;
            // the finally block switches both back.
            global_Set.Is_启用有效期 = true;
            global_Set.is_售价方案 = ((int)Type_售价方案.会员售价方案).ToString();
            // The first stock row expired yesterday; the rows added below expire in ten days and
            // in two years.
            int g = NewGoods("作业丙", "ZYC01", 0, 1, System.DateTime.Today.AddDays(-1));
            base_db.dbFunction.ExecuteSQL("insert into 现存量 (商品ID, 仓库ID, 数量, 有效期) values (@g, 1, 2, @a), (@g, 2, 3, @b)",
                "@g", g, "@a", System.DateTime.Today.AddDays(10), "@b", System.DateTime.Today.AddYears(2));
            try
            {
                using (FrmD_SelectGoodsX frm = Open(enum_选择商品类型.商品资料, 0, "ZYC01", true))
                {
                    DataGridView stock = Ui.Find<DataGridView>(frm, "dgv_NowLib");
                    // Refresh and DoEvents let the grid's row formatting run before the colours
                    // are read.
                    stock.Refresh();
                    Application.DoEvents();
                    Assert.Equal(3, stock.Rows.Count);
                    // Expected colours: BoiledColor for the expired row, orange for the one close
                    // to expiry, and no colour for the distant one.
                    Assert.Equal(global_Color.BoiledColor, stock.Rows[0].DefaultCellStyle.ForeColor);
                    Assert.Equal(System.Drawing.Color.FromArgb(255, 128, 0), stock.Rows[1].DefaultCellStyle.ForeColor);
                    Assert.True(stock.Rows[2].DefaultCellStyle.ForeColor.IsEmpty);
                    // Under the member price scheme the goods grid is expected to hide its name
                    // column.
                    Assert.False(Ui.Find<DataGridView>(frm, "dgv_Goods").Columns["品名"].Visible);
                }
            }
            finally
            {
                global_Set.Is_启用有效期 = false;
                global_Set.is_售价方案 = ((int)Type_售价方案.普通售价方案).ToString();
            }
        }

        [Fact]
        public void Picker_goods_menu_follows_rights_and_edition_and_split_refuses_only_negative_stock()
        {
            Db.Connect();
            NewGoods("作业丁", "ZYD01", 0, 5, null);
            // Goods with stock of minus 2 for the split refusal below.
            int neg = NewGoods("作业戊", "ZYE01", 0, -2, null);
            // Without a registered edition the library runs as 标准版; the test sets 专业版 itself.
            global_Set.en_版本名称 = en_软件版本.专业版;
            // Without rights in the professional edition: split is hidden, pictures are offered,
            // and copying into new goods is refused with a message.
            using (FrmD_SelectGoodsX frm = Open(enum_选择商品类型.商品资料, 0, "ZYD01", false))
            {
                Assert.False(Field<ToolStripMenuItem>(frm, "MenuItem_拆分商品").Available);
                Assert.True(Field<ToolStripMenuItem>(frm, "MenuItem_显示商品图片").Available);
                Assert.Contains("您没有权限进行此操作", Ui.Answer(() => Field<ToolStripMenuItem>(frm, "MenuItem_复制新增商品").PerformClick(), "OK")[0]);
            }
            global_Set.en_版本名称 = en_软件版本.标准版;
            try
            {
                // In the standard edition even full rights do not offer merging or pictures.
                using (FrmD_SelectGoodsX frm = Open(enum_选择商品类型.商品资料, 0, "ZYD01", true))
                {
                    Assert.False(Field<ToolStripMenuItem>(frm, "MenuItem_合并商品").Available);
                    Assert.False(Field<ToolStripMenuItem>(frm, "MenuItem_显示商品图片").Available);
                }
            }
            finally
            {
                global_Set.en_版本名称 = en_软件版本.专业版;
            }
            using (FrmD_SelectGoodsX frm = Open(enum_选择商品类型.商品资料, 0, "ZYD01", true))
            {
                Assert.True(Field<ToolStripMenuItem>(frm, "MenuItem_拆分商品").Available);
                // Positive stock opens the split dialog, and the right to edit opens the goods record.
                Assert.IsType<FrmD_拆分>(Opened(() => Field<ToolStripMenuItem>(frm, "MenuItem_拆分商品").PerformClick()));
                Assert.IsType<FrmD_InputGoods>(Opened(() => Field<ToolStripMenuItem>(frm, "MenuItem_修改商品信息").PerformClick()));
                // Typing the code selects the goods with negative stock, for which the split is
                // refused.
                Ui.Find<TextBox>(frm, "txt_编码").Text = "ZYE01";
                Assert.Equal(neg, Ui.Find<DataGridView>(frm, "dgv_Goods").CurrentRow.Cells["商品ID"].Value);
                Assert.Contains("存在负库存，不能进行此操作", Ui.Answer(() => Field<ToolStripMenuItem>(frm, "MenuItem_拆分商品").PerformClick(), "OK")[0]);
            }
            // Leaves the edition as standard, the state the comment above describes without a
            // registered edition.
            global_Set.en_版本名称 = en_软件版本.标准版;
        }

        /// <summary>
        /// The window the step opens (closed at once).
        /// </summary>
        private static Form Opened(System.Action step)
        {
            Form opened = null;
            // Forms open before the step are remembered so that only windows the step opens count.
            HashSet<Form> before = new HashSet<Form>(System.Linq.Enumerable.Cast<Form>(Application.OpenForms));
            // This Timer ticks on the UI thread, also inside the message loop of a modal dialog
            // the step opens, so it can close that dialog and let the step return.
            Timer t = new Timer { Interval = 50 };
            t.Tick += (s, e) =>
            {
                Form top = System.Linq.Enumerable.LastOrDefault(System.Linq.Enumerable.Cast<Form>(Application.OpenForms), f => !before.Contains(f) && f.Visible);
                if (top != null)
                {
                    // Keeps the first window found; later ones are still closed but not returned.
                    // Null is returned when nothing opened.
                    opened = opened ?? top;
                    top.Close();
                }
            };
            t.Start();
            try
            {
                step();
            }
            finally
            {
                // Disposing stops the timer once the step has returned.
                t.Dispose();
            }
            return opened;
        }

        [Fact]
        public void Picker_F2_searches_by_name_and_a_foreign_batch_flag_reads_as_off()
        {
            Db.Connect();
            int g = NewGoods("作业己铅笔", "ZYF01", 0, 1, null);
            using (FrmD_SelectGoodsX frm = Open(enum_选择商品类型.商品资料, 0, "", true))
            {
                // F2 is expected to switch the search to name, shown in the radio's label.
                Key(frm, Keys.F2);
                Assert.Equal("按名称", Ui.Find<RadioButton>(frm, "rb_按编码").Text);
                // Part of the name is enough to select the goods.
                Ui.Find<TextBox>(frm, "txt_编码").Text = "己铅";
                Assert.Equal(g, Ui.Find<DataGridView>(frm, "dgv_Goods").CurrentRow.Cells["商品ID"].Value);
                // A stored 1 is expected to read as off; only bool.TrueString turns the batch flag
                // on.
                CommonX.SaveReg("config", "FrmD_SelectGoodsX", "批量添加商品", "1");
                frm._Do_恢复窗口参数初始值();
                Assert.False(Ui.Find<CheckBox>(frm, "chk_批量添加商品").Checked);
                CommonX.SaveReg("config", "FrmD_SelectGoodsX", "批量添加商品", bool.TrueString);
                frm._Do_恢复窗口参数初始值();
                Assert.True(Ui.Find<CheckBox>(frm, "chk_批量添加商品").Checked);
                // Resets the stored flag so later pickers start with it off.
                CommonX.SaveReg("config", "FrmD_SelectGoodsX", "批量添加商品", bool.FalseString);
            }
        }

        [Fact]
        public void CommonBiz_filters_text_finds_the_fixed_categories_rounds_prices_by_the_settings_and_gives_images()
        {
            Db.Connect();
            // The quote and the backslash are removed, leaving only the letters.
            Assert.Equal("ab", CommonBiz.To_过滤特殊字符("a'\\b"));
            Assert.Equal(biz_Finance_JingYing.Query_oByCond("名称='销售收入'").经营分类ID, CommonBiz.get_经营分类ID(Type_JingYing.收入_销售收入));
            Assert.Equal(biz_Finance_JingYing.Query_oByCond("名称='采购支出'").经营分类ID, CommonBiz.get_经营分类ID(Type_JingYing.支出_采购支出));
            string unit = global_Set.str_售价取整单位, rule = global_Set.str_售价进位规则;
            try
            {
                decimal[] got = new decimal[4];
                // Rounding 125.51: to tens gives 130, one decimal rounded up gives 125.6, units
                // rounded down give 125, and the 其它 unit is expected to round to a whole number,
                // 126.
                string[,] cases = { { "十位", "四舍五入" }, { "小数点后一位", "只入不舍" }, { "个位", "只舍不入" }, { "其它", "四舍五入" } };
                for (int i = 0; i < 4; i++)
                {
                    global_Set.str_售价取整单位 = cases[i, 0];
                    global_Set.str_售价进位规则 = cases[i, 1];
                    got[i] = CommonBiz.Deal_售价按规则四舍五入(125.51m);
                }
                Assert.Equal(new[] { 130m, 125.6m, 125m, 126m }, got);
            }
            finally
            {
                // Puts the rounding settings back even when an assertion fails.
                global_Set.str_售价取整单位 = unit;
                global_Set.str_售价进位规则 = rule;
            }
            Assert.NotNull(CommonBiz.GetImageResource("StoreZoom"));
        }

        [Fact]
        public void ActionForm_flies_from_the_host_button_fades_in_and_plays_the_queued_hints_on_close()
        {
            Host host = new Host();
            global_Set.IInteraction = host;
            using (Form main = new Form())
            {
                // Four buttons stand for the stock, cash, receivable and payable areas; only the
                // fourth is moved, to Left 300.
                Button[] b = { new Button(), new Button(), new Button(), new Button { Left = 300 } };
                main.Controls.AddRange(b);
                main.Show();
                global_Set.Ctrl_库存 = b[0];
                global_Set.Ctrl_现金 = b[1];
                global_Set.Ctrl_应收 = b[2];
                global_Set.Ctrl_应付 = b[3];
                // A payable-drag hint with one queued cash hint and its text.
                Frm_ActionForm frm = new Frm_ActionForm { _ActionKind = "PayableDrag" };
                frm._lst_ActionType.Add("CashOpen");
                frm._lst_ShowText.Add("+100");
                frm.Show();
                // The hint is expected to start centred over the payable button: the screen X of
                // the button's top centre minus half the form's width.
                Assert.Equal(b[3].PointToScreen(new System.Drawing.Point(b[3].Width / 2, 0)).X - frm.Width / 2, (int)frm._StartX);
                // Played twice to show that PlayAction starts over, with its second step counter
                // back at 0 each time.
                for (int play = 0; play < 2; play++)
                {
                    frm.Show();
                    frm.PlayAction();
                    Assert.Equal(0, Field<int>(frm, "_CurNum2"));
                    // The form fades in (tim_Trans) before the second half of the steps fades it out.
                    double early = 0;
                    Play(frm, () =>
                    {
                        // Opacity is sampled only during the first steps, before the fade-out; a
                        // value above 0.9 shows that it faded in.
                        if (Field<int>(frm, "_CurNum") <= 2)
                        {
                            early = System.Math.Max(early, frm.Opacity);
                        }
                    });
                    Assert.False(frm.Visible);
                    Assert.True(early > 0.9);
                }
                frm.Close();
                // The host is expected to receive the main hint once per play and the queued cash
                // hint only once, on Close.
                Assert.Equal(new[] { "PayableDrag", "PayableDrag", "CashOpen" }, host.Actions);

                // StoreAround circles down from the stock button and back.
                Frm_ActionForm around = new Frm_ActionForm { _ActionKind = "StoreAround" };
                around.Show();
                // Records the starting Top and tracks the lowest position reached; the hint must
                // drop more than 100 pixels during the play.
                int top = around.Top, lowest = top;
                around.PlayAction();
                Play(around, () => lowest = System.Math.Max(lowest, around.Top));
                Assert.True(lowest > top + 100, top + " -> " + lowest);
                around.Close();
            }
        }
    }
}
