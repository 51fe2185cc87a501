/*
 * Builds and reads product barcodes made of a prefix, today's date as yyyyMMdd and a zero-padded
 * serial of 数字位数 digits, with the prefix and width taken from global_Set through get_商品规则.
 * Generation, serial extraction and the SQL filter all rely on the same dated prefix, so they only
 * agree within one calendar day.
 */
using System;
using Frame;

namespace Parameters
{
    /// <summary>
    /// 商品条码规则（服务器设置）：条码 = 前缀 + 当天日期(yyyyMMdd) + 数字位数位的流水号，流水号每天从1起
    /// </summary>
    public static class Biz_Goods条码规则
    {
        public class 规则
        {
            public string 前缀 = "";
            public int 数字位数;
        }

        public static 规则 get_商品规则()
        {
            return new 规则 { 前缀 = global_Set.str_商品条码前缀, 数字位数 = global_Set.i商品条码数字位数 };
        }

        private static string get_今日前缀(规则 r)
        {
            return r.前缀 + DateTime.Today.ToString("yyyyMMdd");
        }

        /// <summary>
        /// 今天按规则生成的条码（多条码时条码在列表中）
        /// </summary>
        public static string getTodaySqlWhere(规则 r)
        {
            // Single quotes are doubled so the prefix stays inside the SQL literal, and the %…%
            // pattern matches the dated prefix anywhere in the 条码 column.
            return "条码 like '%" + get_今日前缀(r).Replace("'", "''") + "%'";
        }

        /// <summary>
        /// 按规则生成的条码
        /// </summary>
        public static string get_Where(规则 r)
        {
            return "条码 like '%" + r.前缀.Replace("'", "''") + "%'";
        }

        /// <summary>
        /// 今天第 i 号的条码；流水号超出数字位数时为 ""
        /// </summary>
        public static string get_条码(规则 r, int i)
        {
            // For example, with prefix "A", width 4 and i = 12, the result is "A" + date + "0012",
            // while i = 12345 fails the digit check and gives "".
            return is验证数字位数(i, r) ? get_今日前缀(r) + i.ToString().PadLeft(r.数字位数, '0') : "";
        }

        /// <summary>
        /// 今天的条码中的流水号；不是今天按规则生成的条码时为 "0"
        /// </summary>
        public static string get_数字(string str条码, 规则 r)
        {
            int i = str条码.IndexOf(get_今日前缀(r));
            // The serial is at most 数字位数 characters taken after the first match of today's prefix,
            // and a shorter tail returns what is left.
            return i < 0 ? "0" : str条码.Substring(i + get_今日前缀(r).Length, Math.Min(r.数字位数, str条码.Length - i - get_今日前缀(r).Length));
        }

        public static bool is验证数字位数(int i, 规则 r)
        {
            // Zero and negatives fail, so width 3 accepts 1 to 999.
            return i > 0 && i.ToString().Length <= r.数字位数;
        }
    }
}
