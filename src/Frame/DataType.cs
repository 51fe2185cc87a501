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
    }
}
