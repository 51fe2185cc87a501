/*
 * Supports the batch goods dialog by pruning grid rows with a value below 1, enabling price entry
 * for normal sales, looking up a customer's last unit price for a product, and exposing an event
 * that is stored in the shared boiledHandler delegate.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Parameters;
using Utilities.Security;

using Frame;

namespace Common
{
    public partial class FrmD_批量添加商品 : Frame.FrmBaseDialog
    {
        #region 初始化数据
        /// <summary>
        /// 清空空白行
        /// </summary>
        private void Clear_空行(ref DataGridView dgv_Main)
        {
            int i;
            string strName;
            if (!_IS清空商品ID为空)
                return;

            // Walks backwards so removing a row does not shift the indexes still to be visited.
            for (i = dgv_Main.Rows.Count - 1; i >= 0; i--)
            {
                // The uncommitted new row is skipped.
                if (dgv_Main.Rows[i].IsNewRow)
                    continue;

                strName = (string)CryptoHelper.DecryptStringAt(6056);
                if (_strType == en_操作类型.加工模板)
                {
                    strName = (string)CryptoHelper.DecryptStringAt(59010);
                }

                // An empty cell converts to 0 and is removed; a non-numeric value throws.
                if (Convert.ToInt32(dgv_Main.Rows[i].Cells[strName].Value) < 1)
                {
                    dgv_Main.Rows.Remove(dgv_Main.Rows[i]);
                }
            }
        }
        #endregion
        #region 选择销售价格
        private void rb_正常销售_CheckedChanged(object sender, EventArgs e)
        {
            // Price entry is enabled only for normal sales, and focus returns to the quantity
            // field either way.
            txt_单价_出库.Enabled = rb_正常销售.Checked;
            txt_数量_出库.SelectAll();
            txt_数量_出库.Focus();
        }
        #endregion

        #region 取价格
        /// <summary>
        /// 顾客上一次买这种商品的单价（最近一张销售票上的 金额/数量），没有时为 0
        /// </summary>
        private decimal Get_LastIPrice(string sCustomerID, string sGoodsID)
        {
            // Rows with zero quantity are excluded to avoid dividing by zero; newest date, then
            // highest detail ID, wins.
            System.Data.DataTable dt = Frame.Database.base_db.dbFunction.GetDataTable("select top 1 d.金额 / d.数量 from Piao_Out_Detail d join Piao_Out p on p.票ID = d.票ID where p.顾客ID = @顾客ID and d.商品ID = @商品ID and d.数量 <> 0 order by p.日期 desc, d.明细ID desc",
                "@顾客ID", DataType.strToInt(sCustomerID), "@商品ID", DataType.strToInt(sGoodsID));
            // Rounded to two places, so an amount of 10 over a quantity of 3 gives 3.33.
            return dt.Rows.Count == 0 ? 0 : Math.Round(DataType.decimal_from_obj(dt.Rows[0][0]), 2);
        }
        #endregion

        #region public event
        public event BoiledEventHandler do_销售出库_对赠品标记为红色字体
        {
            add { boiledHandler += value; }
            remove { boiledHandler -= value; }
        }
        #endregion
    }
}
