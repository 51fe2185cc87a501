/*
 * Backs the multi-unit tab of the product input dialog, where the current product is linked to an
 * upper and a lower product of the same name by a split ratio. Before saving, isOk_单位规格_重名检查
 * compares spec and unit text between the current, upper and lower products and asks the user to
 * confirm any match. The two save methods first find or create the chosen neighbour product and
 * then write a single ratio link through biz_GoodsBili, keeping the shared fields _oGoodsBili_上级
 * and _oGoodsBili_下级. The refresh methods copy the entered fields into the tab's labels and rebind
 * the selection combos to same-name products. Update_上级商品品名 resets a shared loop counter before
 * starting the recursive name update.
 */
namespace Common
{
    #region using

    using System;
    using System.Windows.Forms;
    using Frame;
    using Parameters;
    using Msg = System.Windows.Forms.MessageBox;

    #endregion

    public partial class FrmD_InputGoods : FrmBaseDialog
    {
        /// <summary>
        /// Comparisons trim and upper-case both sides, and a blank upper or lower label never
        /// counts as a match. Returns true when nothing matches or the user answers OK. On Cancel
        /// it switches to the multi-unit tab and returns false.
        /// </summary>
        private bool isOk_单位规格_重名检查(bool is_检查上级, bool is_检查下级)
        {
            string str_msg_上级 = "";
            string str_msg_下级 = "";
            string str_msg_上下级 = "";

            if (is_检查上级)
            {
                //规格相等
                if (txt_规格.Text.Trim().ToUpper() == lb_规格_上级商品.Text.Trim().ToUpper() && lb_规格_上级商品.Text.Trim() != "")
                {
                    str_msg_上级 = str_msg_上级 + "规格、";
                }
                //单位相等
                if (cb_单位.Text.Trim().ToUpper() == lb_单位_上级商品.Text.Trim().ToUpper() && lb_单位_上级商品.Text.Trim() != "")
                {
                    str_msg_上级 = str_msg_上级 + "单位、";
                }
            }
            if (is_检查下级)
            {
                //规格相等
                if (txt_规格.Text.Trim().ToUpper() == lb_规格_下级商品.Text.Trim().ToUpper() && lb_规格_下级商品.Text.Trim() != "")
                {
                    str_msg_下级 = str_msg_下级 + "规格、";
                }
                //单位相等
                if (cb_单位.Text.Trim().ToUpper() == lb_单位_下级商品.Text.Trim().ToUpper() && lb_单位_下级商品.Text.Trim() != "")
                {
                    str_msg_下级 = str_msg_下级 + "单位、";
                }
            }
            // Upper and lower labels are compared whenever both flags are equal, so with (false,
            // false) this block still runs even though the two blocks above are skipped.
            if (is_检查上级 == is_检查下级)
            {
                if (lb_规格_上级商品.Text.Trim().ToUpper() == lb_规格_下级商品.Text.Trim().ToUpper() && lb_规格_下级商品.Text.Trim() != "")
                {
                    str_msg_上下级 = str_msg_上下级 + "规格、";
                }
                if (lb_单位_上级商品.Text.Trim().ToUpper() == lb_单位_下级商品.Text.Trim().ToUpper() && lb_单位_下级商品.Text.Trim() != "")
                {
                    str_msg_上下级 = str_msg_上下级 + "单位、";
                }
            }

            // Parts are joined in the order upper, lower, both; e.g. a matching upper spec and
            // unit gives "【规格、单位、】" before the question text.
            string strMsg = "";
            if (str_msg_上级 != "")
                strMsg = strMsg + "【" + str_msg_上级 + "】";
            if (str_msg_下级 != "")
                strMsg = strMsg + "【" + str_msg_下级 + "】";
            if (str_msg_上下级 != "")
                strMsg = strMsg + "上下级商品【" + str_msg_上下级 + "】";
            if (strMsg != "")
            {
                if (Msg.Show(strMsg + "相同,是否继续保存?", "提示", MessageBoxButtons.OKCancel) != DialogResult.OK)
                {
                    tabControl1.SelectedTab = tabItem_设置多单位;
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// The upper product is read from the combo's selected value; if no product comes back for
        /// that ID, one is created from the current product's category, name, decimal places and
        /// conversion ID plus the upper-side unit, spec and price fields. Each failure shows a
        /// warning and returns false.
        /// </summary>
        bool save_上级商品拆分比例()
        {
            int int_上级商品ID;
            o_Goods oGoods_上级 = null;
            int int_商品品项ID_上级 = 0;
            //
            int_上级商品ID = Convert.ToInt32(cb_选择上级商品.SelectedValue);//这个地方是选择了商品的名字
            //
            oGoods_上级 = biz_Goods.Query_oByID(int_上级商品ID.ToString());

            //上级商品
            if (oGoods_上级 == null)
            {
                oGoods_上级 = new o_Goods();
                oGoods_上级.分类编号 = _oGoods.分类编号;
                oGoods_上级.品名 = _oGoods.品名;
                oGoods_上级.单位 = cb_单位_上级商品.Text;
                oGoods_上级.规格 = txt_规格_上级商品.Text;
                // Convert.ToDecimal throws on non-numeric text, and nothing in this method catches
                // it.
                oGoods_上级.零售价 = Convert.ToDecimal(txt_售价_上级商品.Text);
                oGoods_上级.品名 = _oGoods.品名;
                oGoods_上级.拆分小数位 = _oGoods.拆分小数位;
                oGoods_上级.换算商品ID = _oGoods.换算商品ID;

                int int_商品ID_上级 = 0;
                if (Parameters.biz_Goods.Add(oGoods_上级, ref int_商品ID_上级))
                {
                    oGoods_上级.商品ID = int_商品ID_上级;
                }
                else
                {
                    Frame.clsMessageBoxEx.ShowWarning("上级商品保存失败!");
                    return false;
                }
            }

            // A link with the current product as the lower side is checked, then deleted: the new
            // record built on the next line replaces it.
            _oGoodsBili_上级 = biz_GoodsBili.Query_oByCond(" 下级ID=" + _oGoods.商品ID);
            if (_oGoodsBili_上级 != null)
            {
                // 下级ID here equals the current product's ID because of the query, so the check
                // rejects a link whose upper and lower sides are the same product.
                int_商品品项ID_上级 = _oGoodsBili_上级.下级ID;
                // 商品重名检查
                if (string.Equals(int_商品品项ID_上级.ToString(), _oGoodsBili_上级.上级ID.ToString()))
                {
                    Frame.clsMessageBoxEx.ShowWarning("直接上级不能是当前商品!");
                    return false;
                }
                biz_GoodsBili.Delete("比例ID=" + _oGoodsBili_上级.比例ID);
            }
            // A fresh record is always built, so Add gets an object with no ID from the earlier
            // lookup.
            _oGoodsBili_上级 = new o_GoodsBili();

            _oGoodsBili_上级.上级ID = oGoods_上级.商品ID;
            _oGoodsBili_上级.下级ID = _oGoods.商品ID;
            // Upper is the selected product and lower the current one; e.g. text "12" stores ratio
            // 12.
            _oGoodsBili_上级.拆分比例 = Convert.ToDecimal(txt_换算比例_上级商品.Text);
            //
            if (biz_GoodsBili.Add(_oGoodsBili_上级))
            {
                return true;
            }
            else
            {
                Frame.clsMessageBoxEx.ShowWarning("上级商品拆分比例保存失败!");
                return false;
            }
        }

        /// <summary>
        /// Mirrors the upper save with roles swapped: the current product is the upper side and the
        /// chosen product the lower side, and the existing link is searched by 上级ID.
        /// </summary>
        bool save_下级商品拆分比例()
        {
            int int_下级商品ID;
            o_Goods oGoods_下级 = null;
            int int_商品品项ID_下级 = 0;
            int_下级商品ID = Convert.ToInt32(cb_选择下级商品.SelectedValue);//这个地方是选择了商品的名字
            //
            oGoods_下级 = biz_Goods.Query_oByID(int_下级商品ID.ToString());

            if (oGoods_下级 == null)
            {
                oGoods_下级 = new o_Goods();
                oGoods_下级.分类编号 = _oGoods.分类编号;
                oGoods_下级.品名 = _oGoods.品名;
                oGoods_下级.拆分小数位 = _oGoods.拆分小数位;
                oGoods_下级.单位 = cb_单位_下级商品.Text;
                oGoods_下级.规格 = txt_规格_下级商品.Text;
                oGoods_下级.零售价 = Convert.ToDecimal(txt_售价_下级商品.Text);
                oGoods_下级.品名 = _oGoods.品名;
                oGoods_下级.换算商品ID = _oGoods.换算商品ID;

                int int_商品ID_下级 = 0;
                if (Parameters.biz_Goods.Add(oGoods_下级, ref int_商品ID_下级))
                {
                    oGoods_下级.商品ID = int_商品ID_下级;
                }
                else
                {
                    Frame.clsMessageBoxEx.ShowWarning("下级商品保存失败!");
                    return false;
                }
            }

            _oGoodsBili_下级 = biz_GoodsBili.Query_oByCond(" 上级ID=" + _oGoods.商品ID);
            if (_oGoodsBili_下级 != null)
            {
                int_商品品项ID_下级 = _oGoodsBili_下级.下级ID;
                // 上级ID equals the current product's ID through the query, so this rejects a link
                // whose lower side is the current product itself.
                if (string.Equals(int_商品品项ID_下级.ToString(), _oGoodsBili_下级.上级ID.ToString()))
                {
                    Frame.clsMessageBoxEx.ShowWarning("直接上级不能是当前商品!");
                    return false;
                }
                biz_GoodsBili.Delete("比例ID=" + _oGoodsBili_下级.比例ID);
            }
            _oGoodsBili_下级 = new o_GoodsBili();

            // Current product above, chosen or newly created product below, with the ratio from
            // the lower-side text box.
            _oGoodsBili_下级.上级ID = _oGoods.商品ID;
            _oGoodsBili_下级.下级ID = oGoods_下级.商品ID;
            _oGoodsBili_下级.拆分比例 = Convert.ToDecimal(txt_换算比例_下级商品.Text);
            //
            if (biz_GoodsBili.Add(_oGoodsBili_下级))
            {
                return true;
            }
            else
            {
                Frame.clsMessageBoxEx.ShowWarning("下级商品拆分比例保存失败!");
                return false;
            }
        }

        /// <summary>
        /// Mirrors the main entry fields into the current-product labels on the multi-unit tab; the
        /// unit goes to two labels.
        /// </summary>
        private void refresh_多单位分页_商品信息显示()
        {
            lb_单位_当前商品.Text = lb_单位2_当前商品.Text = cb_单位.Text;
            lb_品名_当前商品.Text = txt_品名.Text;
            lb_规格_当前商品.Text = txt_规格.Text;
            lb_售价_当前商品.Text = txt_零售价.Text;
        }

        /// <summary>
        /// The old selection's ID is read before rebinding, because assigning a new DataSource
        /// replaces the selection. The combo is bound to a new array holding the same elements, not
        /// to the array Get_同名商品 returned.
        /// </summary>
        private void refresh_上级品名列表(string str_品名, int int_商品ID)
        {
            int int_selectId = Convert.ToInt32(this.cb_选择上级商品.SelectedValue);
            o_Goods[] ao_Goods = CommonBiz.Get_同名商品(str_品名, int_商品ID);
            o_Goods[] ao_Goods_1 = new o_Goods[ao_Goods.Length];
            ao_Goods.CopyTo(ao_Goods_1, 0);
            this.cb_选择上级商品.DataSource = ao_Goods_1;
            this.cb_选择上级商品.DisplayMember = "品名";//设置显示名称值，输出的是o_Goods对象里的品名的值
            this.cb_选择上级商品.ValueMember = "商品ID";//设置绑定值，要跟o_Goods对象里的商品ID值一致

            // A positive ID is restored by value; otherwise the last item is chosen, and an empty
            // list gives index -1, which means no selection.
            if (int_selectId > 0)
            {
                this.cb_选择上级商品.SelectedValue = int_selectId;
            }
            else
            {
                this.cb_选择上级商品.SelectedIndex = cb_选择上级商品.Items.Count - 1;
            }
        }

        /// <summary>
        /// Same steps as refresh_上级品名列表, applied to the lower-product combo.
        /// </summary>
        private void refresh_下级品名列表(string str_品名, int int_商品ID)
        {
            int int_selectId = Convert.ToInt32(this.cb_选择下级商品.SelectedValue);
            o_Goods[] ao_Goods = CommonBiz.Get_同名商品(str_品名, int_商品ID);
            o_Goods[] ao_Goods_1 = new o_Goods[ao_Goods.Length];
            ao_Goods.CopyTo(ao_Goods_1, 0);
            this.cb_选择下级商品.DataSource = ao_Goods_1;
            this.cb_选择下级商品.DisplayMember = "品名";
            this.cb_选择下级商品.ValueMember = "商品ID";
            // With no earlier selection, the last same-name product is chosen; Count 0 yields -1
            // and clears the selection.
            if (int_selectId > 0)
            {
                this.cb_选择下级商品.SelectedValue = int_selectId;
            }
            else
            {
                this.cb_选择下级商品.SelectedIndex = cb_选择下级商品.Items.Count - 1;
            }
        }

        /// <summary>
        /// int_递归循环次数 is a field shared with Do_递归更新_上级商品品名, so it is zeroed before each top-level
        /// call and every update starts counting from 0.
        /// </summary>
        private string Update_上级商品品名(int int_当前商品ID, string str_当前商品品名)
        {
            //定义循环变量初始化为0
            int_递归循环次数 = 0;
            return Do_递归更新_上级商品品名(int_当前商品ID, str_当前商品品名);
        }
    }
}
