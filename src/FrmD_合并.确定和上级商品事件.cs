/*
 * Checks and carries out merging the current goods item's stock into a chosen parent goods item
 * from a dialog. The OK handler runs its checks in a fixed order: the serial-number flag, then the
 * conversion conditions, then the unit and spec comparison. After that come optional batch
 * selection, a final confirmation, save_合并比例 and the database merge. Any step that fails shows a
 * message and returns, leaving the dialog open. Choosing a warehouse refreshes the stock field
 * that the conditions check reads, and the parent's unit and spec inputs are copied into the
 * labels that the comparison reads.
 */
using System;
using Parameters;
using Function;
using System.Windows.Forms;
using Frame;

namespace Common
{
    public partial class FrmD_合并 : Frame.FrmBaseDialog
    {
        /// <summary>
        /// Returns false only when the user cancels a warning. Both sides are normalised through
        /// Str.国际化中文 before comparing, and a match counts only when the parent label is non-empty.
        /// The first pass compares the current item with the parent. The second pass compares the
        /// item stored below the current item with the parent.
        /// </summary>
        bool is_通过单位规格检查()
        {
            o_Goods goods = null;
            o_GoodsBili bili = null;
            string errStr = "";

            int int_商品ID = _oGoods_当前商品.商品ID;
            // Finds a ratio record whose upper ID is the current item. A null result means nothing
            // sits below it, so the second pass is skipped at the goods == null check.
            bili = biz_GoodsBili.Query_oByCond("上级ID=" + int_商品ID.ToString());
            if (bili != null)
            {
                goods = biz_Goods.Query_oByID(bili.下级ID.ToString());
            }

            errStr = "";
            if (Str.国际化中文(lb_规格_当前商品.Text.Trim()) == Str.国际化中文(lb_规格_上级商品.Text.Trim())
                && lb_规格_上级商品.Text.Trim() != "")
            {
                errStr += "*转换后的商品的规格应该和转换前的商品的规格不一样\r\n";
            }
            if (Str.国际化中文(lb_单位_当前商品.Text.Trim()) == Str.国际化中文(lb_单位_上级商品.Text.Trim())
                && lb_单位_上级商品.Text.Trim() != "")
            {
                errStr += "*转换后的商品的单位和转换前的商品的单位一样\r\n";
            }
            if (errStr != "")
            {
                // Cancelling here ends the method before the second pass runs; OK carries on to
                // it.
                if (MessageBox.Show("当前商品和上级商品：\r\n" + errStr + "您是否继续保存?", "提示", MessageBoxButtons.OKCancel) != DialogResult.OK)
                {
                    return false;
                }
            }

            errStr = "";
            if (goods == null)
            {
                return true;
            }
            if (Str.国际化中文(goods.规格) == Str.国际化中文(lb_规格_上级商品.Text.Trim())
                && lb_规格_上级商品.Text.Trim() != "")
            {
                errStr += "*转换后的商品的规格应该和转换前的商品的规格不一样\r\n";
            }
            if (Str.国际化中文(goods.单位) == Str.国际化中文(lb_单位_上级商品.Text.Trim())
                && lb_单位_上级商品.Text.Trim() != "")
            {
                errStr += "*转换后的商品的单位和转换前的商品的单位一样\r\n";
            }
            if (errStr != "")
            {
                if (MessageBox.Show("上级商品和当前商品的下级商品：\r\n" + errStr + "您是否继续保存?", "提示", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    return true;
                }
                return false;
            }
            return true;
        }
        /// <summary>
        /// Returns an empty string when every condition passes, otherwise the first failing
        /// message, moving focus to the field where the code does so. A warehouse ID below 1
        /// includes the case of no selection, since Convert.ToInt32(null) is 0.
        /// </summary>
        string check_转换条件()
        {
            int int_仓库ID = Convert.ToInt32(cb_仓库_当前商品.SelectedValue);
            decimal deci_合并数量 = DataType.decimal_from_obj(txt_合并数量.Text);

            if (int_仓库ID < 1)
            {
                return "*必须选择当前商品所在的仓库";
            }

            if (txt_拆分比例.Text.Trim() == "" || DataType.decimal_from_obj(txt_拆分比例.Text) <= 0)
            {
                txt_拆分比例.Focus();
                return "请输入拆分比例";
            }

            if (txt_合并数量.Text.Trim() == "" || DataType.decimal_from_obj(txt_合并数量.Text) <= 0)
            {
                txt_合并数量.SelectAll();
                txt_合并数量.Focus();
                return "*合并数量必须大于0";
            }

            // Convert.ToDecimal throws on text that is not a number; the warehouse handler fills
            // this field.
            decimal deci_数量 = Convert.ToDecimal(txt_数量_当前商品.Text);

            // Stock limits apply only when negative stock is disallowed. For example, stock 5 with
            // a merge quantity of 8 fails and shows the stock as 5 with the current unit.
            if (!Frame.global_Set.Allow产生负库存)
            {
                if (deci_数量 < 0)
                {
                    return "*当前商品库存数量不能小于0";
                }
                if (deci_数量 < deci_合并数量)// 当前数量 < 要转换的数量 
                {
                    txt_合并数量.SelectAll();
                    txt_合并数量.Focus();
                    return "*要合并的数量大于当前商品总数量：" + deci_数量.ToString("0.##") + " " + lb_单位_当前商品.Text;
                }
            }

            // Each ratio record under the chosen parent must point at the current item. A parent
            // already linked only to the current item passes; any other lower item rejects the
            // merge.
            int int_上层货物ID = Convert.ToInt32(cb_选择上级商品.SelectedValue);
            if (int_上层货物ID > 0)
            {
                os_GoodsBili bilis = biz_GoodsBili.Query_osByCond("上级ID=" + int_上层货物ID.ToString());
                if (bilis != null)
                {
                    var objs = bilis.objs;

                    for (int i = 0; i < objs.Length; i++)
                    {
                        o_GoodsBili bli = objs[i];
                        if (bli.下级ID != _oGoods_当前商品.商品ID)
                        {
                            cb_选择上级商品.Focus();
                            return "*所选的上级商品已经设置了其他的下级商品";
                        }
                    }
                }
            }
            return "";
        }
        /// <summary>
        /// The cheap checks run before any dialog. The irreversible confirmation comes last, just
        /// before the writes.
        /// </summary>
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            int int_仓库ID = Convert.ToInt32(cb_仓库_当前商品.SelectedValue);
            decimal deci_数量 = DataType.decimal_from_obj(txt_合并数量.Text);
            string str_result = "";
            int int_库存ID = 0;

            string str_序列号 = check_合并的商品是否启用了序列号管理();
            if (str_序列号 != "")
            {
                MessageBox.Show(str_序列号);
                return;
            }

            str_result = check_转换条件();
            if (str_result != "")
            {
                MessageBox.Show(str_result);
                return;
            }

            if (!is_通过单位规格检查())
            {
                return;
            }

            if (txt_合并后数量.Text == "强制转化成功")
            {
                MessageBox.Show("*请先确认合并后的数量");
                return;
            }

            // Zero means no specific batch. A stock ID is taken only when the box is ticked and
            // the batch dialog returns OK; cancelling that dialog aborts the merge.
            int_库存ID = 0;
            if (chk_指定批次.Checked)
            {
                FrmD_选择批次 frm = new FrmD_选择批次();
                frm.goods = _oGoods_当前商品;
                frm.int_仓库ID = int_仓库ID;
                frm.deci_拆分数量 = deci_数量;
                if (this.nowLib != null)
                {
                    frm.nowLib = this.nowLib;
                }
                if (frm.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                int_库存ID = frm.int_库存ID;
            }

            if (MessageBox.Show("合并后，相应单据中的当前商品信息会被修改为上级商品，且库存数将自动进行清零，这个过程操作不可逆，您确定要继续？", "合并", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
            {
                return;
            }

            str_result = save_合并比例();
            if (str_result != "")
            {
                MessageBox.Show(str_result);
                return;
            }

            // Receives the warehouse, the current item ID, the quantity from txt_合并数量 and the
            // batch stock ID. A non-empty return is an error message and keeps the dialog open.
            str_result = db_Goods.合并商品(int_仓库ID, _oGoods_当前商品.商品ID, deci_数量, int_库存ID);
            if (str_result != "")
            {
                MessageBox.Show(str_result);
                return;
            }

            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        /// <summary>
        /// Loads stock for the current item in the selected warehouse using the format "0.####", so
        /// 12.50 shows as 12.5.
        /// </summary>
        private void cb_仓库_当前商品_SelectedIndexChanged(object sender, EventArgs e)
        {
            int int_仓库ID = Convert.ToInt32(cb_仓库_当前商品.SelectedValue);

            decimal deci_库存数量 = new db_NowLib().SelectByID_库存数量(_oGoods_当前商品.商品ID, int_仓库ID);

            txt_数量_当前商品.Text = deci_库存数量.ToString("0.####");

        }
        private void txt_规格_上级商品_TextChanged(object sender, EventArgs e)
        {
            lb_规格_上级商品.Text = txt_规格_上级商品.Text;
        }

        private void cb_单位_上级商品_TextChanged(object sender, EventArgs e)
        {
            lb_单位_上级商品.Text = cb_单位_上级商品.Text;
        }

        /// <summary>
        /// Also rebuilds the conversion note; for example, unit 箱 gives "换算单位是: 箱 /1".
        /// </summary>
        private void cb_单位_上级商品_SelectedIndexChanged(object sender, EventArgs e)
        {
            lb_单位_上级商品.Text = cb_单位_上级商品.Text;
            lb_换算说明_上级商品.Text = "换算单位是: " + lb_单位_上级商品.Text + " /1";
            lb_当前商品_单位.Text = _oGoods_当前商品.单位;
        }

        /// <summary>
        /// Reads the current item again by its ID, so the serial-number flag comes from the stored
        /// record rather than from the in-memory object. Returns a message when the record is
        /// missing or 启用序列号 is 1, otherwise an empty string.
        /// </summary>
        string check_合并的商品是否启用了序列号管理()
        {
            o_Goods goods = null;
            int int_商品ID = _oGoods_当前商品.商品ID;

            goods = biz_Goods.Query_oByID(int_商品ID.ToString());
            if (goods == null)
            {
                return "没有找到,该商品的父商品，请重启软件后重新尝试，这是什么原因？";
            }
            if (goods.启用序列号 == 1)
            {
                return "根据该商品的设置，该商品启用了序列号管理, 请使用采购（委托代销）->采购拆分界面进行拆分";
            }
            return "";

        }

    }
}
