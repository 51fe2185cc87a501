using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Common;
using Frame;
using Frame.Database;

namespace Example
{
    /// <summary>
    /// 宿主程序的部分：读本机设置、连接数据库、读服务器设置，然后按第一个参数打开库中的一个部分
    /// </summary>
    internal static class Program
    {
        private static readonly Dictionary<string, Action<string[]>> Parts = new Dictionary<string, Action<string[]>>
        {
            ["FrmD_提示选择"] = a =>
            {
                FrmD_提示选择 frm = new FrmD_提示选择();
                frm._strInfo = Arg(a, 0, "");
                frm._btnOk_text = Arg(a, 1, "");
                Console.WriteLine(frm.ShowDialog());
            },
            ["FrmD_整单提示"] = a =>
            {
                FrmD_整单提示 frm = new FrmD_整单提示();
                frm._dt = base_db.dbFunction.GetDataTable("select datname as 帐套 from pg_database where not datistemplate order by datname");
                frm._str_提示 = Arg(a, 0, "");
                frm._is_询问 = Arg(a, 1, "true") == "true";
                Console.WriteLine(frm.ShowDialog());
            },
            ["FrmD_InputLib"] = a =>
            {
                FrmD_InputLib frm = new FrmD_InputLib();
                frm._strOperatorType = Arg(a, 0, "");
                if (a.Length > 1)
                {
                    Parameters.os_Lib oss = Parameters.biz_Lib.Query_osByCond("仓库名称=@仓库名称", "@仓库名称", a[1]);
                    frm._oLib = oss != null && oss.objs.Length > 0 ? oss.objs[0] : null;
                }
                Console.WriteLine(frm.ShowDialog());
                if (frm.DialogResult == DialogResult.OK)
                {
                    Console.WriteLine("仓库ID=" + frm._oLib.仓库ID + " 仓库名称=" + frm._oLib.仓库名称 + " 图片编号=" + frm._oLib.图片编号
                        + " 备注=" + frm._oLib.备注 + " 已停用=" + frm._oLib.已停用);
                }
            },
        };

        private static string Arg(string[] a, int i, string defaultValue)
        {
            return a.Length > i ? a[i] : defaultValue;
        }

        [STAThread]
        private static int Main(string[] args)
        {
            if (args.Length == 0 || !Parts.ContainsKey(args[0]))
            {
                Console.WriteLine("用法: Example PART [ARGS...]，PART 为:");
                foreach (string name in Parts.Keys)
                {
                    Console.WriteLine("  " + name);
                }
                return args.Length == 0 ? 0 : 2;
            }
            Application.EnableVisualStyles();
            global_Set.LoadAll_LocalSetting();
            if (!base_db.dbFunction.IniConnect(new ConnectMsg()) || !global_Set.LoadAll_ServerSetting())
            {
                Console.WriteLine("连接数据库失败: " + base_db.dbFunction.sErrMsg);
                return 1;
            }
            string[] rest = new string[args.Length - 1];
            Array.Copy(args, 1, rest, 0, rest.Length);
            Parts[args[0]](rest);
            return 0;
        }
    }
}
