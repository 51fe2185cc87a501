using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Frame;
using Frame.Database;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Common.Tests
{
    /// <summary>
    /// Connects once to the fresh test database that test.sh made from db/schema.sql.
    /// </summary>
    public static class Db
    {
        private static bool _connected;

        public static void Connect()
        {
            if (_connected)
            {
                return;
            }
            global_Set.sIniDataBase = Environment.GetEnvironmentVariable("COMMON_TEST_DB") ?? "common_test";
            Assert.True(base_db.dbFunction.IniConnect(new ConnectMsg()), base_db.dbFunction.sErrMsg);
            Assert.True(global_Set.LoadAll_ServerSetting(), base_db.dbFunction.sErrMsg);
            _connected = true;
        }
    }

    /// <summary>
    /// Drives a dialog as its caller does, and answers the message boxes and nested dialogs that a
    /// step opens: a WinForms timer finds the newest open window that the test did not open, records
    /// its text and clicks the button asked for.
    /// </summary>
    public static class Ui
    {
        public static readonly List<string> Seen = new List<string>();

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        public static void Click(Control parent, string name)
        {
            Find<Button>(parent, name).PerformClick();
        }

        /// <summary>
        /// Runs the step; when a dialog of type T opens, acts on it.
        /// </summary>
        public static void InSub<T>(Action step, Action<T> act) where T : Form
        {
            Timer t = new Timer { Interval = 50 };
            t.Tick += (s, e) =>
            {
                T sub = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (sub == null)
                {
                    return;
                }
                t.Stop();
                act(sub);
            };
            t.Start();
            step();
            t.Dispose();
        }

        /// <summary>
        /// Runs the step; each window it opens is answered with the next of the button texts given.
        /// Returns the texts of the windows seen.
        /// </summary>
        public static List<string> Answer(Action step, params string[] buttons)
        {
            Seen.Clear();
            HashSet<Form> before = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            Queue<string> answers = new Queue<string>(buttons);
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => !before.Contains(f) && f.Visible);
                if (top == null || answers.Count == 0)
                {
                    return;
                }
                before.Add(top);
                Seen.Add(TextOf(top));
                string text = answers.Dequeue();
                Button b = AllControls(top).OfType<Button>().FirstOrDefault(x => x.Text.Replace("&", "").StartsWith(text));
                if (b != null)
                {
                    b.PerformClick();
                }
                else
                {
                    top.Close();
                }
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
            return new List<string>(Seen);
        }

        private static string TextOf(Form f)
        {
            // Mono's message box draws its text; it keeps it in a private field.
            FieldInfo fi = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            string text = fi != null ? (string)fi.GetValue(f) : string.Join("\n", AllControls(f).OfType<Label>().Select(l => l.Text));
            return f.Text + "\n" + text;
        }

        private static IEnumerable<Control> AllControls(Control c)
        {
            foreach (Control child in c.Controls)
            {
                yield return child;
                foreach (Control x in AllControls(child))
                {
                    yield return x;
                }
            }
        }
    }
}
