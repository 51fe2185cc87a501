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

            // Walks backwards so removing a row does not shift rows not yet checked.
            for (i = dgv_Main.Rows.Count - 1; i >= 0; i--)
            {
                // The uncommitted new row cannot be removed, so it is skipped.
                if (dgv_Main.Rows[i].IsNewRow)
                    continue;

                strName = (string)CryptoHelper.DecryptStringAt(6056);
                // Processing templates check a different column.
                if (_strType == en_操作类型.加工模板)
                {
                    strName = (string)CryptoHelper.DecryptStringAt(59010);
                }

                // A null cell converts to 0 and is removed; non-numeric text makes Convert throw.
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
            txt_单价_出库.Enabled = rb_正常销售.Checked ? true : false;
            txt_数量_出库.SelectAll();
            txt_数量_出库.Focus();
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
