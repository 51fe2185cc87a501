namespace Parameters
{
    /// <summary>
    /// 经营分类的类型（CommonBiz.get_经营分类ID 按其取 经营名称）
    /// </summary>
    public enum Type_JingYing { 收入_销售收入, 支出_采购支出 }
}
