/*
 * Moves stock between a parent and a child product using their stored ratio. Splitting removes a
 * quantity of the parent and adds quantity × ratio of the child, and merging does the reverse with
 * division. Both methods pass the two quantities to Do_转换, which works in one transaction. It
 * adjusts the 现存量 rows, recomputes each product's 库存数量 from them, moves value at the source's cost
 * price and re-averages the target's cost price. Each method returns "" on success or an error
 * message.
 */
using System;
using Frame.Database;

namespace Parameters.KuCun
{
    /// <summary>
    /// 商品的拆分与合并：按 T_GoodsBili 的比例把库存从一种商品转到另一种商品
    /// </summary>
    public static class 拆分合并加工
    {
        /// <summary>
        /// 上级商品在仓库中拆出 数量 个（库存ID：从这一批次拆出，0 为该仓库的第一批次），下级商品增加 数量×拆分比例。成功返回 ""，否则返回原因
        /// </summary>
        public static string Do_商品拆分(int int_上级ID, int int_下级ID, decimal deci_数量, int int_仓库ID, int int_库存ID = 0)
        {
            o_GoodsBili o = biz_GoodsBili.Query_oByCond("上级ID=" + int_上级ID + " and 下级ID=" + int_下级ID);
            if (o == null)
            {
                return "没有这两种商品的拆分比例！";
            }
            // For example, with ratio 12, splitting 2 removes 2 of the parent and adds 24 of the
            // child.
            return Do_转换(int_上级ID, deci_数量, int_下级ID, deci_数量 * o.拆分比例, int_仓库ID, int_库存ID);
        }

        /// <summary>
        /// 下级商品在仓库中合并 数量 个，它的上级商品增加 数量÷拆分比例
        /// </summary>
        public static string Do_商品合并(int int_下级ID, decimal deci_数量, int int_仓库ID, int int_库存ID)
        {
            o_GoodsBili o = biz_GoodsBili.Query_oByCond("下级ID=" + int_下级ID);
            // A zero ratio is rejected because the merge divides by it, and since the lookup uses
            // the child only, the first matching row decides the parent.
            if (o == null || o.拆分比例 == 0)
            {
                return "没有这种商品的合并比例！";
            }
            // For example, with ratio 12, merging 24 of the child adds 2 of the parent.
            return Do_转换(int_下级ID, deci_数量, o.上级ID, deci_数量 / o.拆分比例, int_仓库ID, int_库存ID);
        }

        private static string Do_转换(int int_出ID, decimal deci_出数量, int int_入ID, decimal deci_入数量, int int_仓库ID, int int_库存ID)
        {
            try
            {
                base_db.dbFunction.BeginTransaction();
                new db_NowLib().Add数量(int_出ID, int_仓库ID, int_库存ID, -deci_出数量);
                // The incoming product is always booked to batch 0, whatever batch the outgoing
                // stock came from.
                new db_NowLib().Add数量(int_入ID, int_仓库ID, 0, deci_入数量);
                // 两种商品的库存数量为其现存量之和；转出的金额按转出商品的进价计，转入商品的进价为移动平均，其库存总金额按新进价与现存量重算
                decimal deci_金额 = deci_出数量 * Frame.DataType.decimal_from_obj(base_db.dbFunction.ExecuteScalar("select 进价 from 商品 where 商品ID=@商品ID", "@商品ID", int_出ID));
                const string sql = "update 商品 set 库存数量=(select coalesce(sum(数量), 0) from 现存量 where 现存量.商品ID=商品.商品ID), 库存总金额=库存总金额+@金额 where 商品ID=@商品ID";
                // Both products run the same statement, so each product's 库存数量 becomes its full
                // 现存量 sum after the two Add数量 calls, and the value leaves the source and enters
                // the target.
                base_db.dbFunction.ExecuteSQL(sql, "@金额", -deci_金额, "@商品ID", int_出ID);
                base_db.dbFunction.ExecuteSQL(sql, "@金额", deci_金额, "@商品ID", int_入ID);
                // The division is skipped where 库存数量 is 0, and for example 库存总金额 300 over 库存数量 30
                // gives 进价 10, after which the next statement rewrites the total as 进价 × 库存数量.
                base_db.dbFunction.ExecuteSQL("update 商品 set 进价=库存总金额/库存数量 where 商品ID=@商品ID and 库存数量<>0", "@商品ID", int_入ID);
                base_db.dbFunction.ExecuteSQL("update 商品 set 库存总金额=进价*库存数量 where 商品ID=@商品ID", "@商品ID", int_入ID);
                base_db.dbFunction.Commit();
                return "";
            }
            catch (Exception ex)
            {
                // Any failure undoes every stock and price change made so far and returns the
                // exception message.
                base_db.dbFunction.RollBack(ex);
                return ex.Message;
            }
        }
    }
}
