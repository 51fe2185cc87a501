/*
 * Walks the supplier dialog through its three modes, 新增, 修改 and 查看, chosen by the operator-type
 * string set before Show, and checks what each mode saves or locks. Extra name-and-information
 * rows are added through the sub-dialog opened from the second tab and read back in 信息ID order.
 * The tests rely on rows already in the database: a supplier named 文具厂 and the payment methods
 * listed by cb_默认付款方式.
 */
using System.Linq;
using System.Windows.Forms;
using Frame.Database;
using Parameters;
using Xunit;

namespace Common.Tests
{
    /// <summary>
    /// FrmD_InputSupplier adds, edits and shows a supplier, with its extra information through
    /// FrmD_添加名称信息.
    /// </summary>
    public class SupplierTests
    {
        private static FrmD_InputSupplier Open(string operatorType, o_Supplier o)
        {
            FrmD_InputSupplier frm = new FrmD_InputSupplier();
            frm._strOperatorType = operatorType;
            frm._oSupplier = o;
            frm.Show();
            return frm;
        }

        /// <summary>
        /// Clicks the extra tab's button; the FrmD_添加名称信息 it opens gets the name and the text and OK
        /// </summary>
        private static void 附加信息(FrmD_InputSupplier frm, string button, string name, string info)
        {
            // The extra-information buttons sit on the second tab, so that tab is selected before
            // the click.
            Ui.Find<DevComponents.DotNetBar.TabControl>(frm, "tabControl1").SelectedTabIndex = 1;
            Ui.InSub<FrmD_添加名称信息>(() => Ui.Click(frm, button), d =>
            {
                Ui.Find<TextBox>(d, "txt_名称").Text = name;
                Ui.Find<TextBox>(d, "txt_信息").Text = info;
                Ui.Click(d, "btn_Ok");
            });
        }

        private static string[] 附加信息Rows(int id)
        {
            return biz_SupplierAppend.Query_osByCond("供应商ID=@ID order by 信息ID", "@ID", id).objs.Select(x => x.名称 + "=" + x.信息).ToArray();
        }

        [Fact]
        public void Adds_a_supplier_with_an_extra_row_edits_it_and_shows_it_read_only()
        {
            Db.Connect();
            o_Supplier o;
            using (FrmD_InputSupplier frm = Open("新增", null))
            {
                Ui.Find<TextBox>(frm, "txt_名称").Text = "纸品公司";
                Ui.Find<ComboBox>(frm, "cb_默认付款方式").SelectedIndex = 1;
                Ui.Find<TextBox>(frm, "txt_期初应付额").Text = "100";
                附加信息(frm, "btn_新增", "开户行", "工行");
                Assert.Equal(1, Ui.Find<DataGridView>(frm, "dgv_Main").Rows.Count);
                Ui.Click(frm, "btn_Ok");
                Assert.Equal(DialogResult.OK, frm.DialogResult);
                o = frm._oSupplier;
            }
            o = biz_Supplier.Query_osByCond("ID_供应商=@ID", "@ID", o.ID_供应商).objs.Single();
            // ZPGS is the first letter of each character's pinyin in 纸品公司, index 1 of the payment
            // combo is saved as method 2, and the opening payable of 100 also becomes the current
            // payable.
            Assert.Equal(new object[] { "ZPGS", 2, 0m, 100m, 100m }, new object[] { o.拼音码, o.ID_结算方式, o.供应商折扣, o.期初应付额, o.应付额 });
            Assert.Equal(new[] { "开户行=工行" }, 附加信息Rows(o.ID_供应商));

            using (FrmD_InputSupplier frm = Open("修改", o))
            {
                Assert.Equal("修改供应商档案", Ui.Find<Control>(frm, "lb_Caption").Text);
                // A stored discount of 0 is shown as 1.00, while typing 0.9 below stores 90.
                Assert.Equal("1.00", Ui.Find<TextBox>(frm, "txt_采购折扣").Text);
                Assert.Equal("100.00", Ui.Find<TextBox>(frm, "txt_应付额").Text);
                Assert.True(Ui.Find<TextBox>(frm, "txt_期初应付额").ReadOnly);
                附加信息(frm, "btn_新增", "税务", "一般纳税人");
                // Row 0 is the older 开户行 row, so deleting it leaves only the 税务 row just added.
                Ui.Find<DataGridView>(frm, "dgv_Main").CurrentCell = Ui.Find<DataGridView>(frm, "dgv_Main").Rows[0].Cells[2];
                Ui.Answer(() => Ui.Click(frm, "btn_删除"), "OK");
                Ui.Find<TextBox>(frm, "txt_联系人").Text = "赵六";
                Ui.Find<TextBox>(frm, "txt_采购折扣").Text = "0.9";
                Ui.Click(frm, "btn_Ok");
                Assert.Equal(DialogResult.OK, frm.DialogResult);
            }
            o = biz_Supplier.Query_osByCond("ID_供应商=@ID", "@ID", o.ID_供应商).objs.Single();
            // The 应付额 of 100 is unchanged by the edit.
            Assert.Equal(new object[] { "赵六", 90m, 100m }, new object[] { o.联系人, o.供应商折扣, o.应付额 });
            Assert.Equal(new[] { "税务=一般纳税人" }, 附加信息Rows(o.ID_供应商));

            using (FrmD_InputSupplier frm = Open("查看", o))
            {
                Assert.False(Ui.Find<Control>(frm, "panel_Bottom").Visible);
                Assert.True(Ui.Find<TextBox>(frm, "txt_名称").ReadOnly);
                ComboBox cb = Ui.Find<ComboBox>(frm, "cb_默认付款方式");
                Assert.False(cb.Enabled);
                Assert.Equal("农行基本户", cb.Text);
                Assert.DoesNotContain("旧支票户", cb.Items.Cast<object>().Select(cb.GetItemText));
                Assert.Equal(1, Ui.Find<DataGridView>(frm, "dgv_Main").Rows.Count);
                Assert.False(Ui.Find<Button>(frm, "btn_新增").Enabled);
            }
        }

        [Fact]
        public void Refuses_an_empty_or_duplicate_name_but_an_edit_keeps_its_own_name()
        {
            Db.Connect();
            using (FrmD_InputSupplier frm = Open("新增", null))
            {
                // An empty name is refused before any duplicate check is reached.
                Assert.Contains("供应商名称不能为空", Ui.Answer(() => Ui.Click(frm, "btn_Ok"), "OK").Single());
                Ui.Find<TextBox>(frm, "txt_名称").Text = "文具厂";
                // 文具厂 already exists, so adding it again is refused and only the existing row
                // remains.
                Assert.Contains("已经存在", Ui.Answer(() => Ui.Click(frm, "btn_Ok"), "OK").Single());
                Assert.NotEqual(DialogResult.OK, frm.DialogResult);
            }
            Assert.Single(biz_Supplier.Query_osByCond("供应商名称='文具厂'").objs);
            using (FrmD_InputSupplier frm = Open("修改", biz_Supplier.Query_osByCond("供应商名称='文具厂'").objs.Single()))
            {
                Assert.Equal("0.95", Ui.Find<TextBox>(frm, "txt_采购折扣").Text);
                // Saving an edit with its own unchanged name passes, so the duplicate check does
                // not count the supplier's own row.
                Ui.Click(frm, "btn_Ok");
                Assert.Equal(DialogResult.OK, frm.DialogResult);
            }
        }
    }
}
