/*
 * Lenient conversions for UI and database values. The numeric paths trim the ToString text and
 * parse it, giving 0 for null, DBNull or unparsable input. The string path maps null and DBNull to
 * "".
 */
using System;

namespace Frame
{
    /// <summary>
    /// 数据类型转换
    /// </summary>
    public static class DataType
    {
        /// <summary>
        /// 对象转为decimal，空或不是数字时为0
        /// </summary>
        public static decimal decimal_from_obj(object obj)
        {
            decimal d;
            return obj != null && decimal.TryParse(obj.ToString().Trim(), out d) ? d : 0m;
        }

        /// <summary>
        /// 文本转为decimal，空或不是数字时为0
        /// </summary>
        public static decimal strToDecimal(string str)
        {
            return decimal_from_obj(str);
        }

        /// <summary>
        /// 文本转为int，空或不是整数时为0
        /// </summary>
        public static int strToInt(string str)
        {
            int i;
            // Parsing uses the current culture. Decimal text such as "12.5" is not an integer here
            // and gives 0, while " 7 " gives 7.
            return int.TryParse((str ?? "").Trim(), out i) ? i : 0;
        }

        /// <summary>
        /// 对象转为int，空或不是整数时为0
        /// </summary>
        public static int int_from_obj(object obj)
        {
            // DBNull.Value.ToString() is empty, so DBNull gives 0 as well.
            return obj == null ? 0 : strToInt(obj.ToString());
        }

        /// <summary>
        /// 对象转为文本，空（null、DBNull）时为 ""
        /// </summary>
        public static string string_from_obj(object obj)
        {
            return obj == null || obj == DBNull.Value ? "" : obj.ToString();
        }
    }
}
