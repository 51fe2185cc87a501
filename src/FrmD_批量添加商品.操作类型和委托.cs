/*
 * Nests three helpers in this dialog class: a numbered operation-type enum, a parameterless
 * delegate, and a string constant.
 */
namespace Common
{
    public partial class FrmD_批量添加商品 : Frame.FrmBaseDialog
    {
        /// <summary>
        /// Numbering starts at 1, so 采购退货 is 2, 加工模板 is 10, and no member equals zero.
        /// </summary>
        public enum en_操作类型 { 采购入库 = 1, 采购退货,报损,报溢, 销售出库, 销售退货, 调库,采购订单,销售订单,加工模板 };

        public delegate void BoiledEventHandler();

        /// <summary>
        /// Add_新行 的列名后缀
        /// </summary>
        private static class __Str_库存基本信息
        {
            public const string 原料 = "原料";
        }
    }
}
