namespace Frame
{
    /// <summary>
    /// 成本核算方式（服务器设置 global_Set.str_成本核算 存其名称）
    /// </summary>
    public enum Type_成本核算
    {
        先进先出,
        移动平均法
    }
}
