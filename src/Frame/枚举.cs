namespace Frame
{
    /// <summary>
    /// 选择商品的方式（global_Set.type_商品选择模式 存其名称）
    /// </summary>
    public enum Type_商品选择方式 { 按编码, 按商品树 }

    /// <summary>
    /// 售价方案（global_Set.is_售价方案 存其数值）
    /// </summary>
    public enum Type_售价方案 { 普通售价方案, 会员售价方案 }

    /// <summary>
    /// 软件版本
    /// </summary>
    public enum en_软件版本 { 标准版, 专业版 }
}
