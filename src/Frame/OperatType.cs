namespace Frame
{
    /// <summary>
    /// 名称信息对话框的操作类型；0 = 未指定
    /// </summary>
    public enum OperatType
    {
        Type_顾客新增详细信息 = 1,
        Type_顾客修改详细信息,
        Type_供应商新增详细信息,
        Type_供应商修改详细信息
    }
}
