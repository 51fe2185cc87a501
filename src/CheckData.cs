/*
 * Reconciles stored stock, payable, receivable and prepayment totals against totals worked out
 * again from detail records, and counts problem bills. The Get_ methods return the first table of
 * a query result, or null when the query returns no DataSet. Each Check_ method takes a stored
 * figure, writes the recomputed figure into its ref parameters so the caller can show both, and
 * returns false on a mismatch. Check_票据 runs one numbered step per call and adds its counts into a
 * caller-owned array, so steps 1 to 9 must be called in order.
 */
using System;
using System.Data;
using Parameters;
using Frame;

namespace Common
{
    public static class CheckData
    {
        /// <summary>
        /// 返回商品总库存
        /// </summary>
        /// <returns></returns>
        public static DataTable Get_当前商品库存()
        {
            // The class keeps no state: every method builds a fresh data-access object for its own
            // query.
            db_Goods p = new db_Goods();

            DataSet ds = p.Select_带库存信息的单品明细();
            if (ds == null)
            {
                return null;
            }

            // Expects the DataSet to hold at least one table and returns only that first table.
            return ds.Tables[0];
        }

        /// <summary>
        /// 返回 总库存量 与 统计库存相比 是否有差异
        /// 统计库存 = 各批次库存相加
        /// </summary>
        /// <returns></returns>
        public static Boolean Check_库存与统计库存(string str_商品ID, decimal deci_库存数量, decimal deci_库存金额,
            ref decimal deci_统计数量, ref decimal deci_统计金额)
        {
            DataSet ds = null;

            // Both outputs start at zero, so when there is no row the caller sees 0 as the
            // recomputed figure.
            deci_统计数量 = 0;
            deci_统计金额 = 0;

            db_Goods p = new db_Goods();
            ds = p.Select_单品进销(str_商品ID);

            // Only the first row is read; with zero rows the quantity stays 0.
            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
                deci_统计数量 = Frame.DataType.decimal_from_obj(ds.Tables[0].Rows[0]["库存数量合计"]);
            }

            // The result depends on the global cost setting, compared as a string. Under 先进先出 only
            // the quantity is checked, and the amount output stays 0.
            if (global_Set.str_成本核算 == Type_成本核算.先进先出.ToString())
            {
                if (deci_统计数量 != deci_库存数量)
                {
                    return false;
                }
            }
            else if (global_Set.str_成本核算 == Type_成本核算.移动平均法.ToString())
            {
                // Under 移动平均法 the amount is also read, and both quantity and amount must match.
                if (ds != null && ds.Tables[0].Rows.Count > 0)
                {
                    deci_统计金额 = Frame.DataType.decimal_from_obj(ds.Tables[0].Rows[0]["库存金额合计"]);
                }

                // The amount may differ within a configured tolerance. For example, with a stored
                // 100.00, a summed 100.03 and a tolerance of "0.05", the difference 0.03 is not
                // above 0.05, so the check passes.
                decimal deci_差额 = Math.Abs(deci_统计金额 - deci_库存金额);

                if (deci_统计数量 != deci_库存数量)
                {
                    return false;
                }

                if (deci_差额 > Frame.DataType.strToDecimal(global_Set.str_误差范围))
                {
                    return false;
                }
            }

            // Any other cost setting reaches here without any comparison and counts as consistent.
            return true;
        }

        /// <summary>
        /// 获取供应商
        /// </summary>
        /// <returns></returns>
        public static DataTable Get_所有供应商()
        {
            // 获取 供应商全部
            DataSet ds = new db_Supplier().SelectByCond("全部");
            if (ds == null)
            {
                return null;
            }

            return ds.Tables[0];
        }

        /// <summary>
        /// 返回 应付总额 与 按付款记录统计应付总额 是否相等
        /// 包含 期初应付总额
        /// </summary>
        /// <returns></returns>
        public static Boolean Check_应付_By付款记录(string str_供应商ID, decimal deci_应付额, decimal deci_期初应付额, ref decimal deci_统计金额)
        {
            // 取得这些供应商所有记录
            deci_统计金额 = new db_YingSF_rec().Select_供应商应付额(str_供应商ID);


            // The opening payable is added to the figure from payment records before comparing.
            // For example, records of 500 plus an opening 200 must equal a stored 700.
            deci_统计金额 += deci_期初应付额;

            // 是否相等检测
            if (deci_统计金额 != deci_应付额)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// 返回 应付总额 与 已开票统计应付额 是否相等 
        /// 包含 期初应付总额
        /// </summary>
        /// <returns></returns>
        public static Boolean Check_应付_By票(string str_供应商ID, decimal deci_应付额, decimal deci_期初欠款额, ref decimal deci_统计金额)
        {
            // 取得这些供应商已开票统计
            deci_统计金额 = new db_YingSF_rec().Select_供应商应付额2(str_供应商ID);

            // Same rule as Check_应付_By付款记录, but the base figure comes from invoiced totals.
            deci_统计金额 += deci_期初欠款额;

            // 是否相等检测
            if (deci_统计金额 != deci_应付额)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// 返回 预付总额 与 预付款列预付总额 是否相等
        /// </summary>
        /// <returns></returns>
        public static Boolean Check_预付(string str_供应商ID, decimal deci_预付款, decimal deci_期初预付额, ref decimal deci_统计金额)
        {
            // 取得这些供应商预付款
            deci_统计金额 = new db_YingSF_rec().Select_预付款(str_供应商ID);

            // 是否相等检测
            // 所有 - 期初
            if (deci_统计金额 != (deci_预付款 - deci_期初预付额))
            {
                // Here the opening prepayment is subtracted from the stored figure instead of
                // being added to the records. For example, a stored 300 with an opening 100 needs
                // records of exactly 200.
                return false;
            }

            return true;
        }

        /// <summary>
        /// 获取顾客
        /// </summary>
        /// <returns></returns>
        public static DataTable Get_全部顾客()
        {
            // 获取 顾客全部
            DataSet ds = new db_Customer().SelectByCond("全部");
            if (ds == null)
            {
                return null;
            }

            return ds.Tables[0];
        }

        /// <summary>
        /// 获取 全部藏有序列号的商品且有库存 的所有 明细数据
        /// </summary>
        /// <returns></returns>
        public static DataTable Get_全部启用了序列号管理且有库存的商品()
        {
            
            DataSet ds = new db_Goods().Select_全部启用了序列号管理且有库存的商品();
            if (ds == null)
            {
                return null;
            }

            return ds.Tables[0];
        }

        /// <summary>
        /// 获取 某商品全部序列号 与 有库存商品的 库存量 对比
        /// </summary>
        /// <returns></returns>
        public static Boolean Check_商品序列号数(string str_商品ID, decimal dec_库存数量, ref decimal dec_序列号数)
        {
            
            // The serial-number count must equal the stock quantity exactly, with no tolerance.
            dec_序列号数 = new db_NowLib_serial().Select_商品序列号数(str_商品ID);
            if (dec_序列号数 != dec_库存数量)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// 返回 应收总额 与 按收款记录统计应收总额 是否相等
        /// </summary>
        /// <returns></returns>
        public static Boolean Check_应收_By收款记录(string str_顾客ID, decimal deci_顾客应收, decimal deci_期初应收额, ref decimal deci_统计金额)
        {
            // 取得这些顾客所有记录
            deci_统计金额 = new db_YingSF_rec().Select_顾客应收额(str_顾客ID);

            // The opening receivable is added before comparing, in the same way as for payables.
            deci_统计金额 += deci_期初应收额;

            // 是否相等检测
            if (deci_统计金额 != deci_顾客应收)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// 返回 应收总额 与 已开票统计应收额 是否相等
        /// </summary>
        /// <returns></returns>
        public static Boolean Check_应收_By票(string str_顾客ID, decimal deci_顾客应收, decimal deci_期初欠款额, ref decimal deci_统计金额)
        {
            // 取得这些顾客已开票统计
            deci_统计金额 = new db_YingSF_rec().Select_顾客应收额2(str_顾客ID);

            // The opening debt is added to the invoiced receivable total, then compared exactly.
            deci_统计金额 += deci_期初欠款额;


            // 是否相等检测
            if (deci_统计金额 != deci_顾客应收)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// 返回 预收总额 与 预收款列预收总额 是否相等
        /// </summary>
        /// <returns></returns>
        public static Boolean Check_预收(string str_顾客ID, decimal deci_预收款, decimal deci_期初预收款, ref decimal deci_统计金额)
        {
            // 取得这些顾客预收款
            deci_统计金额 = new db_YingSF_rec().Select_预收款(str_顾客ID);

            // 是否相等检测
            if (deci_统计金额 != (deci_预收款 - deci_期初预收款))
            {
                // Mirrors Check_预付: the records must equal the stored advance minus the opening
                // advance.
                return false;
            }

            return true;
        }

        /// <summary>
        ///  检查 票据及票据明细 之前的 问题   
        /// </summary>
        public static int Check_票据(int i, ref int[] Array_错误)
        {
            // Array_错误 needs at least six slots. Slots 0 to 5 hold counts for db_Piao_In,
            // db_Piao_Out, db_Piao_To, db_Piao_Change, db_Piao_In_Order and db_Piao_Out_Order.
            int i_错误数 = 0;

            switch (i)
            {
                case 1:
                    // 是否 有 采购票A草稿未生效
                    i_错误数 = new db_Piao_In().Select_空票_采购票();
                    // Step 1 overwrites slot 0, which resets it, and steps 2 and 3 then add to it.
                    // Running 2 or 3 before 1 would lose their counts.
                    Array_错误[0] = i_错误数;

                    break;
                case 2:
                    i_错误数 = new db_Piao_In().Select_空票_采购票_新商品入库草稿();
                    // This adds to slot 0 instead of replacing it.
                    Array_错误[0] = Array_错误[0] + i_错误数;

                    break;
                case 3:
                    i_错误数 = new db_Piao_In().Select_票金额错误();
                    Array_错误[0] = Array_错误[0] + i_错误数;

                    break;
                case 4:
                    i_错误数 = new db_Piao_Out().Select_空票();
                    // Step 4 resets slot 1 in the same way, and step 5 adds to it.
                    Array_错误[1] = i_错误数;

                    break;
                case 5:
                    i_错误数 = new db_Piao_Out().Select_票金额错误();

                    Array_错误[1] = Array_错误[1] + i_错误数;

                    break;
                case 6:
                    // 跨站转库的票中也有同时存在销售票和采购票的情况
                    i_错误数 = new db_Piao_To().Select_空票();
                    // Steps 6 to 9 each overwrite their own slot, since each slot has only one
                    // query.
                    Array_错误[2] = i_错误数;

                    break;
                case 7:
                    i_错误数 = new db_Piao_Change().Select_空票();
                    Array_错误[3] = i_错误数;

                    break;
                case 8:
                    i_错误数 = new db_Piao_In_Order().Select_空票();

                    Array_错误[4] = i_错误数;

                    break;
                case 9:
                    i_错误数 = new db_Piao_Out_Order().Select_空票();

                    Array_错误[5] = i_错误数;

                    break;
                // A step number outside 1 to 9 leaves the array unchanged and returns 0.
                default:
                    break;
            }

            // Returns only this step's count, not the running total stored in the array.
            return i_错误数;
        }
    }
}
