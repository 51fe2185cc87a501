/*
 * Process-wide settings held in static fields. Local settings go to and from the registry through
 * CommonX under 本机设置. Server settings are name/text rows of the 系统设置 table: they are read in one
 * query into _dtServerSetting, parsed into typed fields with defaults, and written back by upsert.
 * LoadAll_ServerSetting needs base_db.dbFunction connected, and saving reloads so the fields match
 * what was stored.
 */
using System;
using System.Data;
using Frame.Database;

namespace Frame
{
    /// <summary>
    /// 全局设置：本机设置存于注册表，服务器设置存于数据库的 系统设置 表
    /// </summary>
    public static class global_Set
    {
        #region 本机设置
        /// <summary>
        /// ConnectMsg copies these at construction, so values loaded later do not reach an existing
        /// ConnectMsg; load local settings before building one.
        /// </summary>
        public static string sIniServer = "localhost";
        public static string sIniUser = "common";
        public static string sIniPassword = "common";
        public static string sIniDataBase = "common";
        /// <summary>
        /// 本机使用的业务员：员工ID 以逗号分隔
        /// </summary>
        public static string str_本机业务员ID = "";

        /// <summary>
        /// Each field's current value is passed as LoadReg's last argument. sDBToolPwd is read
        /// here, but SaveAll_LocalSetting does not write it. Returns true whenever no exception is
        /// thrown.
        /// </summary>
        public static bool LoadAll_LocalSetting()
        {
            sIniServer = CommonX.LoadReg("本机设置", "数据库", "服务器", sIniServer);
            sIniUser = CommonX.LoadReg("本机设置", "数据库", "用户", sIniUser);
            sIniPassword = CommonX.LoadReg("本机设置", "数据库", "密码", sIniPassword);
            sIniDataBase = CommonX.LoadReg("本机设置", "数据库", "帐套", sIniDataBase);
            str_本机业务员ID = CommonX.LoadReg("本机设置", "业务", "本机业务员ID", str_本机业务员ID);
            sDBToolPwd = CommonX.LoadReg("本机设置", "数据库", "工具密码", sDBToolPwd);
            return true;
        }

        public static bool SaveAll_LocalSetting()
        {
            // The && chain stops at the first failed SaveReg: the remaining keys are not written
            // and false is returned.
            return CommonX.SaveReg("本机设置", "数据库", "服务器", sIniServer)
                && CommonX.SaveReg("本机设置", "数据库", "用户", sIniUser)
                && CommonX.SaveReg("本机设置", "数据库", "密码", sIniPassword)
                && CommonX.SaveReg("本机设置", "数据库", "帐套", sIniDataBase)
                && CommonX.SaveReg("本机设置", "业务", "本机业务员ID", str_本机业务员ID);
        }

        /// <summary>
        /// 数据库工具 SG_Manager 的密码；未设置时（null）工具打不开
        /// </summary>
        public static string sDBToolPwd = null;
        /// <summary>
        /// 数据库为 Access 文件；这里用 PostgreSQL，总为 false
        /// </summary>
        public static bool isAccessDatabase = false;
        #endregion

        #region 服务器设置
        /// <summary>
        /// Raw rows from the last successful query of 系统设置. It starts empty, so GetServerSetting
        /// returns defaults until the first load.
        /// </summary>
        private static DataTable _dtServerSetting = new DataTable();

        /// <summary>
        /// 商品选择按条码查询时，条码以输入内容开头即可（条码 like 'x%'）
        /// </summary>
        public static bool is_启用条码包含功能 = false;
        /// <summary>
        /// 售价方案，Type_售价方案 的数值：会员售价方案 时顾客选定一种价格（售价、参考售价1…3），否则按顾客类型的折扣
        /// </summary>
        public static string is_售价方案 = ((int)Type_售价方案.普通售价方案).ToString();
        /// <summary>
        /// 新顾客可选 是否积分
        /// </summary>
        public static bool is_启用顾客积分自定义 = false;
        /// <summary>
        /// 条码部分匹配；与 条码包含功能 不能同时启用
        /// </summary>
        public static bool is启用条码部分匹配 = false;
        /// <summary>
        /// 连锁模式：员工可设为本机使用的业务员
        /// </summary>
        public static bool is_连锁模式 = false;
        /// <summary>
        /// 允许出库后库存为负
        /// </summary>
        public static bool Allow产生负库存 = false;
        /// <summary>
        /// 虚拟库存的显示方式（"按仓库"…）
        /// </summary>
        public static string type_显示虚拟库存方式 = "按仓库";
        /// <summary>
        /// 1 = 一个商品可有多个条码
        /// </summary>
        public static int UseMultiCode = 0;
        /// <summary>
        /// 新商品没填条码时按商品条码规则生成（Biz_Goods条码规则）
        /// </summary>
        public static bool is_商品条码生成 = false;
        public static string str_商品条码前缀 = "";
        public static int i商品条码数字位数 = 4;
        /// <summary>
        /// 成本核算方式：Type_成本核算 的名称
        /// </summary>
        public static string str_成本核算 = Type_成本核算.移动平均法.ToString();
        /// <summary>
        /// 移动平均法下库存金额与统计金额允许的误差
        /// </summary>
        public static string str_误差范围 = "0.01";
        /// <summary>
        /// 同一商品按供应商分开库存
        /// </summary>
        public static bool Is_启用库存区分供应商 = false;

        private static string GetServerSetting(string name, string defaultValue)
        {
            foreach (DataRow row in _dtServerSetting.Rows)
            {
                // Linear scan with ordinal, case-sensitive name matching; the first match wins.
                // The casts require both columns to hold strings, so a NULL 设置值 throws, which the
                // loader reports as failure.
                if ((string)row["设置名称"] == name)
                {
                    return (string)row["设置值"];
                }
            }
            return defaultValue;
        }

        private static void SetServerSetting(string name, object value)
        {
            // on conflict needs a unique constraint or index on 设置名称, and the one @值 parameter
            // feeds both insert and update. ToString turns bools into "True"/"False", the exact
            // text the loader compares with bool.TrueString.
            base_db.dbFunction.ExecuteSQL("insert into 系统设置 (设置名称, 设置值) values (@名称, @值) on conflict (设置名称) do update set 设置值 = @值",
                "@名称", name, "@值", value.ToString());
        }

        public static bool LoadAll_ServerSetting()
        {
            try
            {
                // The cache is replaced first. If a later parse throws, fields assigned before it
                // keep their new values, later ones keep their old values, and false is returned
                // with the message in base_db.dbFunction.sErrMsg.
                _dtServerSetting = base_db.dbFunction.GetDataTable("select 设置名称, 设置值 from 系统设置");
                // A flag is true only for the exact text "True"; "true", "1" or a missing row give
                // false.
                is_启用条码包含功能 = GetServerSetting("启用条码包含功能", bool.FalseString) == bool.TrueString;
                is_售价方案 = GetServerSetting("售价方案", ((int)Type_售价方案.普通售价方案).ToString());
                is_启用顾客积分自定义 = GetServerSetting("启用顾客积分自定义", bool.FalseString) == bool.TrueString;
                is启用条码部分匹配 = GetServerSetting("启用条码部分匹配", bool.FalseString) == bool.TrueString;
                is_连锁模式 = GetServerSetting("连锁模式", bool.FalseString) == bool.TrueString;
                Allow产生负库存 = GetServerSetting("允许产生负库存", bool.FalseString) == bool.TrueString;
                // int.Parse throws on text that is not an integer, such as "" or "1.5", ending the
                // load with false.
                UseMultiCode = int.Parse(GetServerSetting("使用多条码", "0"));
                is_商品条码生成 = GetServerSetting("商品条码生成", bool.FalseString) == bool.TrueString;
                str_商品条码前缀 = GetServerSetting("商品条码前缀", "");
                i商品条码数字位数 = int.Parse(GetServerSetting("商品条码数字位数", "4"));
                // Kept as the enum name text and not checked against Type_成本核算.
                str_成本核算 = GetServerSetting("成本核算", Type_成本核算.移动平均法.ToString());
                str_误差范围 = GetServerSetting("误差范围", "0.01");
                Is_启用库存区分供应商 = GetServerSetting("启用库存区分供应商", bool.FalseString) == bool.TrueString;
                // These two fields are declared in the 商品组 region but are loaded and saved with
                // the server settings.
                Is_启用有效期 = GetServerSetting("启用有效期", bool.FalseString) == bool.TrueString;
                i商品近效期天数 = int.Parse(GetServerSetting("商品近效期天数", "30"));
                return true;
            }
            catch (Exception ex)
            {
                base_db.dbFunction.sErrMsg = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Writes one row per statement with no transaction of its own, so a failure midway leaves
        /// earlier rows written and returns false. The same upsert also creates rows missing from
        /// the table.
        /// </summary>
        public static bool SaveAll_ServerSetting()
        {
            try
            {
                SetServerSetting("启用条码包含功能", is_启用条码包含功能);
                SetServerSetting("售价方案", is_售价方案);
                SetServerSetting("启用顾客积分自定义", is_启用顾客积分自定义);
                SetServerSetting("启用条码部分匹配", is启用条码部分匹配);
                SetServerSetting("连锁模式", is_连锁模式);
                SetServerSetting("允许产生负库存", Allow产生负库存);
                SetServerSetting("使用多条码", UseMultiCode);
                SetServerSetting("商品条码生成", is_商品条码生成);
                SetServerSetting("商品条码前缀", str_商品条码前缀);
                SetServerSetting("商品条码数字位数", i商品条码数字位数);
                SetServerSetting("成本核算", str_成本核算);
                SetServerSetting("误差范围", str_误差范围);
                SetServerSetting("启用库存区分供应商", Is_启用库存区分供应商);
                SetServerSetting("启用有效期", Is_启用有效期);
                SetServerSetting("商品近效期天数", i商品近效期天数);
                // Reloading re-reads all rows, so the result and the typed fields reflect the
                // stored text.
                return LoadAll_ServerSetting();
            }
            catch (Exception ex)
            {
                base_db.dbFunction.sErrMsg = ex.Message;
                return false;
            }
        }
        #endregion

        #region 注册
        /// <summary>
        /// 注册版本，由宿主程序设置
        /// </summary>
        public static string reg_type = "";
        #endregion

        #region 报表
        /// <summary>
        /// 本地报表文件夹，以目录分隔符结尾
        /// </summary>
        public static string ReportPath = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Report") + System.IO.Path.DirectorySeparatorChar;
        #endregion

        #region 操作员
        /// <summary>
        /// 宿主程序登录的操作员
        /// </summary>
        public static string sNowOperatorName = "";
        #endregion

        #region 商品组
        /// <summary>
        /// 宿主窗口上 库存、现金、应收、应付 四个模块的按钮（Frm_ActionForm 的动作以它们为起止点）
        /// </summary>
        public static System.Windows.Forms.Control Ctrl_库存;
        public static System.Windows.Forms.Control Ctrl_现金;
        public static System.Windows.Forms.Control Ctrl_应收;
        public static System.Windows.Forms.Control Ctrl_应付;
        /// <summary>
        /// 连锁模式下本单位限定的仓库ID；0 = 不限
        /// </summary>
        public static int LimitLibID = 0;
        /// <summary>
        /// 选择商品的方式，Type_商品选择方式 的名称；选择商品窗口关闭时写入
        /// </summary>
        public static string type_商品选择模式 = Type_商品选择方式.按编码.ToString();
        /// <summary>
        /// 软件版本，由宿主程序按注册设置；未注册时为 标准版
        /// </summary>
        public static en_软件版本 en_版本名称 = en_软件版本.标准版;
        /// <summary>
        /// From here down, only Is_启用有效期 and i商品近效期天数 are loaded or saved by this class; the rest
        /// keep their initial values unless other code assigns them.
        /// </summary>
        public static string Is_启用副单位 = "否";
        public static bool is_显示虚拟库存 = false;
        public static bool Is_启用有效期 = false;
        public static int i商品近效期天数 = 30;
        public static string str_售价取整单位 = "小数点后两位";
        public static string str_售价进位规则 = "四舍五入";
        public static string type_入库价格输入 = "";
        public static bool Is_入库窗口禁止修改成本价 = false;
        /// <summary>
        /// 宿主程序交给本库的调用：共用的选择商品窗口等
        /// </summary>
        public static IInteraction IInteraction;
        #endregion
    }
}
