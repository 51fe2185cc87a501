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
            ["FrmD_选择批次"] = a =>
            {
                FrmD_选择批次 frm = new FrmD_选择批次();
                frm.goods = Parameters.biz_Goods.Get_o("品名=@品名", "@品名", Arg(a, 0, ""));
                if (a.Length > 2)
                {
                    frm.int_仓库ID = Parameters.biz_Lib.Query_osByCond("仓库名称=@仓库名称", "@仓库名称", a[1]).objs[0].仓库ID;
                }
                frm.deci_拆分数量 = decimal.Parse(a[a.Length - 1]);
                Console.WriteLine(frm.ShowDialog() == DialogResult.OK ? "OK 库存ID=" + frm.int_库存ID : "Cancel");
            },
            ["FrmD_rec_NowLib_serial"] = a =>
            {
                FrmD_rec_NowLib_serial frm = new FrmD_rec_NowLib_serial();
                frm.str_序列号 = Arg(a, 0, "");
                frm.str_备注 = (string)base_db.dbFunction.ExecuteScalar("select 备注 from 现存量序列号 where 序列号=@序列号", "@序列号", frm.str_序列号) ?? "";
                Console.WriteLine(frm.ShowDialog());
                Console.WriteLine("备注=" + base_db.dbFunction.ExecuteScalar("select 备注 from 现存量序列号 where 序列号=@序列号", "@序列号", frm.str_序列号));
            },
            ["FrmD_成本调价"] = a =>
            {
                global_Set.sNowOperatorName = "管理员";
                FrmD_成本调价 frm = new FrmD_成本调价();
                frm._oGoods = Parameters.biz_Goods.Get_o("品名=@品名", "@品名", Arg(a, 0, ""));
                frm._进价 = frm._oGoods.进价.ToString("0.####");
                Console.WriteLine(frm.ShowDialog());
                Parameters.o_Goods o = Parameters.biz_Goods.Get_o("商品ID=@商品ID", "@商品ID", frm._oGoods.商品ID);
                Console.WriteLine("进价=" + o.进价.ToString("0.####") + " 库存总金额=" + o.库存总金额.ToString("0.00"));
            },
            ["FrmD_Goods条码批量生成"] = a =>
            {
                // 宿主当前显示的商品：参数中的品名，没有参数时全部商品
                List<Parameters.o_Goods> shown = new List<Parameters.o_Goods>(Parameters.biz_Goods.QueryBy条码("").objs);
                FrmD_Goods条码批量生成 frm = new FrmD_Goods条码批量生成();
                frm.list_goods = a.Length == 0 ? shown : shown.FindAll(g => Array.IndexOf(a, g.品名) >= 0);
                Console.WriteLine(frm.ShowDialog());
                foreach (Parameters.o_Goods g in Parameters.biz_Goods.QueryBy条码("select * from 商品 order by 商品ID").objs)
                {
                    Console.WriteLine(g.商品ID + " " + g.品名 + " " + g.条码);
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
