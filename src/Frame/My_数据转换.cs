/*
 * ShuRuMa maps each character's GB2312 code to a letter by range lookup; str_转换全角为半角 shifts
 * full-width forms to ASCII.
 */
using System;
using System.Text;

namespace Frame
{
    /// <summary>
    /// 数据转换
    /// </summary>
    public static class My_数据转换
    {
        /// <summary>
        /// GB2312 一级汉字按拼音排序，各首字母 A…Z（无 I、U、V）的第一个字的区位码，末项为一级汉字之后
        /// </summary>
        private static readonly int[] 首字区位 = { 45217, 45253, 45761, 46318, 46826, 47010, 47297, 47614, 48119, 49062, 49324, 49896,
            50371, 50614, 50622, 50906, 51387, 51446, 52218, 52698, 52980, 53689, 54481, 55290 };
        /// <summary>
        /// Index i of 首字区位 maps to 首字母[i]. The extra last entry has no letter, so codes at or above
        /// it keep the character, upper-cased.
        /// </summary>
        private const string 首字母 = "ABCDEFGHJKLMNOPQRSTWXYZ";

        /// <summary>
        /// 名称的输入码：每个汉字取拼音首字母（GB2312 一级汉字），字母转大写，其余字符照旧
        /// </summary>
        public static string ShuRuMa(string str)
        {
            Encoding gb2312 = Encoding.GetEncoding("gb2312");
            StringBuilder sb = new StringBuilder();
            foreach (char c in str ?? "")
            {
                byte[] b = gb2312.GetBytes(c.ToString());
                int code = b.Length == 2 ? b[0] * 256 + b[1] : 0;
                // Example: code 45300 is at least 45253 and below 45761, so FindLastIndex gives 1
                // and 'B' is added. Codes below 45217, including 0 for one-byte characters, give
                // -1 and the character is upper-cased. The table must stay ascending.
                int i = Array.FindLastIndex(首字区位, x => x <= code);
                sb.Append(i >= 0 && i < 首字母.Length ? 首字母[i] : char.ToUpperInvariant(c));
            }
            return sb.ToString();
        }

        /// <summary>
        /// 全角字符（含全角空格）转为半角
        /// </summary>
        public static string str_转换全角为半角(string str)
        {
            char[] c = str.ToCharArray();
            for (int i = 0; i < c.Length; i++)
            {
                if (c[i] == '\u3000')
                {
                    c[i] = ' ';
                }
                else if (c[i] > '\uFF00' && c[i] < '\uFF5F')
                {
                    // Example: U+FF21 minus 0xFEE0 is U+0041, 'A'.
                    c[i] = (char)(c[i] - 0xFEE0);
                }
            }
            return new string(c);
        }
    }
}
