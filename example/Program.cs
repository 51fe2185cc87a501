/*
 * Runs one library dialog, control or check, picked by the first command-line argument. Main
 * prints the part names for a missing or unknown name; otherwise it loads local settings, connects
 * to the database, loads server settings, logs in as 管理员 and installs an Interaction, then runs
 * the part with the remaining arguments. Each entry in Parts fills a form's fields from those
 * arguments, often looking records up by name through the Parameters.biz_* queries, then shows it
 * modally or under Application.Run. It then prints the dialog result and the values read back
 * afterwards. Arg supplies defaults for missing positional arguments, and SplitOrMerge and
 * BatchGrid hold the setup that some parts share.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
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
        /// <summary>
        /// Keys must match args[0] exactly, including case; each action receives the arguments
        /// after the part name, so a[0] is the first argument after it.
        /// </summary>
        private static readonly Dictionary<string, Action<string[]>> Parts = new Dictionary<string, Action<string[]>>
        {
            ["FrmD_提示选择"] = a =>
            {
                FrmD_提示选择 frm = new FrmD_提示选择();
                // Missing arguments fall back to empty strings, so the part runs with no arguments
                // at all.
                frm._strInfo = Arg(a, 0, "");
                frm._btnOk_text = Arg(a, 1, "");
                Console.WriteLine(frm.ShowDialog());
            },
            ["FrmD_整单提示"] = a =>
            {
                FrmD_整单提示 frm = new FrmD_整单提示();
                // Fills the form's table from the PostgreSQL catalogue: every non-template
                // database name, sorted, in one column titled 帐套.
                frm._dt = base_db.dbFunction.GetDataTable("select datname as 帐套 from pg_database where not datistemplate order by datname");
                frm._str_提示 = Arg(a, 0, "");
                // Only the exact lowercase text "true" counts as true; "True" or "1" gives false,
                // and an omitted argument gives true.
                frm._is_询问 = Arg(a, 1, "true") == "true";
                Console.WriteLine(frm.ShowDialog());
            },
            ["testSomething"] = a =>
            {
                Console.WriteLine("dai_ma_right: " + testSomething.dai_ma_right());
                // The exception from getNow_RRQQ is caught and printed by type and message, so the
                // first line still appears and the process ends normally.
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
                    // DateTime.Parse follows the current culture; text it cannot read throws
                    // FormatException, which is not caught here.
                    di._CurrentDate = DateTime.Parse(a[0]);
                }
                // Orientation is the second argument, so it can be set only after a date is given;
                // when omitted the control is horizontal.
                di._IsHorizontal = Arg(a, 1, "true") == "true";
                // Prints the begin and end strings each time the control raises ValueChanged.
                di.ValueChanged += () => Console.WriteLine(di._strBeginDate + " 至 " + di._strEndDate);
                host.Controls.Add(di);
                // Blocks until the host window closes; the ValueChanged output appears while it is
                // open.
                Application.Run(host);
            },
            ["FrmD_ChooseDays"] = a =>
            {
                FrmD_ChooseDays frm = new FrmD_ChooseDays();
                // The range is replaced only when both dates are given; a single date argument is
                // ignored and the form keeps its own defaults.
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
                // Because AutoGenerateColumns is off, each column sets DataPropertyName to the
                // same name as the table column, which is how the DataTable from reload binds to
                // it.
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
                // Runs after the five columns exist and dgv_Using is set, so the call has the grid
                // and its columns to work from.
                mq.refresh_Dgv所有列();
                MagicQuery.NewCondQueryHanlder reload = () =>
                {
                    Console.WriteLine("where " + mq.getWhere());
                    // The WHERE text from getWhere is placed straight into the SQL, and the new
                    // DataTable replaces the grid's DataSource on every query event.
                    DataTable dt = base_db.dbFunction.GetDataTable("select 编号, 名称, 数量, 金额, 日期 from 查询示例 where " + mq.getWhere() + " order by 编号");
                    dgv.DataSource = dt;
                    Console.WriteLine(dt.Rows.Count + " 行");
                };
                mq.MagicQuery查询事件 += reload;
                // One direct call fills the grid before the user triggers any query event.
                reload();
                Form host = new Form { Text = "MagicQuery", Width = 800, Height = 400 };
                host.Controls.Add(dgv);
                // The grid is added before the panel because WinForms docks controls in reverse
                // z-order: the left-docked panel takes its 300 pixels first, and the Fill grid
                // gets the rest.
                host.Controls.Add(mq);
                Application.Run(host);
            },
            ["FrmD_InputLib"] = a =>
            {
                FrmD_InputLib frm = new FrmD_InputLib();
                frm._strOperatorType = Arg(a, 0, "");
                if (a.Length > 1)
                {
                    // Looks the warehouse up by name with a bound parameter; a null or empty
                    // result leaves _oLib null, so the form opens without a record.
                    Parameters.os_Lib oss = Parameters.biz_Lib.Query_osByCond("仓库名称=@仓库名称", "@仓库名称", a[1]);
                    frm._oLib = oss != null && oss.objs.Length > 0 ? oss.objs[0] : null;
                }
                Console.WriteLine(frm.ShowDialog());
                if (frm.DialogResult == DialogResult.OK)
                {
                    // Reads the record the form holds after OK, which can be one the form created
                    // rather than the one passed in.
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
                // Index 0 is the title, so each later argument becomes one row of the single
                // column 属性; for example 颜色 红 蓝 gives title 颜色 and two rows.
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
                // The first argument seeds the hidden text box, and the same box is read back
                // after OK as the result.
                frm.txt_Hide.Text = Arg(a, 0, "");
                DialogResult r = frm.ShowDialog();
                Console.WriteLine(r == DialogResult.OK ? "OK " + frm.txt_Hide.Text : r.ToString());
            },
            ["FrmD_设置查询方式"] = a =>
            {
                FrmD_设置查询方式 frm = new FrmD_设置查询方式();
                Console.WriteLine(frm.ShowDialog());
                // Reads global_Set.is_启用条码包含功能 after the dialog closes, so the printout shows the
                // setting as the dialog left it.
                Console.WriteLine("查询方式=" + frm._queryStyle + " 查询模式=" + frm._str_查询模式 + " 启用条码包含功能=" + global_Set.is_启用条码包含功能);
            },
            ["FrmD_CustomerTree"] = a =>
            {
                // 宿主按名称取分类（上级或要改名的），确定后由宿主存入数据库
                Parameters.o_CustomerTree oByName = a.Length > 1 ? Parameters.biz_CustomerTree.Query_oByCond("名称=@名称", "@名称", a[1]) : null;
                FrmD_CustomerTree frm = new FrmD_CustomerTree();
                // Only the exact text 修改 edits. Then the named category supplies _EditTypeID, or 0
                // when none is found. Otherwise it is the parent of a new category, or null for
                // none.
                if (Arg(a, 0, "") == "修改")
                {
                    frm._isNew = false;
                    frm._EditTypeID = oByName == null ? 0 : oByName.分类ID;
                }
                else
                {
                    frm._ParentType = oByName;
                }
                Console.WriteLine(frm.ShowDialog());
                if (frm.DialogResult == DialogResult.OK)
                {
                    Parameters.o_CustomerTree o = frm._oCustomerTree;
                    // The dialog only returns the category object; this line chooses Add or Modify
                    // by _isNew, and a failure message comes from sErrMsg.
                    bool ok = frm._isNew ? Parameters.biz_CustomerTree.Add(o) : Parameters.biz_CustomerTree.Modify(o);
                    Console.WriteLine((ok ? "已保存" : "保存失败: " + base_db.dbFunction.sErrMsg) + " 分类ID=" + o.分类ID + " 上级ID=" + o.上级ID
                        + " 名称=" + o.名称 + " 分类编号=" + o.分类编号);
                }
            },
            ["FrmD_SelectCustomerTree"] = a =>
            {
                // multi：勾选多个；boiled：对话框不关，每次确定打印一次；edit：右键可新增、修改分类；其余参数为预先勾选的分类编号
                FrmD_SelectCustomerTree frm = new FrmD_SelectCustomerTree();
                // The three flag words are detected anywhere in the argument list, so their order
                // does not matter.
                frm._CheckBoxes = Array.IndexOf(a, "multi") >= 0;
                frm._is注册事件 = Array.IndexOf(a, "boiled") >= 0;
                frm._CanEditTree = Array.IndexOf(a, "edit") >= 0;
                // Array.Find takes only the first argument that is not a flag: multi 01 02 sets
                // _CustomerTreeNums to 01 and ignores 02; with no such argument it is empty.
                frm._CustomerTreeNums = Array.Find(a, x => x != "multi" && x != "boiled" && x != "edit") ?? "";
                // In multi mode prints the checked numbers; otherwise prints the single selected
                // category's number with the name from _CustomerTreeName.
                Action print = () => Console.WriteLine(frm._CheckBoxes ? frm._CustomerTreeNums : frm._oCustomerTree.分类编号 + " " + frm._CustomerTreeName);
                // Boiled prints once per confirmation while the dialog stays open; if the dialog
                // later ends with OK, the selection is printed once more.
                frm.Boiled += sender => print();
                Console.WriteLine(frm.ShowDialog());
                if (frm.DialogResult == DialogResult.OK)
                {
                    print();
                }
            },
            ["FrmD_InputEmployee"] = a =>
            {
                FrmD_InputEmployee frm = new FrmD_InputEmployee();
                frm._strOperatorType = Arg(a, 0, "");
                if (a.Length > 1)
                {
                    Parameters.os_Employee oss = Parameters.biz_Employee.Query_osByCond("姓名=@姓名", "@姓名", a[1]);
                    frm._oEmployee = oss != null && oss.objs.Length > 0 ? oss.objs[0] : null;
                }
                Console.WriteLine(frm.ShowDialog());
                if (frm.DialogResult == DialogResult.OK)
                {
                    Parameters.o_Employee o = frm._oEmployee;
                    Console.WriteLine("员工ID=" + o.员工ID + " 姓名=" + o.姓名 + " 性别=" + o.性别 + " 出生日期=" + o.出生日期.ToString("yyyy-MM-dd")
                        + " 提成比例=" + o.提成比例 + " 采购/销售/库存=" + o.采购管理权 + o.销售管理权 + o.库存管理权 + " 本机业务员ID=" + global_Set.str_本机业务员ID);
                    // Counts the Piao_Out rows whose 销售员 equals the employee's name, using a bound
                    // parameter.
                    Console.WriteLine("销售员为" + o.姓名 + "的票: " + base_db.dbFunction.ExecuteScalar("select count(*) from Piao_Out where 销售员=@姓名", "@姓名", o.姓名));
                }
            },
            ["FrmD_InputJingYing"] = a =>
            {
                FrmD_InputJingYing frm = new FrmD_InputJingYing();
                frm._strOperatorType = Arg(a, 0, "");
                // Only 修改 looks a record up by the second argument's name; any other operation
                // uses the second argument as _ShouRuZhiChu, defaulting to 支出.
                if (frm._strOperatorType == "修改")
                {
                    Parameters.os_Finance_JingYing oss = Parameters.biz_Finance_JingYing.Query_osByCond("名称=@名称", "@名称", Arg(a, 1, ""));
                    frm._oJingYing = oss != null && oss.objs.Length > 0 ? oss.objs[0] : null;
                }
                else
                {
                    frm._ShouRuZhiChu = Arg(a, 1, "支出");
                }
                Console.WriteLine(frm.ShowDialog());
                if (frm.DialogResult == DialogResult.OK)
                {
                    Console.WriteLine("经营分类ID=" + frm._oJingYing.经营分类ID + " 名称=" + frm._oJingYing.名称 + " 备注=" + frm._oJingYing.备注
                        + " 收入或支出=" + frm._oJingYing.收入或支出 + " 是否统计为费用=" + frm._oJingYing.是否统计为费用);
                }
            },
            ["FrmD_InputZiChan"] = a =>
            {
                FrmD_InputZiChan frm = new FrmD_InputZiChan();
                frm._strOperatorType = Arg(a, 0, "");
                if (a.Length > 1)
                {
                    Parameters.os_Finance_ZiChan oss = Parameters.biz_Finance_ZiChan.Query_osByCond("名称=@名称", "@名称", a[1]);
                    frm._oFinance_ZiChan = oss != null && oss.objs.Length > 0 ? oss.objs[0] : null;
                }
                Console.WriteLine(frm.ShowDialog());
                if (frm.DialogResult == DialogResult.OK)
                {
                    Console.WriteLine("资产分类ID=" + frm._oFinance_ZiChan.资产分类ID + " 名称=" + frm._oFinance_ZiChan.名称 + " 备注=" + frm._oFinance_ZiChan.备注
                        + " 金额=" + frm._oFinance_ZiChan.金额 + " 停用=" + frm._oFinance_ZiChan.停用 + " 图片编号=" + frm._oFinance_ZiChan.图片编号);
                }
            },
            ["FrmD_选择网络报表样式"] = a =>
            {
                // 宿主从报表服务取可下载的报表；这里的替身服务读 FOLDER 里的报表
                FrmD_选择网络报表样式 frm = new FrmD_选择网络报表样式();
                // Enum.Parse needs an exact member name of enum_FunType, default 发货单; an unknown
                // name throws ArgumentException.
                frm._type = (Frame.Service1.Web1.enum_FunType)Enum.Parse(typeof(Frame.Service1.Web1.enum_FunType), Arg(a, 0, "发货单"));
                // The service's Url is set from the second argument, default example/报表, and its
                // Get_Reports result is handed to the form before it is shown.
                frm._osReports = new Frame.Service1.Web1.Service1 { Url = Arg(a, 1, "example/报表") }.Get_Reports();
                // Makes sure ReportPath exists before the dialog runs; CreateDirectory does
                // nothing when the folder is already there.
                System.IO.Directory.CreateDirectory(global_Set.ReportPath);
                Console.WriteLine(frm.ShowDialog());
                if (frm.DialogResult == DialogResult.OK)
                {
                    // Builds the path from ReportPath and the file name return_物理报表文件名 gives for
                    // the chosen type and the fixed style 详细发货; FileInfo.Length throws
                    // FileNotFoundException if that file does not exist.
                    string file = global_Set.ReportPath + FrmD_选择网络报表样式.return_物理报表文件名(frm._type, "详细发货");
                    Console.WriteLine(file + " " + new System.IO.FileInfo(file).Length + " 字节");
                }
            },
            ["FrmI_EditReport"] = a =>
            {
                FrmI_EditReport frm = new FrmI_EditReport();
                frm._reportPath = Arg(a, 0, "");
                frm.ShowDialog();
                Console.WriteLine("currentReportFullPath=" + frm.currentReportFullPath);
            },
            ["Frm_帐套"] = a =>
            {
                Frm_帐套 frm = new Frm_帐套();
                frm._conMsg = new ConnectMsg();
                Console.WriteLine(frm.ShowDialog());
                // Prints the database the shared connection now uses next to sIniDataBase, so a
                // switch made in the dialog shows up here.
                Console.WriteLine("连接的数据库=" + base_db.dbFunction.DbConnect1.Database + " 帐套=" + global_Set.sIniDataBase);
            },
            ["FrmD_GoodType"] = a =>
            {
                // 新增 [上级名称] / 修改 名称；确定后由宿主保存对话框交回的分类
                FrmD_GoodType frm = new FrmD_GoodType();
                Parameters.o_GoodsType o = a.Length > 1 ? Parameters.biz_GoodsType.Query_oByCond("名称=@名称", "@名称", a[1]) : null;
                // Any first argument other than 修改, or none, means new; the found category becomes
                // the parent only when new, yet its ID fills _EditTypeID in either mode.
                frm._isNew = Arg(a, 0, "新增") != "修改";
                frm._ParentType = frm._isNew ? o : null;
                frm._EditTypeID = o != null ? o.分类ID : 0;
                Console.WriteLine(frm.ShowDialog());
                if (frm.DialogResult == DialogResult.OK)
                {
                    o = frm._oGoodsType;
                    // Prints the bool returned by Add or Modify, then the fields of the category
                    // the dialog handed back.
                    Console.WriteLine((frm._isNew ? Parameters.biz_GoodsType.Add(o) : Parameters.biz_GoodsType.Modify(o)) + " 分类ID=" + o.分类ID
                        + " 分类编号=" + o.分类编号 + " 名称=" + o.名称 + " 上级ID=" + o.上级ID + " 序号=" + o.序号);
                }
            },
            ["FrmD_SelectGoodsType"] = a =>
            {
                FrmD_SelectGoodsType frm = new FrmD_SelectGoodsType();
                // Checkbox mode only when the first argument is exactly multi.
                frm._CheckBoxes = Arg(a, 0, "") == "multi";
                Console.WriteLine(frm.ShowDialog());
                if (frm.DialogResult == DialogResult.OK)
                {
                    Console.WriteLine(frm._CheckBoxes ? "分类编号=" + frm._GoodTypeNums
                        : "分类编号=" + frm._oGoodsType.分类编号 + " 名称=" + frm._oGoodsType.名称 + " 全路径名=" + frm._GoodsTypeName);
                }
            },
            ["FrmD_选择批次"] = a =>
            {
                FrmD_选择批次 frm = new FrmD_选择批次();
                frm.goods = Parameters.biz_Goods.Get_o("品名=@品名", "@品名", Arg(a, 0, ""));
                // The last argument is always the quantity; a warehouse name is read from a[1]
                // only with three or more arguments: NAME 5 has no warehouse, NAME W 5 uses W.
                if (a.Length > 2)
                {
                    // Takes the first warehouse with that name; objs[0] needs at least one match.
                    frm.int_仓库ID = Parameters.biz_Lib.Query_osByCond("仓库名称=@仓库名称", "@仓库名称", a[1]).objs[0].仓库ID;
                }
                frm.deci_拆分数量 = decimal.Parse(a[a.Length - 1]);
                Console.WriteLine(frm.ShowDialog() == DialogResult.OK ? "OK 库存ID=" + frm.int_库存ID : "Cancel");
            },
            ["FrmD_rec_NowLib_serial"] = a =>
            {
                FrmD_rec_NowLib_serial frm = new FrmD_rec_NowLib_serial();
                frm.str_序列号 = Arg(a, 0, "");
                // Prefills the note with the stored one; the null that ExecuteScalar gives when no
                // row matches becomes an empty string.
                frm.str_备注 = (string)base_db.dbFunction.ExecuteScalar("select 备注 from 现存量序列号 where 序列号=@序列号", "@序列号", frm.str_序列号) ?? "";
                Console.WriteLine(frm.ShowDialog());
                // Re-reads the note after the dialog so the output shows what is stored, not what
                // the form holds.
                Console.WriteLine("备注=" + base_db.dbFunction.ExecuteScalar("select 备注 from 现存量序列号 where 序列号=@序列号", "@序列号", frm.str_序列号));
            },
            ["FrmD_成本调价"] = a =>
            {
                // Sets the operator name in global_Set before the form is constructed; it stays
                // set for the rest of the process.
                global_Set.sNowOperatorName = "管理员";
                FrmD_成本调价 frm = new FrmD_成本调价();
                frm._oGoods = Parameters.biz_Goods.Get_o("品名=@品名", "@品名", Arg(a, 0, ""));
                // The 0.#### format drops trailing zeros and keeps at most four decimals: 12.5000
                // becomes 12.5.
                frm._进价 = frm._oGoods.进价.ToString("0.####");
                Console.WriteLine(frm.ShowDialog());
                // Reloads the goods by ID after the dialog so the price and total come from the
                // database.
                Parameters.o_Goods o = Parameters.biz_Goods.Get_o("商品ID=@商品ID", "@商品ID", frm._oGoods.商品ID);
                Console.WriteLine("进价=" + o.进价.ToString("0.####") + " 库存总金额=" + o.库存总金额.ToString("0.00"));
            },
            ["FrmD_Goods条码批量生成"] = a =>
            {
                // 宿主当前显示的商品：参数中的品名，没有参数时全部商品
                List<Parameters.o_Goods> shown = new List<Parameters.o_Goods>(Parameters.biz_Goods.QueryBy条码("").objs);
                FrmD_Goods条码批量生成 frm = new FrmD_Goods条码批量生成();
                // With no arguments the form gets every goods in shown; otherwise only those whose
                // 品名 equals one of the arguments.
                frm.list_goods = a.Length == 0 ? shown : shown.FindAll(g => Array.IndexOf(a, g.品名) >= 0);
                Console.WriteLine(frm.ShowDialog());
                // Lists every goods by ID after the dialog so changed barcodes are visible.
                foreach (Parameters.o_Goods g in Parameters.biz_Goods.QueryBy条码("select * from 商品 order by 商品ID").objs)
                {
                    Console.WriteLine(g.商品ID + " " + g.品名 + " " + g.条码);
                }
            },
            ["btn_SmallDoc"] = a =>
            {
                // 宿主窗体上的一个小资料下拉框和它旁边的 "..." 按钮
                Form host = new Form { Text = "btn_SmallDoc", Width = 300, Height = 100 };
                MyComboBox cb = new MyComboBox { Name = "cb_小资料", Left = 10, Top = 10, Width = 200 };
                btn_SmallDoc btn = new btn_SmallDoc { Name = "btn_小资料", Left = 215, Top = 10 };
                // The same first argument, default 单位, names both the Small_Class member and the
                // combo box option; an unknown name makes Enum.Parse throw.
                btn.Set_资料分类 = (Small_Class)Enum.Parse(typeof(Small_Class), Arg(a, 0, "单位"));
                btn.Set_绑定MyComboBox = cb;
                cb.option = Arg(a, 0, "单位");
                host.Controls.Add(cb);
                host.Controls.Add(btn);
                host.ShowDialog();
                // After the host closes, prints the combo box text and every item it now holds,
                // joined by commas.
                Console.WriteLine(cb.Text + ": " + string.Join(",", cb.Items.Cast<object>()));
            },
            ["FrmD_添加名称信息"] = a =>
            {
                FrmD_添加名称信息 frm = new FrmD_添加名称信息();
                // The customer name comes from the second argument; the first is not read in this
                // part, and the first match is used.
                Parameters.o_Customer oc = Parameters.biz_Customer.GetList("顾客名称=@顾客名称", "@顾客名称", Arg(a, 1, "")).objs[0];
                frm._OperatType = OperatType.Type_顾客新增详细信息;
                frm._ID_顾客 = oc.顾客ID.ToString();
                Console.WriteLine(frm.ShowDialog());
                // Lists the customer's appended information rows after the dialog, as ID, name and
                // value.
                foreach (Parameters.o_CustomerAppend o in Parameters.biz_CustomerAppend.Query_osByCond("顾客ID=@顾客ID", "@顾客ID", oc.顾客ID).objs)
                {
                    Console.WriteLine(o.信息ID + " " + o.名称 + "=" + o.信息);
                }
            },
            ["FrmD_拆分"] = a => SplitOrMerge(new FrmD_拆分(), a),
            ["FrmD_合并"] = a => SplitOrMerge(new FrmD_合并(), a),
            ["FrmD_InputCustomer"] = a =>
            {
                FrmD_InputCustomer frm = new FrmD_InputCustomer();
                // Defaults the operation to ADD when no argument is given.
                frm._strOperatorType = Arg(a, 0, "ADD");
                if (a.Length > 1)
                {
                    frm._oCustomer = Parameters.biz_Customer.GetList("顾客名称=@顾客名称", "@顾客名称", a[1]).objs[0];
                    // 宿主的顾客列表交来的顾客分类：它的分类编号与名称
                    Parameters.o_CustomerTree t = Parameters.biz_CustomerTree.Query_oByCond("分类编号=@分类编号", "@分类编号", frm._oCustomer.顾客分类);
                    // The tree number is the customer's own 顾客分类; the text stays empty when no
                    // category with that number exists.
                    frm._CustomerTreeNumber = frm._oCustomer.顾客分类;
                    frm._CustomerTreeText = t == null ? "" : t.名称;
                }
                Console.WriteLine(frm.ShowDialog());
                if (frm.DialogResult == DialogResult.OK)
                {
                    // Reloads the customer by ID after OK, so the printout reflects what was
                    // saved.
                    Parameters.o_Customer o = Parameters.biz_Customer.GetList("顾客ID=@顾客ID", "@顾客ID", frm._oCustomer.顾客ID).objs[0];
                    Console.WriteLine(o.顾客ID + " " + o.顾客名称 + " " + o.拼音码 + " " + o.条码 + " " + o.所属区域 + " 类型" + o.顾客类型ID + " 业务员" + o.默认业务员ID + " 付款" + o.默认资产分类ID + " 分类" + o.顾客分类);
                    foreach (Parameters.o_CustomerAppend x in Parameters.biz_CustomerAppend.Query_osByCond("顾客ID=@顾客ID", "@顾客ID", o.顾客ID).objs)
                    {
                        Console.WriteLine("  " + x.名称 + "=" + x.信息);
                    }
                }
            },
            ["FrmD_InputSupplier"] = a =>
            {
                FrmD_InputSupplier frm = new FrmD_InputSupplier();
                frm._strOperatorType = Arg(a, 0, "");
                if (a.Length > 1)
                {
                    Parameters.os_Supplier oss = Parameters.biz_Supplier.Query_osByCond("供应商名称=@名称", "@名称", a[1]);
                    frm._oSupplier = oss != null && oss.objs.Length > 0 ? oss.objs[0] : null;
                }
                Console.WriteLine(frm.ShowDialog());
                if (frm.DialogResult == DialogResult.OK)
                {
                    Parameters.o_Supplier o = frm._oSupplier;
                    Console.WriteLine("ID_供应商=" + o.ID_供应商 + " 供应商名称=" + o.供应商名称 + " 拼音码=" + o.拼音码 + " 联系人=" + o.联系人 + " 联系电话=" + o.联系电话
                        + " 供应商类型=" + o.供应商类型 + " ID_结算方式=" + o.ID_结算方式 + " 供应商折扣=" + o.供应商折扣 + " 是否停用=" + o.是否停用 + " 是否默认=" + o.是否默认
                        + " 期初应付额=" + o.期初应付额 + " 期初预付额=" + o.期初预付额 + " 应付额=" + o.应付额 + " 首付款=" + o.首付款);
                    // Lists the appended rows for the supplier's ID after OK.
                    foreach (Parameters.o_SupplierAppend x in Parameters.biz_SupplierAppend.Query_osByCond("供应商ID=@ID", "@ID", o.ID_供应商).objs)
                    {
                        Console.WriteLine("附加信息 " + x.名称 + "=" + x.信息);
                    }
                }
            },
            ["CheckData"] = a =>
            {
                // 数据检查工具：逐项检查，打印每项的结果（不符时带统计出的值）
                Func<bool, decimal, string> 结果 = (ok, n) => ok ? "正确" : "不符，统计为 " + n;
                foreach (DataRow r in CheckData.Get_当前商品库存().Rows)
                {
                    decimal n = 0, m = 0;
                    // The row values are unboxed with (decimal), so those columns must hold
                    // decimal values or an InvalidCastException is thrown; n and m receive the
                    // computed quantity and amount through ref.
                    bool ok = CheckData.Check_库存与统计库存(r["商品ID"].ToString(), (decimal)r["库存数量"], (decimal)r["库存总金额"], ref n, ref m);
                    Console.WriteLine("商品 " + r["品名"] + " 库存 " + r["库存数量"] + "/" + r["库存总金额"] + ": " + (ok ? "正确" : "不符，统计为 " + n + "/" + m));
                }
                foreach (DataRow r in CheckData.Get_所有供应商().Rows)
                {
                    string id = r["ID_供应商"].ToString();
                    // Each of the three supplier checks writes its computed value into its own
                    // variable, so each printed mismatch shows its own figure.
                    decimal n1 = 0, n2 = 0, n3 = 0;
                    Console.WriteLine("供应商 " + r["供应商名称"] + " 应付额 " + r["应付额"] + " 按付款记录: " + 结果(CheckData.Check_应付_By付款记录(id, (decimal)r["应付额"], (decimal)r["期初应付额"], ref n1), n1)
                        + "；按票: " + 结果(CheckData.Check_应付_By票(id, (decimal)r["应付额"], (decimal)r["期初应付额"], ref n2), n2)
                        + "；预付款 " + r["首付款"] + ": " + 结果(CheckData.Check_预付(id, (decimal)r["首付款"], (decimal)r["期初预付额"], ref n3), n3));
                }
                foreach (DataRow r in CheckData.Get_全部顾客().Rows)
                {
                    string id = r["顾客ID"].ToString();
                    decimal n1 = 0, n2 = 0, n3 = 0;
                    Console.WriteLine("顾客 " + r["顾客名称"] + " 应收额 " + r["应收额"] + " 按收款记录: " + 结果(CheckData.Check_应收_By收款记录(id, (decimal)r["应收额"], (decimal)r["期初应收额"], ref n1), n1)
                        + "；按票: " + 结果(CheckData.Check_应收_By票(id, (decimal)r["应收额"], (decimal)r["期初应收额"], ref n2), n2)
                        + "；预收款 " + r["预收款"] + ": " + 结果(CheckData.Check_预收(id, (decimal)r["预收款"], (decimal)r["期初预收额"], ref n3), n3));
                }
                foreach (DataRow r in CheckData.Get_全部启用了序列号管理且有库存的商品().Rows)
                {
                    decimal n = 0;
                    Console.WriteLine("商品 " + r["品名"] + " 序列号数与库存 " + r["库存数量"] + ": " + 结果(CheckData.Check_商品序列号数(r["商品ID"].ToString(), (decimal)r["库存数量"], ref n), n));
                }
                // One six-slot array is passed by ref to all nine Check_票据 calls, so the counts
                // add up across kinds; the printout labels only these six slots.
                int[] 错误 = new int[6];
                for (int i = 1; i <= 9; i++)
                {
                    CheckData.Check_票据(i, ref 错误);
                }
                Console.WriteLine("有问题的票: 入库票 " + 错误[0] + "，销售票 " + 错误[1] + "，转库票 " + 错误[2] + "，换货票 " + 错误[3] + "，采购订单 " + 错误[4] + "，销售订单 " + 错误[5]);
            },
            ["Common_库存唯一标识"] = a =>
            {
                // 宿主保存票据前的检查：销售 票ID；入库 票ID 仓库ID 操作；或 商品名称 仓库ID 数量（超库存检查）
                try
                {
                    // Dispatches on the first argument: 销售 and 入库 take a ticket ID, and anything
                    // else is a goods name. For example, NAME 2 3 checks quantity 3 in warehouse
                    // 2.
                    if (a[0] == "销售")
                    {
                        Console.WriteLine(Common_库存唯一标识.Check销售票_数量超过库存(a[1]));
                    }
                    else if (a[0] == "入库")
                    {
                        Console.WriteLine(Common_库存唯一标识.Check入库票_数量超出库存(a[1], a[2], Arg(a, 3, "删除")));
                    }
                    else
                    {
                        Parameters.o_Goods g = Parameters.biz_Goods.Get_o("品名=@品名", "@品名", a[0]);
                        // A goods name that is not found passes an empty ID instead of throwing
                        // here.
                        Console.WriteLine(Common_库存唯一标识.Check_检查超库存数量ok(g == null ? "" : g.商品ID.ToString(), a[1], "", "", 0, decimal.Parse(a[2])));
                    }
                }
                catch (Exception ex)
                {
                    // Missing arguments or parse failures are printed as type and message instead
                    // of ending the process with an error.
                    Console.WriteLine(ex.GetType().Name + ": " + ex.Message);
                }
            },
            ["FrmD_SelectGoodsX"] = a =>
            {
                // Splits the arguments at batch: kind 5 1 batch X gives form arguments kind 5 1,
                // customer 5 and warehouse 1, and batch arguments X.
                int b = Array.IndexOf(a, "batch");
                string[] batch = b < 0 ? null : a.Skip(b + 1).ToArray();
                a = b < 0 ? a : a.Take(b).ToArray();
                FrmD_SelectGoodsX frm = CommonBiz.GetWindows_SelectGoods();
                frm.set_窗口功能类型((enum_选择商品类型)Enum.Parse(typeof(enum_选择商品类型), Arg(a, 0, "销售出库")));
                frm.set_仓库ID(int.Parse(Arg(a, 2, "0")));
                frm.set_顾客ID(int.Parse(Arg(a, 1, "0")));
                frm._IniCode = Arg(a, 3, "");
                if (batch != null)
                {
                    // Without an explicit type after batch, the type is _T plus the window kind,
                    // e.g. _T销售出库.
                    BatchGrid(frm, Arg(batch, 0, "_T" + Arg(a, 0, "销售出库")));
                }
                Console.WriteLine(frm.ShowDialog());
                if (frm.DialogResult == DialogResult.OK)
                {
                    Console.WriteLine("商品 " + frm._oGoods.商品ID + " " + frm._oGoods.品名 + " " + frm._oGoods.商家编码);
                    // _oNowLib can be null after OK, printed as 库存 无.
                    Console.WriteLine(frm._oNowLib == null ? "库存 无" : "库存 " + frm._oNowLib.库存ID + " 仓库" + frm._oNowLib.仓库ID + " 数量" + frm._oNowLib.数量 + " 批号" + frm._oNowLib.批号);
                }
            },
            ["FrmD_InputGoods"] = a =>
            {
                // 新增 / 修改 NAME / 复制 NAME：复制如选择商品的菜单，以 新增 打开该商品（商家编码清空）；确定后打印商品、它的图片和拆分比例
                FrmD_InputGoods frm = new FrmD_InputGoods();
                // Only 修改 edits; 复制 and anything else open the form as 新增, so a copied goods is
                // saved as a new one.
                frm._strOperatorType = Arg(a, 0, "新增") == "修改" ? "修改" : "新增";
                // order by 商品ID is appended to the condition, so among goods with the same name
                // the one with the lowest ID is taken.
                Parameters.o_Goods g = Parameters.biz_Goods.Get_o("品名=@品名 order by 商品ID", "@品名", Arg(a, 1, ""));
                if (g != null)
                {
                    if (Arg(a, 0, "") == "复制")
                    {
                        // Clears 商家编码 on the loaded object before it is handed to the form, so the
                        // copy does not keep the original's code.
                        g.商家编码 = "";
                    }
                    frm._oGoods = g;
                    frm._GoodsTypeNumber = g.分类编号;
                    // The ?. yields a null name when no goods type has that number.
                    frm._GoodsTypeName = Parameters.biz_GoodsType.Query_oByCond("分类编号=@分类编号", "@分类编号", g.分类编号)?.名称;
                }
                Console.WriteLine(frm.ShowDialog());
                if (frm.DialogResult == DialogResult.OK)
                {
                    Parameters.o_Goods o = Parameters.biz_Goods.Query_oByID(frm._oGoods.商品ID.ToString());
                    Console.WriteLine("商品ID=" + o.商品ID + " 品名=" + o.品名 + " 规格=" + o.规格 + " 单位=" + o.单位 + " 副单位=" + o.副单位 + "/" + o.副单位比率
                        + " 条码=" + o.条码 + " 拼音码=" + o.拼音码 + " 商家编码=" + o.商家编码 + " 分类编号=" + o.分类编号 + " 零售价=" + o.零售价 + " 折扣=" + o.参考进价
                        + " 停用/特价/不计算库存/序列号=" + o.已停用 + o.是否特价商品 + o.不计算库存 + o.启用序列号 + " 进价=" + o.进价 + " 库存数量=" + o.库存数量);
                    Parameters.os_Picture pic = Parameters.biz_Picture.Query_osByGroupAndName("商品", o.商品ID.ToString());
                    // Reports the size of the first picture found for the goods, or 无 when the
                    // query returns null.
                    Console.WriteLine("图片 " + (pic == null ? "无" : pic.objs[0].图片.Width + "x" + pic.objs[0].图片.Height));
                    foreach (DataRow r in base_db.dbFunction.GetDataTable("select 上级ID, a.单位, 拆分比例, 下级ID, b.单位 from T_GoodsBili join 商品 a on a.商品ID = 上级ID join 商品 b on b.商品ID = 下级ID where 上级ID=@id or 下级ID=@id", "@id", o.商品ID).Rows)
                    {
                        // Prints each ratio row as 1, upper unit, upper ID, then ratio, lower unit
                        // and lower ID: 1箱(7) = 12个(8).
                        Console.WriteLine("1" + r[1] + "(" + r[0] + ") = " + r[2] + r[4] + "(" + r[3] + ")");
                    }
                }
            },
            ["FrmD_商品图片"] = a =>
            {
                // 选择商品窗口拥有的浮动图片窗口，这里由一个宿主窗口拥有；按宿主的类型名在注册表中记大小、位置和透明度，关闭后打印它们
                Form host = new Form { Text = "宿主", ClientSize = new System.Drawing.Size(200, 60) };
                FrmD_商品图片 frm = new FrmD_商品图片();
                // The host here is a plain Form, so the registry group name is
                // System.Windows.Forms.Form.
                frm._groupName = host.GetType().FullName;
                // As an owned form the picture window stays above the host, and WinForms closes it
                // together with the host.
                host.AddOwnedForm(frm);
                Parameters.o_Goods g = Parameters.biz_Goods.Get_o("品名=@品名 order by 商品ID", "@品名", Arg(a, 0, ""));
                // An unknown goods name passes an empty ID to Show_图片.
                frm.Show_图片(g == null ? "" : g.商品ID.ToString());
                frm.TopMost = true;
                // The picture window is shown only once the host is first displayed.
                host.Shown += (s, e) => frm.Show();
                // 如选择商品窗口：关闭时关掉图片窗口；图片窗口的“关闭”只是隐藏它，这里随之关闭宿主
                host.FormClosing += (s, e) => frm.Close();
                // When the picture window hides itself, the host closes; its FormClosing then
                // closes the picture window, ending Application.Run.
                frm.VisibleChanged += (s, e) => { if (!frm.Visible) host.Close(); };
                Application.Run(host);
                // Reads back what the form stored under its group after Run returns; each value
                // shows 0 when nothing was stored.
                Console.WriteLine("大小 " + CommonX.LoadReg(frm._groupName, "商品图片_大小", "商品图片_Width", 0) + "x" + CommonX.LoadReg(frm._groupName, "商品图片_大小", "商品图片_Height", 0)
                    + " 位置 " + CommonX.LoadReg(frm._groupName, "商品图片_位置", "商品图片_X", 0) + "," + CommonX.LoadReg(frm._groupName, "商品图片_位置", "商品图片_Y", 0)
                    + " 透明度 " + CommonX.LoadReg(frm._groupName, "商品图片_透明度", "商品图片_Opacity", 0));
            },
            ["CommonBiz"] = a =>
            {
                // TEXT PRICE [取整单位 进位规则] [图片名]：取整单位与进位规则如宿主的设置窗口那样设进 global_Set
                Console.WriteLine("To_过滤特殊字符: " + CommonBiz.To_过滤特殊字符(Arg(a, 0, "")));
                Console.WriteLine("get_经营分类ID: 销售收入 " + CommonBiz.get_经营分类ID(Parameters.Type_JingYing.收入_销售收入) + " 采购支出 " + CommonBiz.get_经营分类ID(Parameters.Type_JingYing.支出_采购支出));
                // Using the current setting as the default keeps it unchanged when the argument is
                // omitted.
                global_Set.str_售价取整单位 = Arg(a, 2, global_Set.str_售价取整单位);
                global_Set.str_售价进位规则 = Arg(a, 3, global_Set.str_售价进位规则);
                // The price is parsed from the second argument, default 0; text decimal.Parse
                // cannot read throws FormatException.
                Console.WriteLine("Deal_售价按规则四舍五入: " + CommonBiz.Deal_售价按规则四舍五入(decimal.Parse(Arg(a, 1, "0"))) + " (" + global_Set.str_售价取整单位 + " " + global_Set.str_售价进位规则 + ")");
                // Loads the named image resource, default StoreZoom, and prints its size or 无 when
                // null.
                System.Drawing.Image img = CommonBiz.GetImageResource(Arg(a, 4, "StoreZoom"));
                Console.WriteLine("GetImageResource: " + (img == null ? "无" : img.Width + "x" + img.Height));
            },
            ["Frm_ActionForm"] = a =>
            {
                // 宿主窗口的四个模块按钮；KIND [TEXT] 之后成对的 KIND TEXT 排在关闭后播放
                Form host = new Form { Text = "宿主窗口", ClientSize = new System.Drawing.Size(520, 300) };
                string[] names = { "库存", "现金", "应收", "应付" };
                Button[] btns = new Button[4];
                for (int i = 0; i < 4; i++)
                {
                    // Buttons are 100 wide at x = 20, 145, 270 and 395, one row at y = 20.
                    btns[i] = new Button { Text = names[i], Name = "btn_" + names[i], Bounds = new System.Drawing.Rectangle(20 + i * 125, 20, 100, 40) };
                    host.Controls.Add(btns[i]);
                }
                // The four global controls are set before the host is shown and before the action
                // form exists.
                global_Set.Ctrl_库存 = btns[0];
                global_Set.Ctrl_现金 = btns[1];
                global_Set.Ctrl_应收 = btns[2];
                global_Set.Ctrl_应付 = btns[3];
                // The action form is created and started only after the host window is first
                // displayed.
                host.Shown += (s, e) =>
                {
                    Frm_ActionForm frm = new Frm_ActionForm();
                    frm._ActionKind = Arg(a, 0, "StoreZoom");
                    frm.lb_提示.Text = Arg(a, 1, "");
                    // Reads KIND TEXT pairs from index 2; a trailing unpaired argument is dropped:
                    // K T A1 X1 A2 queues only A1 with X1.
                    for (int i = 2; i + 1 < a.Length; i += 2)
                    {
                        frm._lst_ActionType.Add(a[i]);
                        frm._lst_ShowText.Add(a[i + 1]);
                    }
                    // 动作放完窗口隐藏，宿主就关掉它（关闭时播放排着的动作）
                    frm.VisibleChanged += (s2, e2) => { if (!frm.Visible) frm.Close(); };
                    frm.Show();
                    // PlayAction is called only after Show, so the action runs on a visible
                    // window.
                    frm.PlayAction();
                };
                Application.Run(host);
            },
        };

        /// <summary>
        /// 拆分或合并 GOODS（在仓库 WAREHOUSE 中），如 FrmD_SelectGoodsX 的菜单打开它们；打印结果和该商品同名商品的库存
        /// </summary>
        private static void SplitOrMerge(Form frm, string[] a)
        {
            // 同名商品按单位区分（第三个参数，可省）
            Parameters.o_Goods g = Parameters.biz_Goods.Get_o("品名=@品名 and (单位=@单位 or @单位='') order by 商品ID", "@品名", Arg(a, 0, ""), "@单位", Arg(a, 2, ""));
            // Works on either form type by reflection; GetField without binding flags finds only
            // public fields, and a missing field makes GetField return null, so SetValue throws.
            frm.GetType().GetField("_oGoods_当前商品").SetValue(frm, g);
            // The warehouse is set only when a second argument names one, taking the first match.
            if (a.Length > 1)
            {
                frm.GetType().GetField("_oLib").SetValue(frm, Parameters.biz_Lib.Query_osByCond("仓库名称=@仓库名称", "@仓库名称", a[1]).objs[0]);
            }
            Console.WriteLine(frm.ShowDialog());
            // Sums 现存量 per goods ID for every goods sharing the name; the left join with coalesce
            // prints 0 for goods with no stock rows.
            foreach (DataRow r in base_db.dbFunction.GetDataTable("select 商品.商品ID, 单位, coalesce(sum(数量), 0) as 数量 from 商品 left join 现存量 on 现存量.商品ID = 商品.商品ID where 品名=@品名 group by 商品.商品ID, 单位 order by 商品.商品ID", "@品名", g.品名).Rows)
            {
                Console.WriteLine(r[0] + " " + r[1] + " " + r[2]);
            }
        }

        /// <summary>
        /// 单据界面：一个带单据列的表格交给选择商品窗口批量添加（单据类型 strType 为 RuleType 的名称），每加一行打印表格
        /// </summary>
        private static void BatchGrid(FrmD_SelectGoodsX frm, string strType)
        {
            DataGridView dgv = new DataGridView { Dock = DockStyle.Fill };
            // Each name becomes a column whose Name and header are that text; cells are later
            // addressed by these names, as 赠品数量 is below.
            foreach (string name in "商品编号,名称,规格,产地,借单位,实单位,名字拼音,商品类型,保质期时间,货位,进价,卖价,实数量,小数量,赠品数量,总金额,实卖价,小单价,批发价,会员价,会员折扣,货位批号,现库存,小库存,有效期,仓库,原批发价原料,最新库存数量原料,最新销售成本原料,销售单价原料,销售库存原料,原料数量原料,IdNowLib,NowLib,原料数量".Split(','))
            {
                dgv.Columns.Add(name, name);
            }
            Form host = new Form { Text = "单据 " + strType, ClientSize = new System.Drawing.Size(900, 200) };
            host.Controls.Add(dgv);
            // Show is non-modal, so the grid window stays open and updates while the select-goods
            // dialog runs.
            host.Show();
            // BeginInvoke defers the printout until the code adding the row has returned, so cells
            // filled in after the row is inserted are included.
            dgv.RowsAdded += (s, e) => dgv.BeginInvoke(new Action(() =>
            {
                // Subtracting 1 leaves out the new-row placeholder the grid keeps while users may
                // add rows.
                Console.WriteLine("单据 " + (dgv.Rows.Count - 1) + " 行:");
                foreach (DataGridViewRow r in dgv.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow))
                {
                    // Prints only non-empty cells of each row, as column=value pairs separated by
                    // spaces.
                    Console.WriteLine("  " + string.Join(" ", r.Cells.Cast<DataGridViewCell>().Where(c => c.Value != null && c.Value.ToString() != "").Select(c => c.OwningColumn.Name + "=" + c.Value)));
                }
            }));
            // 销售行加好后库里发出事件：宿主把赠品行标为红色
            frm.do_销售出库_对赠品标记为红色字体 += () =>
            {
                foreach (DataGridViewRow r in dgv.Rows)
                {
                    // An empty 赠品数量 counts as 0; rows with a positive quantity turn red and all
                    // others are set back to black.
                    r.DefaultCellStyle.ForeColor = Convert.ToDecimal(r.Cells["赠品数量"].Value ?? 0) > 0 ? System.Drawing.Color.Red : System.Drawing.Color.Black;
                }
                Console.WriteLine("赠品行已标红");
            };
            // 本例的表格没有 Clear_空行 要读的列（其列名在隐藏字符串里），所以不让它清空行
            frm._IS清空商品ID为空 = false;
            // Hands the grid to the form by ref with the type name, after the event handler and
            // the flag above are in place.
            frm.set_批量添加(ref dgv, strType);
        }

        /// <summary>
        /// Returns a[i] when that index exists, even if it is an empty string, otherwise the
        /// default: Arg(["x"], 1, "d") gives "d".
        /// </summary>
        private static string Arg(string[] a, int i, string defaultValue)
        {
            return a.Length > i ? a[i] : defaultValue;
        }

        /// <summary>
        /// Windows Forms dialogs need a single-threaded apartment, which STAThread gives the main
        /// thread.
        /// </summary>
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
                // Exits 0 when no part was named and 2 when the name is unknown.
                return args.Length == 0 ? 0 : 2;
            }
            Application.EnableVisualStyles();
            global_Set.LoadAll_LocalSetting();
            // The || short-circuits, so server settings load only after a successful connection;
            // either failure prints sErrMsg and exits 1.
            if (!base_db.dbFunction.IniConnect(new ConnectMsg()) || !global_Set.LoadAll_ServerSetting())
            {
                Console.WriteLine("连接数据库失败: " + base_db.dbFunction.sErrMsg);
                return 1;
            }
            // 登录 schema 中有全部权限的操作员
            Parameters.biz_Right.Login("管理员");
            // Installed after login and before the part runs, so every part sees the same
            // Interaction.
            global_Set.IInteraction = new Interaction();
            // args has at least one element here, so rest can be empty but never has a negative
            // length.
            string[] rest = new string[args.Length - 1];
            Array.Copy(args, 1, rest, 0, rest.Length);
            Parts[args[0]](rest);
            // Exits 0 whatever the dialog returned; exceptions from the part are not caught here.
            return 0;
        }
    }
}
