/*
 * Drives Frm_帐套 against a live database server: Open hands the form a ConnectMsg and shows it, and
 * Reconnect moves the shared connection in base_db.dbFunction to a named database. Each test calls
 * Db.Connect first. Each test puts the connection back on the test database before it ends, and
 * the first test also restores the saved 帐套 setting, because every test in the run shares that
 * connection.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Frame;
using Frame.Database;
using Xunit;

namespace Common.Tests
{
    /// <summary>
    /// Frm_帐套: lists the server's databases through master and reconnects to the chosen one.
    /// Other databases on the server come and go, so only the ones made here are asserted; each
    /// test ends on the test database.
    /// </summary>
    public class AccountSetTests
    {
        /// <summary>
        /// _conMsg is set before Show because showing the form already connects with it. The
        /// failed-password test sees its connection error inside Open.
        /// </summary>
        private static Frm_帐套 Open(ConnectMsg msg)
        {
            Frm_帐套 frm = new Frm_帐套();
            frm._conMsg = msg;
            frm.Show();
            return frm;
        }

        /// <summary>
        /// The name reaches IniConnect only through global_Set.sIniDataBase, so it must be set
        /// first. If the connection fails, the assertion message is dbFunction.sErrMsg.
        /// </summary>
        private static void Reconnect(string db)
        {
            global_Set.sIniDataBase = db;
            Assert.True(base_db.dbFunction.IniConnect(new ConnectMsg()), base_db.dbFunction.sErrMsg);
        }

        [Fact]
        public void 帐套_lists_the_databases_and_the_chosen_one_becomes_the_connection_and_the_setting_once_its_settings_load()
        {
            Db.Connect();
            // For a test database "t", other is "t_帐套" and empty is "t_空".
            string db = global_Set.sIniDataBase, other = db + "_帐套", empty = db + "_空";
            // "common" is only the default, used when no 帐套 setting is stored.
            string saved = CommonX.LoadReg("本机设置", "数据库", "帐套", "common");
            // The work moves to master because PostgreSQL will not copy a database used as a
            // template while a session is open on it. It will not drop the database in use either.
            Reconnect("master");
            base_db.dbFunction.ExecuteSQL("drop database if exists \"" + other + "\" with (force)");
            // other is a copy of the test database, so it has the settings table. empty, made
            // without a template, does not.
            base_db.dbFunction.ExecuteSQL("create database \"" + other + "\" template \"" + db + "\"");
            base_db.dbFunction.ExecuteSQL("drop database if exists \"" + empty + "\" with (force)");
            base_db.dbFunction.ExecuteSQL("create database \"" + empty + "\"");
            try
            {
                // A listed database without the settings table keeps neither the connection nor
                // the setting: closing goes back to the saved one.
                Reconnect(db);
                // empty comes first. After it the connection is back on db, so choosing other also
                // starts from the saved database.
                foreach (string chosen in new[] { empty, other })
                {
                    using (Frm_帐套 frm = Open(new ConnectMsg()))
                    {
                        // While the list is shown the form is connected to master, which is what
                        // lists the databases.
                        Assert.Equal("master", base_db.dbFunction.DbConnect1.Database);
                        DataGridView dgv = Ui.Find<DataGridView>(frm, "dgv_账套");
                        List<string> names = dgv.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["帐套名称"].Value).ToList();
                        Assert.Contains(db, names);
                        Assert.Contains(chosen, names);
                        Assert.DoesNotContain("master", names);
                        // Setting CurrentCell is how a row is chosen. names.IndexOf maps the name
                        // to its row.
                        dgv.CurrentCell = dgv.Rows[names.IndexOf(chosen)].Cells[0];
                        Ui.Click(frm, "btn_Ok");
                        Assert.Equal(chosen == other ? DialogResult.OK : DialogResult.Cancel, frm.DialogResult);
                        frm.Close();
                    }
                    Assert.Equal(chosen == other ? other : db, base_db.dbFunction.DbConnect1.Database);
                    Assert.Equal(chosen == other ? other : db, global_Set.sIniDataBase);
                    // LoadReg is given saved as its default, so a setting left unwritten reads
                    // back as saved.
                    Assert.Equal(chosen == other ? other : saved, CommonX.LoadReg("本机设置", "数据库", "帐套", saved));
                }
            }
            finally
            {
                // The order matters: the test reconnects to db before dropping, because after
                // choosing other the connection is on other.
                CommonX.SaveReg("本机设置", "数据库", "帐套", saved);
                Reconnect(db);
                base_db.dbFunction.ExecuteSQL("drop database if exists \"" + other + "\" with (force)");
                base_db.dbFunction.ExecuteSQL("drop database if exists \"" + empty + "\" with (force)");
            }
        }

        [Fact]
        public void 帐套_OK_without_a_row_stays_open_and_closing_goes_back_to_the_saved_database()
        {
            Db.Connect();
            string db = global_Set.sIniDataBase;
            using (Frm_帐套 frm = Open(new ConnectMsg()))
            {
                // A null CurrentCell means no row is chosen when OK is clicked.
                Ui.Find<DataGridView>(frm, "dgv_账套").CurrentCell = null;
                Ui.Click(frm, "btn_Ok");
                Assert.NotEqual(DialogResult.OK, frm.DialogResult);
                frm.Close();
            }
            // The form switched to master on opening, so this checks that closing it reconnects to
            // db.
            Assert.Equal(db, base_db.dbFunction.DbConnect1.Database);
        }

        [Fact]
        public void 帐套_failed_connection_asks_the_tool_password_and_only_the_right_one_opens_the_tool()
        {
            Db.Connect();
            string db = global_Set.sIniDataBase;
            try
            {
                // The password box is confirmed empty: a tool password "工具" is wrong, "" is right.
                foreach (string pwd in new[] { "工具", "" })
                {
                    global_Set.sDBToolPwd = pwd;
                    Frm_帐套 frm = null;
                    // The first "OK" answers the failure box and "确定" confirms the empty password
                    // box. A wrong tool password gets "OK" for MESSAGE_TEXT_1. The right one gets
                    // "关" for the box starting with 数据库工具 and then "OK" for MESSAGE_TEXT_2.
                    string[] answers = pwd == "" ? new[] { "OK", "确定", "关", "OK" } : new[] { "OK", "确定", "OK" };
                    List<string> seen = Ui.Answer(() => frm = Open(new ConnectMsg { sPassword = "错误" }), answers);
                    Assert.Equal(answers.Length, seen.Count);
                    Assert.Contains("打开数据库失败:", seen[0]);
                    Assert.Contains("INPUT_TYPE", seen[1]);
                    if (pwd == "")
                    {
                        Assert.StartsWith("数据库工具", seen[2]);
                        Assert.Contains("MESSAGE_TEXT_2", seen[3]);
                    }
                    else
                    {
                        Assert.Contains("MESSAGE_TEXT_1", seen[2]);
                    }
                    // The failed connection lists nothing.
                    Assert.Equal(0, Ui.Find<DataGridView>(frm, "dgv_账套").Rows.Count);
                    Assert.Contains("打开数据库失败:", Ui.Answer(() => frm.Close(), "OK", "取消")[0]);
                    frm.Dispose();
                }
            }
            finally
            {
                // The tool password is cleared and the connection restored, since each pass left
                // it failed.
                global_Set.sDBToolPwd = null;
                Reconnect(db);
            }
        }
    }
}
