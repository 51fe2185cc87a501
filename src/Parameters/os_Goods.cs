namespace Parameters
{
    /// <summary>
    /// 一组商品
    /// </summary>
    public class os_Goods
    {
        public o_Goods[] objs = new o_Goods[0];
    }
}
