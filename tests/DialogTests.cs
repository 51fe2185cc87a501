/*
 * Shows the message and row-list dialogs with their fields set before Show, then checks the texts
 * they display and the DialogResult each button leaves.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using Xunit;

namespace Common.Tests
{
    public class DialogTests
    {
        [Fact]
        public void 提示选择_shows_the_message_and_caption_and_answers_the_clicked_button()
        {
            using (FrmD_提示选择 frm = new FrmD_提示选择())
            {
                frm._strInfo = "你好";
                frm._btnOk_text = "继续";
                frm.Show();
                Assert.Equal("你好", Ui.Find<Label>(frm, "lb_Msg").Text);
                Assert.Equal("继续", Ui.Find<Button>(frm, "btn_Ok").Text);
                // The form stays open after Cancel, so the later OK click overrides its result.
                Ui.Click(frm, "btn_Cancel");
                Assert.Equal(DialogResult.Cancel, frm.DialogResult);
                Ui.Click(frm, "btn_Ok");
                Assert.Equal(DialogResult.OK, frm.DialogResult);
            }
        }

        [Fact]
        public void 整单提示_lists_the_rows_and_hides_cancel_when_not_asking()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("商品");
            dt.Columns.Add("数量", typeof(decimal));
            dt.Rows.Add("笔", 3m);
            dt.Rows.Add("纸", 5m);
            using (FrmD_整单提示 frm = new FrmD_整单提示())
            {
                frm._dt = dt;
                frm._str_提示 = "数量超过库存";
                frm._is_询问 = false;
                frm.Show();
                // The grid and the label are found by type inside panel_Main.
                DataGridViewX grid = frm.Controls.Find("panel_Main", true).Single().Controls.OfType<DataGridViewX>().Single();
                Assert.Equal(new[] { "笔", "纸" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value));
                Assert.Contains(frm.Controls.Find("panel_Main", true).Single().Controls.OfType<Label>(), l => l.Text == "数量超过库存");
                // With _is_询问 false only OK remains visible.
                Assert.False(Ui.Find<Button>(frm, "btn_Cancel").Visible);
                Ui.Click(frm, "btn_Ok");
                Assert.Equal(DialogResult.OK, frm.DialogResult);
            }
        }
    }
}
