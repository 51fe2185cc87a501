/*
 * Exercises the warehouse input dialog against the test database. Each test connects through
 * Db.Connect, opens the form through Open, drives its controls by name, and checks both the dialog
 * result and the stored 仓库 row. Refused saves are observed through Ui.Answer, which records the
 * message box text and clicks OK so that the click can return. All tests share one database, so
 * the assertions depend on the names 一号库, 甲库 and 乙库 appearing only in the test that adds them.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Frame.Database;
using Parameters;
using Xunit;

namespace Common.Tests
{
    /// <summary>
    /// FrmD_InputLib: adds and edits a warehouse.
    /// </summary>
    public class LibTests
    {
        /// <summary>
        /// The operation type and record are set before Show, so the form sees them while it loads.
        /// A null name leaves the name box as the form filled it, which lets the edit case check
        /// the loaded values.
        /// </summary>
        private static FrmD_InputLib Open(string operatorType, o_Lib oLib, string name)
        {
            FrmD_InputLib frm = new FrmD_InputLib();
            frm._strOperatorType = operatorType;
            frm._oLib = oLib;
            frm.Show();
            if (name != null)
            {
                Ui.Find<TextBox>(frm, "txt_仓库名称").Text = name;
            }
            return frm;
        }

        /// <summary>
        /// Reads the four columns back in a fixed order so that a test can compare the whole row as
        /// one array. Rows[0] throws if no row has that id.
        /// </summary>
        private static DataRow Row(int id)
        {
            return base_db.dbFunction.GetDataTable("select 仓库名称, 图片编号, 备注, 已停用 from 仓库 where 仓库ID=@id", "@id", id).Rows[0];
        }

        [Fact]
        public void InputLib_adds_a_warehouse_and_edits_its_name_keeping_the_record()
        {
            Db.Connect();
            int id;
            using (FrmD_InputLib frm = Open("新增", null, "一号库"))
            {
                Ui.Find<TextBox>(frm, "txt_备注").Text = "东门";
                // Index 2 is stored as 图片编号 "3" below, and the edit form maps it back to index 2,
                // so the stored number is the index plus one.
                Ui.Find<ComboBox>(frm, "cb_仓库图片").SelectedIndex = 2;
                Ui.Click(frm, "btn_Ok");
                Assert.Equal(DialogResult.OK, frm.DialogResult);
                // After OK the form holds the record it created, and its new 仓库ID is the test's
                // only handle to the row.
                id = frm._oLib.仓库ID;
            }
            // The array comparison also checks value types: the picture number is a string and 已停用
            // is 0 for a new warehouse.
            Assert.Equal(new object[] { "一号库", "3", "东门", 0 }, Row(id).ItemArray);

            // Reloads the record from the table so that the edit dialog starts from the stored
            // values.
            o_Lib oLib = biz_Lib.Query_osByCond("select * from 仓库 where 仓库ID=" + id).objs.Single();
            using (FrmD_InputLib frm = Open("修改", oLib, null))
            {
                Assert.Equal("一号库", Ui.Find<TextBox>(frm, "txt_仓库名称").Text);
                Assert.Equal(2, Ui.Find<ComboBox>(frm, "cb_仓库图片").SelectedIndex);
                Ui.Find<TextBox>(frm, "txt_仓库名称").Text = "总库";
                Ui.Click(frm, "btn_Ok");
                Assert.Equal(DialogResult.OK, frm.DialogResult);
                // Editing updates the passed-in object in place rather than replacing it.
                Assert.Same(oLib, frm._oLib);
            }
            Assert.Equal(new object[] { "总库", "3", "东门", 0 }, Row(id).ItemArray);
        }

        [Fact]
        public void InputLib_refuses_without_operation_type_an_empty_name_and_a_duplicate_name()
        {
            Db.Connect();
            // An empty operation type shows the permission message and disables the whole input
            // panel.
            using (FrmD_InputLib frm = Open("", null, null))
            {
                Assert.Equal("请联系管理员添加操作权限！", Ui.Find<Label>(frm, "lb_Msg").Text);
                Assert.False(Ui.Find<Panel>(frm, "panel_Main").Enabled);
            }
            Assert.True(biz_Lib.Add(new o_Lib { 仓库名称 = "甲库" }));
            // A name made only of spaces counts as empty.
            using (FrmD_InputLib frm = Open("新增", null, "  "))
            {
                // Single fails if the save opened no message box or more than one.
                Assert.Contains("仓库名称不能为空！", Ui.Answer(() => Ui.Click(frm, "btn_Ok"), "OK").Single());
                Ui.Find<TextBox>(frm, "txt_仓库名称").Text = "甲库";
                Assert.Contains("此仓库名称已存在！", Ui.Answer(() => Ui.Click(frm, "btn_Ok"), "OK").Single());
                Assert.NotEqual(DialogResult.OK, frm.DialogResult);
            }
            // The count stays 1, so neither refused save wrote a row.
            Assert.Equal(1L, base_db.dbFunction.ExecuteScalar("select count(*) from 仓库 where 仓库名称=@n", "@n", "甲库"));
        }

        [Fact]
        public void InputLib_refuses_to_disable_a_warehouse_that_holds_stock()
        {
            Db.Connect();
            o_Lib oLib = new o_Lib { 仓库名称 = "乙库" };
            Assert.True(biz_Lib.Add(oLib));
            // A stock row for 商品ID 1 ties the new warehouse to existing stock.
            base_db.dbFunction.ExecuteSQL("insert into 现存量 (商品ID, 仓库ID, 数量) values (1, @仓库ID, 5)", "@仓库ID", oLib.仓库ID);
            using (FrmD_InputLib frm = Open("修改", oLib, null))
            {
                Ui.Find<CheckBox>(frm, "chk_已停用").Checked = true;
                Assert.Contains("此仓库已被使用，修改、删除、作废仓库失败！", Ui.Answer(() => Ui.Click(frm, "btn_Ok"), "OK").Single());
                Assert.NotEqual(DialogResult.OK, frm.DialogResult);
            }
            Assert.Equal(0, Row(oLib.仓库ID)["已停用"]);

            // Removing the stock row is what lets the same change succeed.
            base_db.dbFunction.ExecuteSQL("delete from 现存量 where 仓库ID=@仓库ID", "@仓库ID", oLib.仓库ID);
            using (FrmD_InputLib frm = Open("修改", oLib, null))
            {
                Ui.Find<CheckBox>(frm, "chk_已停用").Checked = true;
                Ui.Click(frm, "btn_Ok");
                Assert.Equal(DialogResult.OK, frm.DialogResult);
            }
            Assert.Equal(1, Row(oLib.仓库ID)["已停用"]);
        }
    }
}
