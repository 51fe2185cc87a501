/*
 * Handles the OK button of the split dialog, which runs checks in a fixed order before saving
 * anything. Each check returns an empty string to pass or a message that is shown, and any message
 * ends the click. The checks are the serial-number warranty flag, then the warehouse, ratio,
 * quantity and stock rules, then the spec and unit warnings. After that the user may pick a batch
 * and must confirm; the ratio is saved and the split performed. The event handlers at the end keep
 * the labels the checks read in step with the inputs, and reload stock when the warehouse changes.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Frame;
using Parameters;
using RightManage;

namespace Common
{
    public partial class FrmD_拆分 : FrmBaseDialog
    {
        /// <summary>
        /// Returns false only when the user cancels one of the two warnings: a lower item with the same
        /// spec or unit as the current one, or one that differs from the stored lower item. With
        /// neither found it returns true without asking.
        /// </summary>
        bool is_通过单位规格检查()
        {
            o_Goods o_选中 = null;
            o_GoodsBili o_拆分比例 = null;
            string s = "";

            // The lower item stored in the ratio row for the current item (as upper) is loaded
            // here and used only by the second warning further down.
            o_拆分比例 = biz_GoodsBili.Query_oByCond("上级ID=" + _oGoods_当前商品.商品ID.ToString());
            if (o_拆分比例 != null)
            {
                o_选中 = biz_Goods.Query_oByID(o_拆分比例.下级ID.ToString());
            }

            s = "";
            // Both sides are trimmed and upper-cased, so "box" and " BOX " count as the same; an
            // empty lower label never triggers the warning.
            if (lb_规格_当前商品.Text.Trim().ToUpper() == lb_规格_下级商品.Text.Trim().ToUpper()
                && lb_规格_下级商品.Text.Trim() != "")
            {
                s += "\r\n规格相同！";
            }
            if (lb_单位_当前商品.Text.Trim().ToUpper() == lb_单位_下级商品.Text.Trim().ToUpper()
                && lb_单位_下级商品.Text.Trim() != "")
            {
                s += "\r\n单位名称相同。";
            }
            if (s != "")
            {
                if (MessageBox.Show("指定的下级商品与上级商品的某方面相同，\r\n" + s + "\r\n确定要拆分吗？", "注意", MessageBoxButtons.OKCancel) != DialogResult.OK)
                {
                    return false;
                }
            }

            s = "";
            // With no stored lower item there is nothing to compare against, so the second warning
            // is skipped.
            if (o_选中 == null)
            {
                return true;
            }
            if (o_选中.规格.ToUpper() != lb_规格_下级商品.Text.Trim().ToUpper()
                && lb_规格_下级商品.Text.Trim() != "")
            {
                s += "\r\n规格不相同！";
            }
            if (o_选中.单位.ToUpper() != lb_单位_下级商品.Text.Trim().ToUpper()
                && lb_单位_下级商品.Text.Trim() != "")
            {
                s += "\r\n单位名称不相同。";
            }
            if (s == "")
            {
                return true;
            }
            if (MessageBox.Show("指定的下级商品的规格与上级的不相同，\r\n" + s + "\r\n确定要拆分吗？", "注意", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 检查这次拆分的转换关系
        /// </summary>
        /// <returns></returns>
        string check_转换条件()
        {
            int _iWlbID;    //仓库
            decimal _deci_拆分数量;
            decimal _deci_当前数量;
            int _iGoodsID;  //下级商品ID
            os_GoodsBili _o下级转换数量 = null;
            o_GoodsBili[] objs;
            int i;

            _iWlbID = Convert.ToInt32(cb_仓库_当前商品.SelectedValue);
            _deci_当前数量 = DataType.decimal_from_obj(txt_数量_当前商品.Text);
            _deci_拆分数量 = DataType.decimal_from_obj(txt_拆分数量.Text);

            if (_iWlbID < 1)
            {
                return "尚未选择仓库！";
            }

            // An empty or zero ratio is rejected and focus moves to the ratio box so the user can
            // correct it.
            if (txt_拆分比例.Text == "" || Convert.ToDecimal(txt_拆分比例.Text) == 0)
            {
                txt_拆分比例.Focus();
                return "请填写好拆分比例！";
            }

            if (txt_拆分数量.Text == "" || Convert.ToDecimal(txt_拆分数量.Text) == 0)
            {
                txt_拆分数量.SelectAll();
                txt_拆分数量.Focus();
                return "请填写好拆分数量！";
            }

            // Stock limits apply only when negative stock is disallowed; with current 5 and split
            // 8 the check fails and the message shows "5.00" and the unit.
            if (!global_Set.Allow产生负库存)
            {
                if (_deci_当前数量 <= 0)
                {
                    return "按系统设置，商品的库存合计不允许为负";
                }
                if (_deci_当前数量 < _deci_拆分数量)
                {
                    txt_拆分数量.SelectAll();
                    txt_拆分数量.Focus();
                    return "当前数量（减去虚拟出库量后）：" + _deci_当前数量.ToString("0.00######") + " " + lb_单位_当前商品.Text;
                }
            }

            // If no lower item is chosen, the relation check below is skipped and the split
            // passes.
            _iGoodsID = Convert.ToInt32(cb_选择下级商品.SelectedValue);
            if (_iGoodsID <= 0)
            {
                return "";
            }

            // A null result means the chosen lower item has no ratio rows yet, so nothing can
            // conflict.
            _o下级转换数量 = biz_GoodsBili.Query_osByCond("下级ID=" + _iGoodsID.ToString());
            if (_o下级转换数量 == null)
            {
                return "";
            }

            objs = _o下级转换数量.objs;
            // Every ratio row that has the chosen lower item below must come from the current item;
            // a lower item of another product rejects the whole split.
            for (i = 0; i < objs.Length; i++)
            {
                o_GoodsBili item = objs[i];

                if (item.上级ID != _oGoods_当前商品.商品ID)
                {
                    cb_选择下级商品.Focus();
                    return "当前商品ID中不含有下级指定的商品ID";
                }
            }
            return "";
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            int iWlb = Convert.ToInt32(cb_仓库_当前商品.SelectedValue);
            decimal deci_拆分数量;
            string s = "";
            string s_提示 = "";
            int iNowLibID;

            deci_拆分数量 = DataType.decimal_from_obj(txt_拆分数量.Text);

            // The serial-number check runs before the other checks, so a blocked item never
            // reaches the quantity prompts or the warning dialogs.
            s = check_拆分的商品是否启用了序列号管理();
            if (s != "")
            {
                MessageBox.Show(s);
                return;
            }

            string msg = check_转换条件();
            if (msg != "")
            {
                MessageBox.Show(msg);
                return;
            }

            if (!is_通过单位规格检查())
            {
                return;
            }

            s_提示 = "";
            // A negative quantity after the split is only detected by a leading minus in the text;
            // it is added to the confirmation prompt but does not block the split.
            if (txt_拆后数量.Text.StartsWith("-"))
            {
                s_提示 = "拆分后数量：" + txt_拆后数量.Text + " ";
            }

            iNowLibID = 0;
            // When no batch is chosen, iNowLibID stays 0; nowLib is passed on to the batch dialog
            // only when it is set.
            if (chk_指定批次.Checked)
            {
                FrmD_选择批次 frm = new FrmD_选择批次();
                if (nowLib != null)
                {
                    frm.nowLib = nowLib;
                }
                frm.goods = _oGoods_当前商品;
                frm.int_仓库ID = iWlb;
                frm.deci_拆分数量 = deci_拆分数量;
                if (frm.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                iNowLibID = frm.int_库存ID;
            }

            if (MessageBox.Show(s_提示 + "确定要继续拆分吗？", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
            {
                return;
            }

            // The ratio is saved before the split. If that save fails the split is not attempted,
            // and if the split then fails, this method does not undo the saved ratio.
            s = save_拆分比例();
            if (s != "")
            {
                MessageBox.Show(s);
                return;
            }

            s = save_拆分(iWlb, _oGoods_当前商品.商品ID, deci_拆分数量, iNowLibID);
            if (s != "")
            {
                MessageBox.Show(s);
                return;
            }

            // The OK result is set only after both saves return an empty string.
            this.DialogResult = DialogResult.OK;
            Close();
        }

        void cb_仓库_当前商品_SelectedIndexChanged(Object sender, EventArgs e)
        {
            int iWlb;
            decimal _deci_当前数量;
            iWlb = Convert.ToInt32(cb_仓库_当前商品.SelectedValue);
            // Reloads the stock quantity of the current item for the newly chosen warehouse;
            // "0.00######" shows 5 as "5.00" and 1.2345 as "1.2345".
            _deci_当前数量 = new db_NowLib().SelectByID_库存数量(_oGoods_当前商品.商品ID, iWlb);
            txt_数量_当前商品.Text = _deci_当前数量.ToString("0.00######");
        }

        void txt_规格_下级商品_TextChanged(Object sender, EventArgs e)
        {
            // Mirrors the spec into the label that the spec and unit check compares.
            lb_规格_下级商品.Text = txt_规格_下级商品.Text;
        }

        void cb_单位_下级商品_SelectedIndexChanged(Object sender, EventArgs e)
        {
            // The chained assignment copies the chosen unit into both the unit label and the
            // conversion label.
            lb_换算说明_下级单位.Text = lb_单位_下级商品.Text = cb_单位_下级商品.Text;
        }

        string check_拆分的商品是否启用了序列号管理()
        {
            int iGoods_id;//所拆的商品id
            o_Goods _o_Goods = null;

            iGoods_id = _oGoods_当前商品.商品ID;
            _o_Goods = biz_Goods.Query_oByID(iGoods_id.ToString());
            if (_o_Goods == null)
            {
                return "在数据库中读取指定的商品信息出错！";
            }

            // Only a flag value of 1 blocks the split; any other value passes.
            if (_o_Goods.is_用序列号_报修_保修_销售出去_保内免费保修 == 1)
            {
                return "当前商品是已启用了保内免费维修的序列号管理的商品，不得产生拆分！";
            }

            return "";
        }
    }
}
