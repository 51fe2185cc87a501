using System.Windows.Forms;
using ParaEx;
using SP;
using Frame;

namespace Common
{
    public partial class FrmD_InputGoods : Frame.FrmBaseDialog
    {

        #region 设置窗口只读
        /// <summary>
        /// Puts the dialog into read-only view. When ConstVar.EditBasicInfo is true, only the
        /// caption and the tab area change, and confirm, helpers, units, flags and photo buttons
        /// stay usable.
        /// </summary>
        private void set窗口为只读()
        {
            // 窗体标题
            lb_Caption.Text = ("只  读");

            // 只读状态，不显示确定按钮
            if (!ConstVar.EditBasicInfo)
            {
                // Hiding confirm, rather than disabling it, leaves no way to submit from this
                // view.
                btn_Ok.Visible = false;

                // 其他按钮
                btn_商品分类.Visible =
                    btn_多条码.Visible = btn_小资料.Visible = false;

                // 各下拉框簇
                cb_单位.Enabled = cb_副单位.Enabled = false;
                chk_是否特价商品.Enabled = chk_已停用.Enabled = false;

                // Locked with the secondary unit box so its ratio cannot change while the unit
                // cannot.
                txt_副单位比率.Enabled=false;

                // 商品相片

                btn_选择图片.Enabled = btn_删除图片.Enabled = false;
            }

            // Runs whatever the EditBasicInfo setting, so the tab area is locked in every
            // read-only view.
            tabControlPanel1.Enabled = false;

            return;
        }


        #endregion
    }
}
