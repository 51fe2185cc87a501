/*
 * String constants naming the three modes a window can be opened in: new, modify and copy.
 */
namespace Common
{
    /// <summary>
    /// 窗口的操作类型（_strOperatorType 的取值）
    /// </summary>
    public static class SelectType
    {
        public const string New = "新增";
        public const string Modify = "修改";
        public const string Copy = "复制";
    }
}
