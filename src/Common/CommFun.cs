/*
 * Rounds a decimal by scaling it, applying floor, ceiling or away-from-zero rounding, then scaling
 * back.
 */
using System;

namespace Common
{
    /// <summary>
    /// 数值的公共处理
    /// </summary>
    public static class CommFun
    {
        /// <summary>
        /// 保留 digit 位小数（-1 = 取整到十位）；str进位规则：只舍不入、只入不舍，其它按四舍五入（中点远离零）
        /// </summary>
        public static decimal To_四舍五入(decimal value, int digit, string str进位规则)
        {
            // Any negative digit gives scale 0.1. For example, 1234.5 becomes 123.45, rounds to
            // 123, and returns 1230.
            decimal scale = digit < 0 ? 0.1m : (decimal)Math.Pow(10, digit);
            decimal v = value * scale;
            // Floor and Ceiling move toward negative and positive infinity, so 只舍不入 on -1.235 with
            // 2 digits gives -1.24.
            v = str进位规则 == "只舍不入" ? Math.Floor(v) : str进位规则 == "只入不舍" ? Math.Ceiling(v) : Math.Round(v, MidpointRounding.AwayFromZero);
            return v / scale;
        }
    }
}
