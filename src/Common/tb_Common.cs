using System.Text;

namespace Common
{
    /// <summary>
    /// 文本框输入的处理
    /// </summary>
    public static class tb_Common
    {
        /// <summary>
        /// 全角字符（全角字母、数字、符号与全角空格）转为半角
        /// </summary>
        public static string ConvertHalfSeparateLowCase(string str)
        {
            StringBuilder sb = new StringBuilder(str);
            for (int i = 0; i < sb.Length; i++)
            {
                if (sb[i] == '\u3000')
                    sb[i] = ' ';
                else if (sb[i] >= '\uFF01' && sb[i] <= '\uFF5E')
                    sb[i] = (char)(sb[i] - 0xFEE0);
            }
            return sb.ToString();
        }
    }
}
