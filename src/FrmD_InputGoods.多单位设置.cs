/*
 * Loads, checks and saves the multi-unit page of the goods dialog, which can link a goods item to
 * an upper and a lower goods item through a split ratio. Init_多单位分页显示 fills the two sections from
 * the links stored for the goods, check_多单位_保存条件 validates the page, and save_多单位设置 deletes
 * unticked links and writes ticked ones. The fields _oGoodsBili_上级 and _oGoodsBili_下级 hold the
 * links found while loading. The save step compares the checkboxes against them, so loading must
 * come first for an unticked link to be deleted.
 */
using System;
using System.Windows.Forms;
using Frame;
using Frame.MyControls;
using Parameters;

namespace Common
{
    /// <summary>
    /// 输入手工输入品名时的配置窗口
    /// </summary>
    public partial class FrmD_InputGoods:FrmBaseDialog
    {
        /// <summary>
        /// Fills the page from the stored links: a link whose 下级ID is this goods feeds the upper
        /// section, and a link whose 上级ID is this goods feeds the lower section.
        /// </summary>
        private  void Init_多单位分页显示(o_Goods oGoods)
        {
            #region 初始化
            // Only 新增 and 修改 show the multi-unit page; any other operation type leaves it
            // uninitialised.
            if ((_strOperatorType != "新增") && (_strOperatorType != "修改"))
            {
                return;
            }
            // This runs before the null check, so the current goods display is refreshed even when
            // no goods is passed in.
            refresh_多单位分页_商品信息显示();
            if (oGoods == null)
            {
                return;
            }
            // The flag stays set while the lists and fields are filled, so change handlers can
            // tell loading apart from user edits.
            _is_正在初始化多单位显示 = true;
            //根据传递进来的商品信息，查询是否有关联的还原品信息
            _oGoodsBili_上级 = biz_GoodsBili.Query_oByCond("下级ID=" + oGoods.商品ID);
            if (_oGoodsBili_上级 != null)
            {
                chk_设置上级商品.Checked = true;
                refresh_上级品名列表(oGoods.品名, oGoods.商品ID);
                // The picker must be filled by refresh_上级品名列表 before SelectedValue can select the
                // stored 上级ID.
                cb_选择上级商品.SelectedValue = _oGoodsBili_上级.上级ID;

                o_Goods oGoods_上级 = biz_Goods.Query_oByID(_oGoodsBili_上级.上级ID.ToString());
                if (oGoods_上级 != null)
                {
                    lb_规格_上级商品.Text = oGoods_上级.规格;

                    lb_单位_上级商品.Text = oGoods_上级.单位;

                    lb_售价_上级商品.Text = oGoods_上级.零售价.ToString("0.00");

                    // Read together with the ratio box this forms a conversion: unit 箱 and ratio
                    // 12 show as "1箱=" next to 12.00.
                    lb_换算说明_上级商品.Text = "1" + oGoods_上级.单位 + "=";

                    txt_换算比例_上级商品.Text = _oGoodsBili_上级.拆分比例.ToString("0.00");

                    cb_单位_上级商品.Text = oGoods_上级.单位;
                }
                // A loaded link locks the unit, spec, price and unit-edit controls, even when the
                // upper goods record itself was not found.
                cb_单位_上级商品.Enabled = txt_规格_上级商品.Enabled = txt_售价_上级商品.Enabled = btn_编辑单位_上级商品.Enabled = false;
            }

            // Mirrors the upper lookup from the other side, with this goods as the 上级ID.
            _oGoodsBili_下级 = biz_GoodsBili.Query_oByCond("上级ID=" + oGoods.商品ID.ToString());
            if (_oGoodsBili_下级 != null)
            {
                chk_设置下级商品.Checked = true;
                refresh_下级品名列表(oGoods.品名, oGoods.商品ID);
                cb_选择下级商品.SelectedValue = _oGoodsBili_下级.下级ID;

                o_Goods oGoods_下级 = biz_Goods.Query_oByID(_oGoodsBili_下级.下级ID.ToString());
                if (oGoods_下级 != null)
                {
                    lb_规格_下级商品.Text = oGoods_下级.规格;

                    lb_单位_下级商品.Text = oGoods_下级.单位;

                    lb_售价_下级商品.Text = oGoods_下级.零售价.ToString("0.00");

                    lb_换算说明_下级商品.Text = "1" + oGoods_下级.单位 + "=";

                    txt_换算比例_下级商品.Text = _oGoodsBili_下级.拆分比例.ToString("0.00");

                    cb_单位_下级商品.Text = oGoods_下级.单位;
                }
                cb_单位_下级商品.Enabled = txt_规格_下级商品.Enabled = txt_售价_下级商品.Enabled = btn_编辑单位_下级商品.Enabled = false;
            }
            _is_正在初始化多单位显示 = false;
            #endregion
        }
        /// <summary>
        /// 保存前检查数据有效性
        /// </summary>
        private bool check_多单位_保存条件()
        {
            if (chk_设置上级商品.Checked )
            {
                // The ratio must parse as a decimal above zero; an empty box, "abc", "0" or "-1"
                // each stops the save and focuses the box.
                if (txt_换算比例_上级商品.Text.Trim() == "" || !decimal.TryParse(txt_换算比例_上级商品.Text, out decimal dec_换算比例) || dec_换算比例 <= 0)
                {
                    MessageBox.Show("请输入商品拆分比例！");
                    txt_换算比例_上级商品.Focus();
                    return false;
                }

                // Convert.ToInt32 turns a null SelectedValue into 0, so an empty picker counts as
                // ID 0 and skips the checks that need ID > 0.
                int int_上级商品ID = Convert.ToInt32(cb_选择上级商品.SelectedValue);
                int int_下级商品ID = Convert.ToInt32(cb_选择下级商品.SelectedValue);
                // The upper box is ticked inside this branch, so equal checkbox states mean both
                // are ticked; choosing the same goods in both pickers is then rejected.
                if (chk_设置上级商品.Checked == chk_设置下级商品.Checked && int_上级商品ID > 0 && int_上级商品ID == int_下级商品ID)
                {
                    MessageBox.Show("上级品名和下级品名不能选择同一个商品！");
                    return false;
                }

                if (int_上级商品ID > 0)
                {
                    os_GoodsBili os_上级关联 = biz_GoodsBili.Query_osByCond("上级ID=" + int_上级商品ID.ToString());
                    if (os_上级关联 != null)
                    {
                        // For 进货 and 出入库, any existing link from the chosen upper goods is
                        // rejected outright.
                        if (_strOperatorType == "进货" || _strOperatorType == "出入库")
                        {
                            MessageBox.Show("这个上级商品已经关联了下级品名，板材切割只能双向设置，尝试交换品名配置吧！");
                            tabControl1.SelectedTab = tabItem_设置多单位;
                            cb_选择上级商品.Focus();
                            return false;
                        }
                        // For other operation types, existing links pass only when each one
                        // already has the goods being edited as its lower goods, so re-saving an
                        // unchanged link succeeds.
                        foreach (o_GoodsBili oGoodsBili in os_上级关联.objs)
                        {
                            if (oGoodsBili.下级ID != _oGoods?.商品ID)
                            {
                                MessageBox.Show("这个上级商品已经关联了下级品名，板材切割只能双向设置，尝试交换品名配置吧！");
                                tabControl1.SelectedTab = tabItem_设置多单位;
                                cb_选择上级商品.Focus();
                                return false;
                            }
                        }
                    }
                }
            }

            // Mirrors the upper checks with the roles swapped: the chosen lower goods may only
            // already be linked upward to the goods being edited.
            if (chk_设置下级商品.Checked )
            {
                if (txt_换算比例_下级商品.Text.Trim() == "" || !decimal.TryParse(txt_换算比例_下级商品.Text, out decimal dec_换算比例) || dec_换算比例 <= 0)
                {
                    MessageBox.Show("请输入商品拆分比例！");
                    txt_换算比例_下级商品.Focus();
                    return false;
                }

                int int_上级商品ID = Convert.ToInt32(cb_选择上级商品.SelectedValue);
                int int_下级商品ID = Convert.ToInt32(cb_选择下级商品.SelectedValue);
                if (chk_设置上级商品.Checked == chk_设置下级商品.Checked && int_上级商品ID > 0 && int_上级商品ID == int_下级商品ID)
                {
                    MessageBox.Show("上级品名和下级品名不能选择同一个商品！");
                    return false;
                }

                if (int_下级商品ID > 0)
                {
                    os_GoodsBili os_下级关联 = biz_GoodsBili.Query_osByCond("下级ID=" + int_下级商品ID.ToString());
                    if (os_下级关联 != null)
                    {
                        if (_strOperatorType == "进货" || _strOperatorType == "出入库")
                        {
                            MessageBox.Show("这个下级商品已经关联了上级品名，尝试交换品名配置吧！");
                            tabControl1.SelectedTab = tabItem_设置多单位;
                            cb_选择下级商品.Focus();
                            return false;
                        }
                        foreach (o_GoodsBili oGoodsBili in os_下级关联.objs)
                        {
                            if (oGoodsBili.上级ID != _oGoods?.商品ID)
                            {
                                MessageBox.Show("这个下级商品已经关联了上级品名，尝试交换品名配置吧！");
                                tabControl1.SelectedTab = tabItem_设置多单位;
                                cb_选择下级商品.Focus();
                                return false;
                            }
                        }
                    }
                }
            }
            // The name check runs last, only after both sections have passed, and receives both
            // checkbox states.
            if (isOk_单位规格_重名检查(chk_设置上级商品.Checked, chk_设置下级商品.Checked)==false)
			{
                return false;
			}

            return true;
        }
        /// <summary>
        /// 保存多单位设定
        /// </summary>
        private bool save_多单位设置(int int_商品ID, string str_品名)
        {
            // A box that was unticked while a stored link still exists deletes that link; a failed
            // delete stops the save and shows the linked ID.
            if (chk_设置上级商品.Checked == false && _oGoodsBili_上级 != null)
            {
                // The delete uses the stored pair of upper and lower IDs, not the pickers' current
                // selection.
                if (!biz_GoodsBili.Delete(_oGoodsBili_上级.上级ID.ToString(), _oGoodsBili_上级.下级ID.ToString()))
                {
                    MessageBox.Show("选择的上级品名ID：" + _oGoodsBili_上级.上级ID.ToString());
                    return false;
                }
            }
            // 保存下级商品设置信息
            if (chk_设置下级商品.Checked == false && _oGoodsBili_下级 != null)
            {
                if (!biz_GoodsBili.Delete(_oGoodsBili_下级.上级ID.ToString(), _oGoodsBili_下级.下级ID.ToString()))
                {
                    MessageBox.Show("选择的下级品名ID：" + _oGoodsBili_下级.下级ID.ToString());
                    return false;
                }
            }
            // The writes run only after both deletions have succeeded, and any false return ends
            // the save without running the later steps.
            if (chk_设置上级商品.Checked)
            {
                if (save_上级商品拆分比例() == false)
                {
                    return false;
                }
            }
            if (chk_设置下级商品.Checked)
            {
                if (save_下级商品拆分比例() == false)
                {
                    return false;
                }
            }
            return true;
        }
    }
}
