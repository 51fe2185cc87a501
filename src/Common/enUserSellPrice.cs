namespace Common
{
    /// <summary>
    /// 选择商品时售价的来源
    /// </summary>
    public enum enUserSellPrice { 零售价, 商品进价 }
}
