namespace Common
{
    /// <summary>
    /// 小资料类别：表 小资料 的 资料分类 取这些名称
    /// </summary>
    public enum Small_Class
    {
        所属区域, 供应商分类, 商品品牌, 付款方式, 单位,
        摘要_销售, 摘要_采购, 摘要_财务, 摘要_加工, 摘要_盘点, 摘要_调库, 摘要_损溢
    }
}
