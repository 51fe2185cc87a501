namespace Common
{
    /// <summary>
    /// 选择商品窗口的功能类型（0 为未指定）
    /// </summary>
    public enum enum_选择商品类型 { 销售出库 = 1, 销售退货, 商品资料, 加工模板, 商品入库, 商品出库 }

    /// <summary>
    /// 商品类别：1、2 是普通商品
    /// </summary>
    public enum enum_类别 { 自加工 = 3, 外加工 = 4 }

    /// <summary>
    /// 单据类型，FrmD_SelectGoodsX.set_批量添加 的 strType 取其名称
    /// </summary>
    public enum RuleType { _T采购入库, _T采购退货, _T报溢, _T报损, _T销售出库, _T销售退货, _T调库, _T采购订单, _T销售订单, _T加工模板 }

    /// <summary>
    /// 回车键的作用：刷新商品列表，或选定商品
    /// </summary>
    public enum KeyEnterNumber { Refresh, SelectGoods }

    /// <summary>
    /// 选择商品窗口里可得焦点的控件（以名称比较）
    /// </summary>
    public enum cControl { dgv_Goods, dgv_NowLib, Tree_Goods }

    /// <summary>
    /// 商品列表的列名
    /// </summary>
    public static class grid_Goods_CodeIndex
    {
        public const string _iR商品ID = "商品ID";
    }

    /// <summary>
    /// 库存列表的列名
    /// </summary>
    public static class grid_Library_CodeIndex
    {
        public const string _iR库房ID = "库存ID";
    }
}
