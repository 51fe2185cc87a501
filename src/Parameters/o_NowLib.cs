/*
 * Holds one stock record for a goods item in a warehouse: quantity, cost, batch and nullable
 * expiry. db_Piao_Out joins detail rows to it by 库存ID.
 */
namespace Parameters
{
    /// <summary>
    /// 现存量：一种商品在一个仓库的库存，表 现存量 的一行（视图 tb_NowLib 同此）
    /// </summary>
    public class o_NowLib
    {
        public int 库存ID { get; set; }
        public int 商品ID { get; set; }
        public int 仓库ID { get; set; }
        public decimal 数量 { get; set; }
        public decimal 进价 { get; set; }
        public string 批号 { get; set; } = "";
        public System.DateTime? 有效期 { get; set; }
    }
}
