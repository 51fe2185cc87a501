/*
 * Builds a uniform key from text so strings typed in different widths or cases compare equal.
 */
namespace Function
{
    /// <summary>
    /// 文本的比较
    /// </summary>
    public static class Str
    {
        /// <summary>
        /// 比较用的文本：全角转为半角，去掉首尾空白，字母大写
        /// </summary>
        public static string 国际化中文(string str)
        {
            // Null input is treated as empty text.
            return Frame.My_数据转换.str_转换全角为半角(str ?? "").Trim().ToUpper();
        }
    }
}
