/*
 * Shows one goods record in a dialog for entering or viewing it. On load, the fields of _oGoods,
 * or of a blank o_Goods when none is set, are copied into the text boxes, combo boxes and check
 * boxes, and the form then shows the goods picture. When _strOperatorType is "只读", the form is
 * locked afterwards, and the editing buttons are hidden only if ConstVar.EditBasicInfo is false.
 */
using System.Windows.Forms;
using ParaEx;
using SP;
using Frame;

namespace Common
{
    public partial class FrmD_InputGoods : Frame.FrmBaseDialog
    {

        public FrmD_InputGoods()
        {
            InitializeComponent();
        }

        #region 窗口载入
        /// <summary>
        /// 把 _oGoods 显示到各控件（新增且没有传入商品时是一条空商品），再显示它的图片
        /// </summary>
        private void FrmD_InputGoods_Load(object sender, System.EventArgs e)
        {
            // Falling back to a blank object lets the same copying code fill every control with
            // empty or default values for a new record.
            Parameters.o_Goods o = _oGoods ?? new Parameters.o_Goods();
            _ID_商品 = o.商品ID.ToString();
            txt_商品分类.Text = _GoodsTypeName;
            txt_品名.Text = o.品名;
            txt_拼音码.Text = o.拼音码;
            txt_条码.Text = o.条码;
            txt_规格.Text = o.规格;
            cb_单位.Text = o.单位;
            cb_副单位.Text = o.副单位;
            txt_副单位比率.Text = o.副单位比率.ToString();
            txt_零售价.Text = o.零售价.ToString();
            txt_参考售价.Text = o.参考售价.ToString();
            txt_参考售价2.Text = o.参考售价2.ToString();
            txt_参考售价3.Text = o.参考售价3.ToString();
            txt_特价.Text = o.参考进价2.ToString();
            txt_商品折扣.Text = o.参考进价.ToString();
            txt_默认进价.Text = o.默认进价.ToString();
            txt_最低限价.Text = o.最低限价.ToString();
            txt_普通限价.Text = o.最高限价.ToString();
            txt_预警下限.Text = o.库存预警下限.ToString();
            txt_积分金额.Text = o.积分金额.ToString();
            txt_商家编码.Text = o.商家编码;
            txt_商品备注.Text = o.备注;
            cb_品牌.Text = o.品牌;
            // Flags are stored as integers, and only the value 1 ticks a box, so 0 or any other
            // value leaves it clear.
            chk_是否特价商品.Checked = o.是否特价商品 == 1;
            chk_已停用.Checked = o.已停用 == 1;
            chk_不计算库存.Checked = o.不计算库存 == 1;
            chk_启用序列号.Checked = o.启用序列号 == 1;
            // The loaded stock and serial-number flags are kept in fields apart from the check
            // boxes, which the user can change.
            default不计算库存 = o.不计算库存;
            _是否启用序列号管理 = chk_启用序列号.Checked;
            _Is_新增or修改图片 = SelectType.New;
            ShowPicture();
            // Read-only mode is applied after all values are filled, so the locked controls still
            // show the record.
            if (_strOperatorType == "只读")
            {
                set窗口为只读();
            }
        }
        #endregion

        #region 设置窗口只读
        private void set窗口为只读()
        {
            // 窗体标题
            lb_Caption.Text = ("只  读");

            // 只读状态，不显示确定按钮
            if (!ConstVar.EditBasicInfo)
            {
                btn_Ok.Visible = false;

                // 其他按钮
                btn_商品分类.Visible =
                    btn_多条码.Visible = btn_小资料.Visible = false;

                // 各下拉框簇
                cb_单位.Enabled = cb_副单位.Enabled = false;
                chk_是否特价商品.Enabled = chk_已停用.Enabled = false;

                txt_副单位比率.Enabled=false;

                // 商品相片

                btn_选择图片.Enabled = btn_删除图片.Enabled = false;
            }

            // This runs even when EditBasicInfo is true, so the panel stays disabled while the OK
            // button remains visible.
            tabControlPanel1.Enabled = false;

            return;
        }


        #endregion
    }
}
