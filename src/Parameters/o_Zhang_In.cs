/*
 * Holds a line ID, goods ID and decimal quantity; os_Zhang_In groups these.
 */
namespace Parameters
{
    /// <summary>
    /// 入库单据的一行商品
    /// </summary>
    public class o_Zhang_In
    {
        public int 行ID { get; set; }
        public int ID_商品 { get; set; }
        public decimal 数量 { get; set; }
    }
}
