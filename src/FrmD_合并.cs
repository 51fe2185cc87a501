/*
 * Dialog that records how many units of the current item make one unit of a larger parent item,
 * and previews the merged quantity. On load it shows the current item's details and its stock in
 * the chosen warehouse. It lists same-name items as parent candidates. If a ratio record already
 * names the current item as child, it locks the parent and ratio until the edit button reopens
 * them. Changing the parent re-reads the parent's details, and typing a quantity or ratio
 * recomputes the merged amount. save_合并比例 adds the ratio record, first creating the parent item
 * when none exists for the selected ID, and returns an empty string on success or a message
 * otherwise.
 */
using System;
using System.Windows.Forms;
using Parameters;
using Frame;
using Frame.MyControls;
namespace Common
{
    /// <summary>
    /// Uses:  合并数量是指把多个小量合并为大单位
    /// </summary>
    public partial class FrmD_合并 : Frame.FrmBaseDialog
    {
        private void FrmD_合并_Load(object sender, EventArgs e)
        {
            // Without a current item the handler returns before any field is filled, because every
            // later step reads _oGoods_当前商品.
            if (_oGoods_当前商品 == null)
            {
                MessageBox.Show("请先添加小量或者大量商品");
                return;
            }
            if (this.nowLib != null)
            {
                this.chk_指定批次.Checked = true;
            }
            _IsHave_进价利润查看权 = Parameters.biz_Right.os_NowOperatorRights.IsHaveRight("售价_查看", "售价_修改");
            lb_品名_当前商品.Text = _oGoods_当前商品.品名;
            lb_规格_当前商品.Text = _oGoods_当前商品.规格;
            lb_单位_当前商品.Text = _oGoods_当前商品.单位;
            lb_售价_当前商品.Text = _oGoods_当前商品.零售价.ToString("0.00");
            // A chain-mode warehouse limit takes precedence over _oLib; in both cases the
            // warehouse is fixed and its name is copied into the text box.
            if (Frame.global_Set.LimitLibID != 0 && Frame.global_Set.is_连锁模式)
            {
                cb_仓库_当前商品.SelectedValue = Frame.global_Set.LimitLibID;
                this.txt_仓库_当前商品.Text = this.cb_仓库_当前商品.Text;
                this.cb_仓库_当前商品.Enabled = false;
            }
            else if (this._oLib != null)
            {
                this.cb_仓库_当前商品.SelectedValue = this._oLib.仓库ID;
                this.txt_仓库_当前商品.Text = this.cb_仓库_当前商品.Text;
                this.cb_仓库_当前商品.Enabled = false;
            }

            // Convert.ToInt32 turns a null selection into 0, so with no warehouse chosen the stock
            // lookup runs with warehouse ID 0.
            int libId = Convert.ToInt32(cb_仓库_当前商品.SelectedValue);
            decimal nowLibNum = new db_NowLib().SelectByID_库存数量(_oGoods_当前商品.商品ID, libId);
            txt_数量_当前商品.Text = nowLibNum.ToString("0.####");

            cb_选择上级商品.DataSource = CommonBiz.Get_同名商品(_oGoods_当前商品.品名, _oGoods_当前商品.商品ID);
            cb_选择上级商品.DisplayMember = "品名";
            cb_选择上级商品.ValueMember = "商品ID";
            // The last candidate is selected by default; refresh_上级商品信息 treats a value of 0 as a
            // parent that must still be created.
            cb_选择上级商品.SelectedIndex = cb_选择上级商品.Items.Count - 1;
            if (cb_单位_上级商品.Items.Count > 0)
            {
                cb_单位_上级商品.SelectedIndex = cb_单位_上级商品.Items.Count - 1;
            }

            // An existing record with the current item as child overrides the default choice and
            // disables parent and ratio until btn_编辑上级商品 re-enables them.
            _oGoodsBili = biz_GoodsBili.Query_oByCond("下级ID=" + _oGoods_当前商品.商品ID.ToString());
            if (_oGoodsBili != null)
            {
                txt_拆分比例.Text = _oGoodsBili.拆分比例.ToString("0.00");
                cb_选择上级商品.SelectedValue = _oGoodsBili.上级ID;
                cb_选择上级商品.Enabled = lb_说明_选择上级商品.Enabled = txt_拆分比例.Enabled = false;
                btn_编辑上级商品.Enabled = true;
            }
            refresh_上级商品信息();
        }
        private void btn_编辑上级商品_Click(object sender, EventArgs e)
        {
            cb_选择上级商品.Enabled = true;
            lb_说明_选择上级商品.Enabled = true;
            txt_拆分比例.Enabled = true;
            btn_编辑上级商品.Enabled = false;
        }
        private void FrmD_合并_Shown(object sender, EventArgs e)
        {
            txt_合并数量.Focus();
        }

        private void refresh_上级商品信息()
        {
            // A null or 0 selection counts as a new parent, and only then are the unit, spec,
            // price and unit-edit controls enabled for entering its details.
            bool isNew = Convert.ToInt32(cb_选择上级商品.SelectedValue) == 0;
            if (!isNew)
            {
                int id = Convert.ToInt32(cb_选择上级商品.SelectedValue);
                _oGoods_上级商品 = biz_Goods.Query_oByID(id.ToString());
                if (_oGoods_上级商品 != null)
                {
                    lb_规格_上级商品.Text = _oGoods_上级商品.规格;
                    lb_单位_上级商品.Text = _oGoods_上级商品.单位;
                    lb_售价_上级商品.Text = _oGoods_上级商品.零售价.ToString("0.00");
                    cb_选择上级商品.SelectedValue = _oGoods_上级商品.商品ID;
                    cb_单位_上级商品.Text = _oGoods_上级商品.单位;
                    lb_换算说明_上级商品.Text = String.Format("请在 {0} 下方输入{1}", _oGoods_上级商品.单位, "合并比率");
                    lb_当前商品_单位.Text = _oGoods_当前商品.单位;
                }
            }
            btn_编辑单位_上级商品.Enabled = txt_售价_上级商品.Enabled = txt_规格_上级商品.Enabled = cb_单位_上级商品.Enabled = isNew;
        }

        private void cb_选择上级商品_SelectedIndexChanged(object sender, EventArgs e)
        {
            refresh_上级商品信息();
        }

        private void txt_合并数量_TextChanged(object sender, EventArgs e)
        {
            Do_计算合并后数量();

        }
        private void txt_拆分比例_TextChanged(object sender, EventArgs e)
        {
            lb_拆分比例.Text = txt_拆分比例.Text;
            Do_计算合并后数量();
        }
        private void Do_计算合并后数量()
        {

            decimal c_拆分比例;
            decimal c_合并数量;
            // The result is cleared first, so a blank or zero ratio leaves it empty instead of
            // showing a stale value.
            txt_合并后数量.Text = "";
            if (txt_拆分比例.Text.Trim() == "")
            {
                return;
            }
            c_拆分比例 = Convert.ToDecimal(txt_拆分比例.Text);
            if (c_拆分比例 == 0)
            {
                return;
            }
            // An empty merge quantity counts as 0.
            c_合并数量 = DataType.decimal_from_obj(txt_合并数量.Text.Trim());
            // Merged quantity is the small-unit quantity divided by the ratio, so 25 at ratio 12
            // shows as "2.0833", to the four places the stock keeps.
            txt_合并后数量.Text = (c_合并数量 / c_拆分比例).ToString("0.####");
        }


        string save_合并比例()
        {
            // A null selection converts to 0 here as well, and the lookup result decides below
            // whether a parent is created.
            int id = Convert.ToInt32(cb_选择上级商品.SelectedValue);
            o_Goods oGoods = biz_Goods.Query_oByID(id.ToString());
            // Loads every ratio record whose small-unit item is the current item: the same pair with
            // the same ratio is kept as it is, a link to another parent stops the save. This runs
            // before a new parent item is added, so a refused save adds none.
            os_GoodsBili os = biz_GoodsBili.Query_osByCond("下级ID=" + _oGoods_当前商品.商品ID.ToString());
            // Records are checked in order. A record for the same parent but a different ratio
            // also stops the save; only a record whose parent and child IDs are equal is passed
            // over.
            if (os != null)
            {
                o_GoodsBili[] obs = os.objs;

                for (int i = 0; i < obs.Length; i++)
                {
                    o_GoodsBili obb = obs[i];
                    if (obb.上级ID == id && obb.拆分比例 == Convert.ToDecimal(this.txt_拆分比例.Text))
                    {
                        return "";
                    }
                    if (obb.上级ID != obb.下级ID)
                    {
                        return Parameters.Msg.good_message_该货品合并比率已在指定的一级商品下存在_DBParam;
                    }
                }
            }
            // When no item is found for the selected ID, a parent is added with the current item's
            // name, origin and category plus the typed unit, spec and price; maxId returns its new
            // ID, which the ratio record needs.
            if (oGoods == null)
            {
                oGoods = new o_Goods();
                oGoods.品名 = _oGoods_当前商品.品名;
                oGoods.单位 = cb_单位_上级商品.Text;
                oGoods.规格 = txt_规格_上级商品.Text;
                // A blank price counts as 0.
                oGoods.零售价 = DataType.decimal_from_obj(txt_售价_上级商品.Text);
                oGoods.产地 = _oGoods_当前商品.产地;
                oGoods.分类编号 = _oGoods_当前商品.分类编号;
                oGoods.拼音码 = Frame.My_数据转换.ShuRuMa(_oGoods_当前商品.品名).ToUpper();
                int maxId = 0;

                if (Parameters.biz_Goods.Add(oGoods, ref maxId) == false)
                {
                    return Parameters.Msg.common_message_内部错误注意备份_Other;
                }
                oGoods.商品ID = maxId;
            }
            o_GoodsBili ob = new o_GoodsBili();
            ob.上级ID = oGoods.商品ID;
            ob.下级ID = _oGoods_当前商品.商品ID;
            ob.拆分比例 = Convert.ToDecimal(this.txt_拆分比例.Text);
            // If adding the ratio record fails, the permission message is returned, and a parent
            // created above remains in place.
            if (Parameters.biz_GoodsBili.Add(ob))
            {
                return "";
            }

            return Parameters.Msg.good_message_平台没开通货品合并设置权限_DBParam;
        }

    }
}
