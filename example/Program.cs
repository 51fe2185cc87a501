using System;
using System.Collections.Generic;
using System.Data;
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
            ["testSomething"] = a =>
            {
                Console.WriteLine("dai_ma_right: " + testSomething.dai_ma_right());
                try
                {
                    Console.WriteLine("getNow_RRQQ: " + testSomething.getNow_RRQQ().ToString("yyyy-MM-dd HH:mm:ss"));
                }
                catch (Exception ex)
                {
                    Console.WriteLine("getNow_RRQQ: " + ex.GetType().Name + ": " + ex.Message);
                }
            },
            ["DateInterval"] = a =>
            {
                Form host = new Form { Text = "DateInterval", ClientSize = new System.Drawing.Size(430, 80) };
                DateInterval di = new DateInterval { Location = new System.Drawing.Point(10, 10) };
                if (a.Length > 0)
                {
                    di._CurrentDate = DateTime.Parse(a[0]);
                }
                di._IsHorizontal = Arg(a, 1, "true") == "true";
                di.ValueChanged += () => Console.WriteLine(di._strBeginDate + " 至 " + di._strEndDate);
                host.Controls.Add(di);
                Application.Run(host);
            },
            ["FrmD_ChooseDays"] = a =>
            {
                FrmD_ChooseDays frm = new FrmD_ChooseDays();
                if (a.Length > 1)
                {
                    frm._dtFrom = DateTime.Parse(a[0]);
                    frm._dtTo = DateTime.Parse(a[1]);
                }
                Console.WriteLine(frm.ShowDialog() + " " + frm._dtFrom.ToString("yyyy-MM-dd") + " 至 " + frm._dtTo.ToString("yyyy-MM-dd"));
            },
            ["MagicQuery"] = a =>
            {
                // 宿主的表格：列带数据库列名、类型和格式；每次查询事件按 getWhere() 重新读表
                DataGridView dgv = new DataGridView { Dock = DockStyle.Fill, AutoGenerateColumns = false, ReadOnly = true, AllowUserToAddRows = false };
                Action<string, Type, string> col = (name, type, format) =>
                {
                    DataGridViewTextBoxColumn c = new DataGridViewTextBoxColumn { Name = name, HeaderText = name, DataPropertyName = name, ValueType = type };
                    c.DefaultCellStyle.Format = format;
                    dgv.Columns.Add(c);
                };
                col("编号", typeof(int), "");
                col("名称", typeof(string), "");
                col("数量", typeof(int), "");
                col("金额", typeof(decimal), "N2");
                col("日期", typeof(DateTime), "yyyy-MM-dd");
                MagicQuery mq = new MagicQuery { Dock = DockStyle.Left, Width = 300, NoShowColumns = "编号" };
                mq.dgv_Using = dgv;
                mq.refresh_Dgv所有列();
                MagicQuery.NewCondQueryHanlder reload = () =>
                {
                    Console.WriteLine("where " + mq.getWhere());
                    DataTable dt = base_db.dbFunction.GetDataTable("select 编号, 名称, 数量, 金额, 日期 from 查询示例 where " + mq.getWhere() + " order by 编号");
                    dgv.DataSource = dt;
                    Console.WriteLine(dt.Rows.Count + " 行");
                };
                mq.MagicQuery查询事件 += reload;
                reload();
                Form host = new Form { Text = "MagicQuery", Width = 800, Height = 400 };
                host.Controls.Add(dgv);
                host.Controls.Add(mq);
                Application.Run(host);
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
            ["FrmD_ChooseMyCombox"] = a =>
            {
                FrmD_ChooseMyCombox frm = new FrmD_ChooseMyCombox();
                frm.myTitle = Arg(a, 0, "");
                DataTable dt = new DataTable();
                dt.Columns.Add("属性");
                for (int i = 1; i < a.Length; i++)
                {
                    dt.Rows.Add(a[i]);
                }
                frm.mycombox.DataSource = dt;
                DialogResult r = frm.ShowDialog();
                Console.WriteLine(r == DialogResult.OK ? "OK " + frm.mycombox.Text : r.ToString());
            },
            ["FrmD_EditTiaoMa"] = a =>
            {
                FrmD_EditTiaoMa frm = new FrmD_EditTiaoMa();
                frm.txt_Hide.Text = Arg(a, 0, "");
                DialogResult r = frm.ShowDialog();
                Console.WriteLine(r == DialogResult.OK ? "OK " + frm.txt_Hide.Text : r.ToString());
            },
            ["FrmD_设置查询方式"] = a =>
            {
                FrmD_设置查询方式 frm = new FrmD_设置查询方式();
                Console.WriteLine(frm.ShowDialog());
                Console.WriteLine("查询方式=" + frm._queryStyle + " 查询模式=" + frm._str_查询模式 + " 启用条码包含功能=" + global_Set.is_启用条码包含功能);
            },
            ["FrmD_GoodType"] = a =>
            {
                // 新增 [上级名称] / 修改 名称；确定后由宿主保存对话框交回的分类
                FrmD_GoodType frm = new FrmD_GoodType();
                Parameters.o_GoodsType o = a.Length > 1 ? Parameters.biz_GoodsType.Query_oByCond("名称=@名称", "@名称", a[1]) : null;
                frm._isNew = Arg(a, 0, "新增") != "修改";
                frm._ParentType = frm._isNew ? o : null;
                frm._EditTypeID = o != null ? o.分类ID : 0;
                Console.WriteLine(frm.ShowDialog());
                if (frm.DialogResult == DialogResult.OK)
                {
                    o = frm._oGoodsType;
                    Console.WriteLine((frm._isNew ? Parameters.biz_GoodsType.Add(o) : Parameters.biz_GoodsType.Modify(o)) + " 分类ID=" + o.分类ID
                        + " 分类编号=" + o.分类编号 + " 名称=" + o.名称 + " 上级ID=" + o.上级ID + " 序号=" + o.序号);
                }
            },
            ["FrmD_SelectGoodsType"] = a =>
            {
                FrmD_SelectGoodsType frm = new FrmD_SelectGoodsType();
                frm._CheckBoxes = Arg(a, 0, "") == "multi";
                Console.WriteLine(frm.ShowDialog());
                if (frm.DialogResult == DialogResult.OK)
                {
                    Console.WriteLine(frm._CheckBoxes ? "分类编号=" + frm._GoodTypeNums
                        : "分类编号=" + frm._oGoodsType.分类编号 + " 名称=" + frm._oGoodsType.名称 + " 全路径名=" + frm._GoodsTypeName);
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
