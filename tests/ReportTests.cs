/*
 * Tests the network report picker and the report editor under Mono WinForms. Open fills the picker
 * with three in-memory reports before Show, ClickTile selects one by calling the tile's protected
 * OnClick, and Ui.Answer handles the confirmation and error boxes that OK raises. Each test points
 * global_Set.ReportPath or the editor's path at a fresh folder from TempDir, so written files
 * never collide between tests. SaveAs answers Mono's save dialog by its title and button text, and
 * the editor tests then read the written files back.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Frame;
using Frame.Service1.Web1;
using grproLib;
using Xunit;

namespace Common.Tests
{
    /// <summary>
    /// FrmD_选择网络报表样式 and FrmI_EditReport.
    /// </summary>
    public class ReportTests
    {
        /// <summary>
        /// A minimal template with one static box named datecn. It is used both as a file on disk
        /// and as pasted text, and the editor tests look for its 旧打印机 text or for what replaced it.
        /// </summary>
        private const string Template = "Object Report\n\tObject StaticBox\n\t\tName='datecn'\n\t\tText='旧打印机'\n\tEnd\nEnd\n";

        private static string TempDir()
        {
            // The Guid gives each call its own folder. The trailing separator lets callers append
            // file names by plain concatenation.
            string dir = Path.Combine(Path.GetTempPath(), "report18_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir + Path.DirectorySeparatorChar;
        }

        private static byte[] Png()
        {
            // A blank 40x20 bitmap saved as PNG gives the tiles a valid preview image.
            using (Bitmap b = new Bitmap(40, 20))
            using (MemoryStream ms = new MemoryStream())
            {
                b.Save(ms, ImageFormat.Png);
                return ms.ToArray();
            }
        }

        /// <summary>彩色 (tags 发货单,彩色), 黑白 (发货单,黑白) and 无标签 (no tags, no preview).</summary>
        private static FrmD_选择网络报表样式 Open(enum_FunType type)
        {
            FrmD_选择网络报表样式 frm = new FrmD_选择网络报表样式();
            frm._type = type;
            // Set before Show, since the tag boxes and tiles checked below are built from these
            // reports.
            frm._osReports = new os_Reports
            {
                objs = new[]
                {
                    new o_Reports { 报表名称 = "彩色", 标签 = "发货单,彩色", 图片内容 = Png(), 报表内容 = Encoding.UTF8.GetBytes("彩色模板") },
                    new o_Reports { 报表名称 = "黑白", 标签 = "发货单,黑白", 图片内容 = Png(), 报表内容 = Encoding.UTF8.GetBytes("黑白模板") },
                    new o_Reports { 报表名称 = "无标签", 报表内容 = Encoding.UTF8.GetBytes("无标签模板") },
                }
            };
            frm.Show();
            return frm;
        }

        private static MyImage[] Tiles(Form frm)
        {
            return Ui.Find<FlowLayoutPanel>(frm, "panel_图片容器").Controls.OfType<MyImage>().ToArray();
        }

        private static void ClickTile(Form frm, string name)
        {
            // OnClick is protected, so it is invoked through reflection. Single fails unless
            // exactly one tile has that name.
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Tiles(frm).Single(t => t._reportName == name), new object[] { EventArgs.Empty });
        }

        private static ToolStripMenuItem Menu(Form frm, string name)
        {
            // Searches only items directly under each top-level menu, matching them by Name.
            return frm.MainMenuStrip.Items.OfType<ToolStripMenuItem>().SelectMany(m => m.DropDownItems.OfType<ToolStripMenuItem>()).Single(m => m.Name == name);
        }

        /// <summary>Answers Mono's save dialog with the file name given.</summary>
        private static void SaveAs(Action step, string path)
        {
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // Mono's save dialog is found by its English title, and the timer stops once it
                // has been found.
                Form f = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Visible && x.Text == "Save As");
                if (f == null)
                {
                    return;
                }
                timer.Stop();
                // The exact type check picks the plain editable combo box for the file name and
                // skips derived combo box types.
                f.Controls.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                f.Controls.OfType<Button>().First(b => b.Text == "Save").PerformClick();
            };
            timer.Start();
            try
            {
                step();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
        }

        [Fact]
        public void Download_writes_the_chosen_template_into_the_report_folder_under_its_type_file_name()
        {
            global_Set.ReportPath = TempDir();
            // praybook.rep is the file name for the 标签 type. It is written first so the test sees
            // it overwritten.
            File.WriteAllText(global_Set.ReportPath + "praybook.rep", "原报表");
            using (FrmD_选择网络报表样式 frm = Open(enum_FunType.标签))
            {
                // OK is the AcceptButton, so Enter also confirms.
                Assert.Same(Ui.Find<Button>(frm, "btn_Ok"), frm.AcceptButton);
                ClickTile(frm, "黑白");
                Assert.Contains("请确认是否下载选择报表", Ui.Answer(() => Ui.Click(frm, "btn_Ok"), "OK").Single());
                Assert.Equal(DialogResult.OK, frm.DialogResult);
                // The chosen tile's 报表内容 bytes replace the old file.
                Assert.Equal("黑白模板", File.ReadAllText(global_Set.ReportPath + "praybook.rep"));
            }
        }

        [Fact]
        public void File_name_follows_the_type_and_for_a_delivery_note_its_print_style()
        {
            // For 发货单 the print style picks the name: 大打印纸 gives double精美.rep and 未知 gives
            // 特别标准.rep. 盘点报告 gets PriceTag.rep even with 大打印纸.
            Assert.Equal("double精美.rep", FrmD_选择网络报表样式.return_物理报表文件名(enum_FunType.发货单, "大打印纸"));
            Assert.Equal("特别标准.rep", FrmD_选择网络报表样式.return_物理报表文件名(enum_FunType.发货单, "未知"));
            Assert.Equal("PriceTag.rep", FrmD_选择网络报表样式.return_物理报表文件名(enum_FunType.盘点报告, "大打印纸"));
        }

        [Fact]
        public void Ok_refuses_without_a_selection_or_a_confirmation_and_stays_open_when_the_write_fails()
        {
            // This subfolder is never created, so writing the file fails.
            global_Set.ReportPath = TempDir() + "缺少的文件夹" + Path.DirectorySeparatorChar;
            using (FrmD_选择网络报表样式 frm = Open(enum_FunType.发货单))
            {
                Assert.Contains("您还没有选择需要下载报表", Ui.Answer(() => Ui.Click(frm, "btn_Ok"), "OK").Single());
                Assert.Equal(DialogResult.None, frm.DialogResult);
                ClickTile(frm, "彩色");
                // Cancelling the confirmation leaves the form open.
                Ui.Answer(() => Ui.Click(frm, "btn_Ok"), "Cancel");
                Assert.Equal(DialogResult.None, frm.DialogResult);
                // OK confirms, and the failed write then raises a second box containing 发生错误点.
                // Last picks that second box, and the form stays open.
                Assert.Contains("发生错误点", Ui.Answer(() => Ui.Click(frm, "btn_Ok"), "OK", "OK").Last());
                Assert.Equal(DialogResult.None, frm.DialogResult);
            }
        }

        [Fact]
        public void Ticked_tags_filter_the_tiles_and_a_report_without_tags_or_preview_still_shows()
        {
            using (FrmD_选择网络报表样式 frm = Open(enum_FunType.发货单))
            {
                FlowLayoutPanel tags = Ui.Find<FlowLayoutPanel>(frm, "panel_标签");
                // Each tag appears once, even 发货单, which two reports carry. The tagless report
                // still gets a tile.
                Assert.Equal(new[] { "发货单", "彩色", "黑白" }, tags.Controls.OfType<CheckBox>().Select(c => c.Text));
                Assert.Equal(new[] { "彩色", "黑白", "无标签" }, Tiles(frm).Select(t => t._reportName));
                tags.Controls.OfType<CheckBox>().Single(c => c.Text == "黑白").Checked = true;
                // Ticking 黑白 keeps only reports with that tag and hides the tagless one.
                Assert.Equal(new[] { "黑白" }, Tiles(frm).Select(t => t._reportName));
                tags.Controls.OfType<CheckBox>().Single(c => c.Text == "彩色").Checked = true;
                // Ticking 彩色 as well shows reports with either tag, so ticks combine as or.
                Assert.Equal(new[] { "彩色", "黑白" }, Tiles(frm).Select(t => t._reportName));
            }
        }

        [Fact]
        public void EditReport_sets_the_printer_box_and_saves_the_template_as_a_new_file()
        {
            string dir = TempDir();
            File.WriteAllText(dir + "a.grf", Template);
            using (FrmI_EditReport frm = new FrmI_EditReport())
            {
                frm._reportPath = dir + "a.grf";
                frm.Show();
                // The printer setting command raises one box, which is answered OK.
                Ui.Answer(() => Menu(frm, "打印机设置ToolStripMenuItem").PerformClick(), "OK");
                SaveAs(() => Menu(frm, "anotherSaveMenuItem").PerformClick(), dir + "b.grf");
                // After save-as, the editor's current path follows the new file.
                Assert.Equal(dir + "b.grf", frm.currentReportFullPath);
                GridppReport saved = new GridppReportClass();
                Assert.True(saved.LoadFromFile(dir + "b.grf"));
                // In the saved copy, the datecn box now holds the default printer's name in place
                // of 旧打印机.
                Assert.Equal(new PrinterSettings().PrinterName, saved.ControlByName("datecn").AsStaticBox.Text);
                // Closing with unsaved changes asks whether to save first; No closes without
                // saving.
                Assert.Contains("是否需要先保存", Ui.Answer(() => frm.Close(), "No").Single());
            }
        }

        [Fact]
        public void EditReport_saves_a_new_template_as_its_designer_saves_it_and_cancel_keeps_it_open()
        {
            string dir = TempDir();
            using (FrmI_EditReport frm = new FrmI_EditReport())
            {
                // An empty path opens a new, unsaved template.
                frm._reportPath = "";
                frm.Show();
                // Yes on closing, then cancelling the save-as, keeps the window open.
                Assert.Equal(2, Ui.Answer(() => frm.Close(), "Yes", "Cancel").Count);
                Assert.True(frm.Visible);
                SaveAs(() => Menu(frm, "anotherSaveMenuItem").PerformClick(), dir + "new.grf");
                // Even an empty template is saved in the text form that begins with Object Report.
                Assert.StartsWith("Object Report", File.ReadAllText(dir + "new.grf"));
                TextBox text = Ui.Find<TextBox>(frm, "txt_模板");
                text.Text = Template;
                // Setting Text from code resets Modified to false, so it is set back by hand to
                // mark the text as edited.
                text.Modified = true;
                ToolStrip toolbar = Ui.Find<ToolStrip>(frm, "toolbar");
                // 保存 writes to new.grf, the path chosen by the earlier save-as.
                toolbar.Items.Cast<ToolStripItem>().Single(i => i.Text == "保存").PerformClick();
                Assert.Contains("旧打印机", File.ReadAllText(dir + "new.grf"));
                // Cancel on the close prompt keeps the window open; No then closes it.
                Ui.Answer(() => frm.Close(), "Cancel");
                Assert.True(frm.Visible);
                Ui.Answer(() => frm.Close(), "No");
                Assert.False(frm.Visible);
            }
        }
    }
}
