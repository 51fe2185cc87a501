/*
 * Mode words for entry forms. Being const, their values are compiled into calling code, so a
 * change needs callers rebuilt.
 */
namespace Frame
{
    /// <summary>
    /// 录入窗体的操作类型（FrmD_InputCustomer 的各部分所用的词）
    /// </summary>
    public static class Operation
    {
        public const string Append = "ADD";
        public const string Copy = "ADDINPUT";
        public const string Edit = "EDIT";
        public const string Browse = "浏览";
    }
}
