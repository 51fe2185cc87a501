namespace Frame
{
    /// <summary>
    /// 程序常量
    /// </summary>
    public static class ConstVar
    {
        /// <summary>
        /// 只读窗口仍可改基本资料（确定、单位、标志、图片）
        /// </summary>
        public static bool EditBasicInfo = false;
    }
}
