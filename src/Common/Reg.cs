namespace Common
{
    /// <summary>
    /// 本机设置（注册表）的组、节、键名：CommonX.LoadReg / SaveReg (组, 节, 键)
    /// </summary>
    public static class Reg
    {
        public const string _Reg_数据操作方式 = "数据操作方式";
        /// <summary>
        /// 节 "窗口"、键 "查询方式"：商品选择窗口按 ("窗口", "查询方式") 读取同一个值
        /// </summary>
        public const string _Reg_查询方式 = "窗口";
        public const string _Reg_查询方式_Item = "查询方式";
        public const string _Reg_查询方式_default = "默认查询模式";
    }
}
