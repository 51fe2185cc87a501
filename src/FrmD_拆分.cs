/*
 * Lets the user split a product sold in a larger unit into a product with a smaller unit. On load,
 * it fills in the current product and its stock in the chosen warehouse, then lists same-name
 * products as possible lower products. If a split ratio is already stored for the product, that
 * ratio and its lower product are preselected. Choosing a lower product or editing the quantity or
 * ratio refreshes the display and the computed result. save_拆分比例 stores the ratio, creating the
 * lower product first if none is chosen, and save_拆分 then moves stock using the stored ratio.
 */
using System;
using System.Windows.Forms;
using Frame;
using Parameters;

namespace Common
{
    /// <summary>
    /// 拆分窗口:将单位大的商品,拆分为单位小的商品
    /// </summary>
    public partial class FrmD_拆分 : Frame.FrmBaseDialog
    {
        #region 构造函数
        public FrmD_拆分()
        {
            InitializeComponent();
        }
        #endregion

        #region 字段属性
        /// <summary>
        /// 当前商品
        /// </summary>
        public o_Goods _oGoods_当前商品 = null;

        /// <summary>
        /// 当前商品库位信息
        /// </summary>
        public o_Lib _oLib = null;

        /// <summary>
        /// 商品拆分比例 (下级商品)
        /// </summary>
        private o_GoodsBili _oGoodsBili_下级 = null;
        /// <summary>
        /// 下级商品
        /// </summary>
        private o_Goods _oGoods_下级商品 = null;

        /// <summary>
        /// 是否拥有进价利润查看权
        /// </summary>
        private bool _IsHave_进价利润查看权 = false;

        /// <summary>
        /// 当前商品所属仓库库存信息
        /// </summary>
        public o_NowLib nowLib = null;
        #endregion


        #region 界面事件
        /// <summary>
        /// 窗体加载
        /// </summary>
        private void FrmD_拆分_Load(object sender, EventArgs e)
        {
            //判断是否有当前商品
            if (_oGoods_当前商品 == null)
            {
                // Without a current product, the message is shown and loading stops, so every
                // field stays unfilled.
                MessageBox.Show("未指定要拆分的商品!");
                return;
            }

            //有仓库库存信息时,指定批次
            if (nowLib != null)
            {
                // A stock record passed in by the caller means the split is meant for one batch,
                // so batch selection starts checked.
                chk_指定批次.Checked = true;
            }

            //是否拥有查看进价利润权限
            _IsHave_进价利润查看权 = Parameters.biz_Right.os_NowOperatorRights.Contains("进价查看", "有权");

            #region ——————————————当前商品信息

            //商品名
            lb_品名_当前商品.Text = _oGoods_当前商品.品名;

            //当前商品规格
            lb_规格_当前商品.Text = _oGoods_当前商品.规格;

            //当前商品单位
            lb_单位_当前商品.Text = _oGoods_当前商品.单位;

            lb_售价_当前商品.Text = _oGoods_当前商品.零售价.ToString();

            //换算说明
            lb_换算说明_下级商品.Text = "1" + _oGoods_当前商品.单位 + " 拆分为";

            // 连锁模式下系统限制了单个库位,则固定为该库位
            if (global_Set.LimitLibID != 0 && global_Set.is_连锁模式)
            {
                // The chain-mode warehouse limit takes precedence over a passed-in location.
                cb_仓库_当前商品.SelectedValue = global_Set.LimitLibID;
                // The read-only text box shows the chosen warehouse's display text and the combo
                // is hidden, so the user cannot change the warehouse.
                txt_仓库_当前商品.Text = cb_仓库_当前商品.Text;
                // 库位信息控件
                cb_仓库_当前商品.Visible = false;
            }
            //当前商品库位
            else if (_oLib != null)
            {
                // Without a chain-mode limit, a passed-in location fixes the warehouse the same
                // way.
                cb_仓库_当前商品.SelectedValue = _oLib.仓库ID;
                txt_仓库_当前商品.Text = cb_仓库_当前商品.Text;
                cb_仓库_当前商品.Visible = false;
            }

            //从界面上选择 限制库位ID
            int limitLibId = Convert.ToInt32(cb_仓库_当前商品.SelectedValue);

            //从仓库中返回数量
            decimal num = new Parameters.db_NowLib().SelectByID_库存数量(_oGoods_当前商品.商品ID, limitLibId);
            //库存数量
            txt_数量_当前商品.Text = num.ToString();

            #endregion

            #region ——————————————下级商品信息
            //绑定数据源
            cb_选择下级商品.DataSource = CommonBiz.Get_同名商品(_oGoods_当前商品.品名, _oGoods_当前商品.商品ID);
            cb_选择下级商品.DisplayMember = "品名";
            cb_选择下级商品.ValueMember = "商品ID";
            // The last same-name product is selected by default; with an empty list this sets -1
            // and clears the selection.
            cb_选择下级商品.SelectedIndex = cb_选择下级商品.Items.Count - 1;

            if (cb_单位_下级商品.Items.Count > 0)
            {
                cb_单位_下级商品.SelectedIndex = cb_单位_下级商品.Items.Count - 1;
            }

            //获取当前商品(拆分对下级商品)
            _oGoodsBili_下级 = Parameters.biz_GoodsBili.Query_oByCond("select * from T_GoodsBili where Source_GoodsID = " + _oGoods_当前商品.商品ID.ToString());
            // A stored ratio means the product already has a lower product, so its ratio and lower
            // product are shown and the editing controls are hidden.
            if (_oGoodsBili_下级 != null)
            {
                //拆分比例
                txt_拆分比例.Text = _oGoodsBili_下级.拆分比例.ToString();
                cb_选择下级商品.SelectedValue = _oGoodsBili_下级.下级ID;
                lb_说明_选择下级商品.Visible = cb_选择下级商品.Visible = txt_拆分比例.Visible = false;
                // The edit button is the only way to show the selector and ratio box again.
                btn_编辑下级商品.Visible = true;
            }
            //刷新商品信息
            refresh_下级商品信息();
            #endregion
        }

        private void btn_编辑下级商品_Click(object sender, EventArgs e)
        {
            // Shows the hidden selector and ratio box so the stored pairing can be changed.
            lb_说明_选择下级商品.Visible = cb_选择下级商品.Visible = txt_拆分比例.Visible = true;
            btn_编辑下级商品.Visible = false;
        }

        private void FrmD_拆分_Shown(object sender, EventArgs e)
        {
            //设置焦点控件
            txt_拆分数量.Focus();
        }

        /// <summary>
        /// 设置下级商品信息,并刷新界面
        /// </summary>
        private void refresh_下级商品信息()
        {
            //未选择下级商品时,允许编辑下级商品信息
            bool isNew = Convert.ToInt32(cb_选择下级商品.SelectedValue) == 0;

            // A selected value of 0 counts as a new lower product, and so does no selection, since
            // Convert.ToInt32 turns null into 0.
            if (!isNew)
            {
                int id = Convert.ToInt32(cb_选择下级商品.SelectedValue);
                //查询信息,并显示
                _oGoods_下级商品 = Parameters.biz_Goods.Query_oByID(id.ToString());

                if (_oGoods_下级商品 != null)
                {
                    //刷新商品数据
                    lb_规格_下级商品.Text = _oGoods_下级商品.规格;
                    lb_换算说明_下级单位.Text = lb_单位_下级商品.Text = _oGoods_下级商品.单位;
                    lb_售价_下级商品.Text = _oGoods_下级商品.零售价.ToString();
                    // Re-selects the product by its queried id so the combo matches the record on
                    // display.
                    cb_选择下级商品.SelectedValue = _oGoods_下级商品.商品ID;
                    cb_单位_下级商品.Text = _oGoods_下级商品.单位;
                }
            }

            // Unit, specification, price and unit-edit controls are shown only for a new lower
            // product, because their values are used only when one is created.
            cb_单位_下级商品.Visible = txt_规格_下级商品.Visible = txt_售价_下级商品.Visible = btn_编辑单位_下级商品.Visible = isNew;
        }

        private void cb_选择下级商品_SelectedIndexChanged(object sender, EventArgs e)
        {
            refresh_下级商品信息();
        }

        private void txt_拆分数量_TextChanged(object sender, EventArgs e)
        {
            // Recomputes the result whenever the quantity changes.
            Do_计算拆后数量();
        }

        private void txt_拆分比例_TextChanged(object sender, EventArgs e)
        {
            // Mirrors the ratio into the conversion label before recomputing.
            lb_换算比例.Text = txt_拆分比例.Text;
            Do_计算拆后数量();
        }

        #endregion

        #region 自定义方法
        /// <summary>
        /// 计算拆后数量
        /// </summary>
        private void Do_计算拆后数量()
        {
            //定义数量
            decimal dec_拆分数量 = 0, dec_拆分比例 = 0;

            //清空文本框
            txt_拆后数量.Text = "";

            // An empty ratio leaves the result blank instead of showing 0.
            if (txt_拆分比例.Text.Trim() == "")
            {
                return;
            }

            //拆分比例
            dec_拆分比例 = Convert.ToDecimal(txt_拆分比例.Text);
            // A zero ratio also leaves the result blank. For example, quantity 2 with ratio 12
            // gives 24.
            if (dec_拆分比例 == 0)
            {
                return;
            }

            //拆分数量
            dec_拆分数量 = DataType.decimal_from_obj(txt_拆分数量.Text.Trim());

            //返回拆分数量
            txt_拆后数量.Text = (dec_拆分数量 * dec_拆分比例).ToString();
        }

        /// <summary>
        /// 拆分商品
        /// </summary>
        /// <returns></returns>
        private string save_拆分比例()
        {
            //下级商品ID
            int id = Convert.ToInt32(cb_选择下级商品.SelectedValue);

            //获取下级商品信息
            Parameters.o_Goods oGoods = Parameters.biz_Goods.Query_oByID(id.ToString());

            //查询当前商品已有的拆分比例
            Parameters.os_GoodsBili list = Parameters.biz_GoodsBili.Query_osByCond("select * from T_GoodsBili where Source_GoodsID = " + _oGoods_当前商品.商品ID.ToString());
            // Each stored ratio row for the current product is checked before anything is written.
            if (list != null)
            {
                foreach (o_GoodsBili item in list.objs)
                {
                    // The stored ratio to this same lower product is used as it is. This runs before a
                    // new lower product is added, so a refused save adds none.
                    if (item.下级ID == id && item.拆分比例 == Convert.ToDecimal(txt_拆分比例.Text))
                    {
                        // The same lower product with the same ratio is already stored, so ""
                        // reports success and no row is added.
                        return "";
                    }
                    // Rows whose upper and lower ids are equal do not block the save. Any other
                    // stored row refuses the new ratio.
                    if (item.上级ID != item.下级ID)
                    {
                        return "该商品已存在拆分比例信息!";
                    }
                }
            }

            //下级商品不存在,则新增
            if (oGoods == null)
            {
                // No lower product exists, so one is built from the current product's name and the
                // values typed in the new-product controls.
                oGoods = new Parameters.o_Goods();
                // The split decimals are copied from the current product so both units follow the
                // same rules.
                oGoods.品名 = _oGoods_当前商品.品名;
                oGoods.单位 = cb_单位_下级商品.Text;//单位
                oGoods.规格 = txt_规格_下级商品.Text;//规格
                oGoods.零售价 = DataType.decimal_from_obj(txt_售价_下级商品.Text);//售价
                oGoods.拆分小数位 = _oGoods_当前商品.拆分小数位;
                // The code is derived from the shared name with Frame.My_数据转换.ShuRuMa and
                // uppercased.
                oGoods.拼音码 = Frame.My_数据转换.ShuRuMa(_oGoods_当前商品.品名).ToUpper();

                int newId = 0;
                //商品插入
                if (Parameters.biz_Goods.Add(oGoods, ref newId) == false)
                {
                    return "拆分商品失败!";
                }
                // The id returned through ref becomes the lower id stored in the ratio row below.
                oGoods.商品ID = newId;
            }

            //把商品拆分信息插入到拆分表中
            o_GoodsBili bili = new o_GoodsBili();
            bili.上级ID = _oGoods_当前商品.商品ID;
            bili.下级ID = oGoods.商品ID;
            // The ratio is read again from the text box, so it must parse as a decimal here.
            bili.拆分比例 = Convert.ToDecimal(txt_拆分比例.Text);

            // An empty string means success, and any other return value is the message to show.
            if (Parameters.biz_GoodsBili.Add(bili))
            {
                return "";
            }
            return "插入商品拆分比例信息失败!";
        }

        /// <summary>
        /// 按保存的拆分比例，把仓库中 数量 个当前商品拆成下级商品（库存ID：从这一批次拆出，0 为该仓库的第一批次）；成功返回 ""
        /// </summary>
        private string save_拆分(int int_仓库ID, int int_商品ID, decimal deci_数量, int int_库存ID)
        {
            // The ratio is looked up by upper id. Without one, 0 is passed as the lower product id
            // to the split routine.
            o_GoodsBili oGoodsBili = Parameters.biz_GoodsBili.Query_oByCond("上级ID=" + int_商品ID);
            return Parameters.KuCun.拆分合并加工.Do_商品拆分(int_商品ID, oGoodsBili == null ? 0 : oGoodsBili.下级ID, deci_数量, int_仓库ID, int_库存ID);
        }
        #endregion
    }
}
