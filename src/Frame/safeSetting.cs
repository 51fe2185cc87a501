namespace Frame
{
    /// <summary>
    /// 注册码校验用的设置
    /// </summary>
    public static class safeSetting
    {
        /// <summary>
        /// 加在注册码随机种子上的数
        /// </summary>
        public static int xor_add;
    }
}
