/*
 * Handles two parts of the goods entry dialog: the goods picture and the multi-unit tab. For the
 * picture, it measures a bitmap's encoded size and clears the picture, also deleting the stored
 * picture row when an existing picture is being edited. The multi-unit tab can only be opened once
 * a name and a category are set, and its stored links are loaded on the first visit only. Unit and
 * spec inputs are copied into summary labels. Choosing an existing upper or lower goods item loads
 * that item's data and disables the fields used to describe a new one. The checkboxes enable their
 * panels and fill the candidate lists only when those lists are empty.
 */
using System;
using Parameters;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using Frame;
using System.Drawing.Imaging;
using Frame.MyControls;
using System.Linq;
using RightManage;
using Microsoft.Win32;
using System.Security.Cryptography;

namespace Common
{
    public partial class FrmD_InputGoods : Frame.FrmBaseDialog
    {
        //新增 修改图片part============================================================================================================================
        /// <summary>
        /// 获取图片的大小（字节数）
        /// </summary>
        /// <param name="bitmap"></param>
        /// <returns></returns>
        private decimal Get_图片大小(Bitmap bitmap)
        {
            // The format starts as the bitmap's own raw format and is replaced only when _sPicType
            // is one of the four listed names; any other type value keeps the raw format.
            ImageFormat format = bitmap.RawFormat;
            MemoryStream ms = new MemoryStream();
            if (_sPicType == "JPEG")
            {
                format = ImageFormat.Jpeg;
            }
            else if (_sPicType == "BMP")
            {
                format = ImageFormat.Bmp;
            }
            else if (_sPicType == "PNG")
            {
                format = ImageFormat.Png;
            }
            else if (_sPicType == "GIF")
            {
                format = ImageFormat.Gif;
            }

            // The size measured is that of the bytes re-encoded in the chosen format, not of the
            // file that was loaded; a PNG image with _sPicType "JPEG" is measured as JPEG output.
            bitmap.Save(ms, format);

            byte[] bytes = ms.ToArray();

            return bytes.Length;
        }

        private void btn_删除图片_Click(object sender, EventArgs e)
        {
            // With an empty picture box there is nothing to delete, so the handler only shows a
            // message and returns.
            if (this.pic_商品.Image == null)
            {
                Frame.clsMessageBoxEx.ShowInfo("你还没有选择过图片。");
                return;
            }
            // In "修改" mode the picture is already stored for this goods item, so its database row
            // is deleted as well; in "新增" mode only the unsaved image in the box is cleared; any
            // other mode value does nothing.
            if (_Is_新增or修改图片 == "修改")
            {
                DialogResult dr = MessageBox.Show("确定要删除图片吗？数据库里该商品的图片也一起删除呀！", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                if (dr == DialogResult.OK)
                {
                    // The stored picture is found by the group "商品" with the goods ID as its name,
                    // so _oGoods must be set in this mode.
                    os_Picture os = biz_Picture.Query_osByGroupAndName("商品", _oGoods.商品ID.ToString());
                    if (os == null)
                    {
                        Frame.clsMessageBoxEx.ShowInfo("数据库里没有该商品的图片。");
                        return;
                    }
                    // The picture row's own key is passed to the delete call.
                    int int_图片ID = os.objs[0].图片ID;
                    // The box is cleared and the state reset only after the delete reports
                    // success; a failed delete leaves the picture and the mode unchanged.
                    if (biz_Picture.Delete(int_图片ID))
                    {
                        this.pic_商品.Image = null;
                        // After the stored row is gone, the next picture chosen is treated as new,
                        // and clearing _Is_保存图片 keeps the empty box from being saved.
                        this._Is_新增or修改图片 = "新增";
                        this._Is_保存图片 = false;
                    }
                    else
                    {
                        Frame.clsMessageBoxEx.ShowInfo("删除图片失败。");
                        return;
                    }
                }
            }
            else if (_Is_新增or修改图片 == "新增")
            {
                this.pic_商品.Image = null;
                this._Is_保存图片 = false;
            }
        }
        //新增 修改图片part end============================================================================================================================




        /// <summary>
        /// 显示售价说明
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lb_关于售价_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Frame.clsMessageBoxEx.ShowInfo("http://www.vendor-help.example/smallplaysa/othdes1.htm");
        }



        #region 设置多单位.商品的相关设置

        /// <summary>
        /// 若没输入商品名，则切换到<设置多单位>那一栏，将弹出提示框，然后重定向回<商品资料>那一栏
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tabControl1_SelectedTabChanged(object sender, DevComponents.DotNetBar.TabStripTabChangedEventArgs e)
        {
            // Only the multi-unit tab is checked; switching to any other tab passes with no
            // checks.
            if (this.tabControl1.SelectedTab == this.tabItem_设置多单位)
            {
                if (txt_品名.Text.Trim() == "")
                {
                    MessageBox.Show("请输入商品的名称！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    // Setting the tab back raises this handler again for the 商品资料 tab, where the
                    // first test fails, so nothing repeats.
                    this.tabControl1.SelectedTab = tabItem_商品资料;
                    this.txt_品名.Focus();
                }
                else if (_GoodsTypeNumber == null || _GoodsTypeNumber == "")
                {
                    MessageBox.Show("请选择商品分类。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.tabControl1.SelectedTab = tabItem_商品资料;
                    this.btn_商品分类.Focus();
                }
                else
                {
                    //广播显示信息on 2014 05 14.
                    refresh_多单位分页_商品信息显示();
                    // The stored links are shown the first time the tab is opened.
                    if (!this._is_切换过_多单位分页) Init_多单位分页显示(_oGoods);

                    // The flag is set after the first load, so later visits only refresh the goods
                    // summary and keep edits already made on the page.
                    this._is_切换过_多单位分页 = true;
                }
            }
        }

        private void txt_规格_上级商品_TextChanged(object sender, EventArgs e)
        {
            lb_规格_上级商品.Text = txt_规格_上级商品.Text;
        }

        private void cb_单位_上级商品_TextChanged(object sender, EventArgs e)
        {
            lb_单位_上级商品.Text = cb_单位_上级商品.Text;
        }

        private void txt_规格_下级商品_TextChanged(object sender, EventArgs e)
        {
            lb_规格_下级商品.Text = txt_规格_下级商品.Text;
        }

        private void cb_单位_下级商品_TextChanged(object sender, EventArgs e)
        {
            lb_单位_下级商品.Text = cb_单位_下级商品.Text;
        }

        private void cb_单位_上级商品_SelectedIndexChanged(object sender, EventArgs e)
        {
            lb_单位_上级商品.Text = cb_单位_上级商品.Text;
            // The conversion caption starts with one upper unit; for example, unit 箱 gives "1箱 =
            // ".
            lb_换算说明_上级商品.Text = "1" + lb_单位_上级商品.Text + " = ";
        }

        private void cb_单位_下级商品_SelectedIndexChanged(object sender, EventArgs e)
        {
            string unit = cb_单位_下级商品.Text;
            lb_单位_下级商品.Text = unit;
            lb_单位2_下级商品.Text = unit;
            // The lower item's caption starts with the current goods item's unit, because one
            // current unit is expressed in lower units; the lower unit goes into both of its
            // labels.
            lb_换算说明_下级商品.Text = "1" + lb_单位_当前商品.Text + " = ";
        }

        private void cb_选择上级商品_SelectedIndexChanged(object sender, EventArgs e)
        {
            // While the page is being filled by code, selection changes are ignored so the values
            // just loaded are not overwritten.
            if (_is_正在初始化多单位显示)
            {
                return;
            }
            // A value of 0 means no existing item is chosen, so the fields for a new upper item
            // are enabled; any other value disables them and shows that item's stored data.
            bool isNew = Convert.ToInt32(cb_选择上级商品.SelectedValue) == 0; //没有选择已有商品.
            cb_单位_上级商品.Enabled = txt_规格_上级商品.Enabled = txt_售价_上级商品.Enabled = btn_编辑单位_上级商品.Enabled = isNew;
            if (isNew)
            {
                lb_规格_上级商品.Text = txt_规格_上级商品.Text;
                lb_单位_上级商品.Text = cb_单位_上级商品.Text;
                lb_售价_上级商品.Text = txt_售价_上级商品.Text;
            }
            else
            {
                // The selected value is used as the goods ID; if the lookup returns null, the
                // labels keep their previous text.
                int goodsID = Convert.ToInt32(cb_选择上级商品.SelectedValue);
                o_Goods goods = biz_Goods.Query_oByID(goodsID.ToString());
                if (goods != null)
                {
                    lb_规格_上级商品.Text = goods.规格;
                    lb_单位_上级商品.Text = goods.单位;
                    // The price is shown with two decimals; for example, 12.5 becomes "12.50".
                    lb_售价_上级商品.Text = goods.零售价.ToString("0.00");
                    lb_换算说明_上级商品.Text = "1" + goods.单位 + " = ";
                    // Setting the combo text also raises its TextChanged handler, which writes the
                    // same unit into the label again.
                    cb_单位_上级商品.Text = goods.单位;
                }
            }
        }

        private void cb_选择下级商品_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_is_正在初始化多单位显示)
            {
                return;
            }
            // This follows the same rule as the upper item: 0 enables the new-item fields, and any
            // other value loads the chosen goods item.
            bool isNew = Convert.ToInt32(cb_选择下级商品.SelectedValue) == 0; //没有选择已有商品.
            cb_单位_下级商品.Enabled = txt_规格_下级商品.Enabled = txt_售价_下级商品.Enabled = btn_编辑单位_下级商品.Enabled = isNew;
            if (isNew)
            {
                lb_规格_下级商品.Text = txt_规格_下级商品.Text;
                lb_单位_下级商品.Text = cb_单位_下级商品.Text;
                lb_售价_下级商品.Text = txt_售价_下级商品.Text;
            }
            else
            {
                int goodsID = Convert.ToInt32(cb_选择下级商品.SelectedValue);
                o_Goods goods = biz_Goods.Query_oByID(goodsID.ToString());
                if (goods != null)
                {
                    lb_规格_下级商品.Text = goods.规格;
                    lb_单位_下级商品.Text = goods.单位;
                    lb_售价_下级商品.Text = goods.零售价.ToString("0.00");
                    // Unlike the upper item, the caption keeps the current goods unit and does not
                    // use the chosen item's unit.
                    lb_换算说明_下级商品.Text = "1" + lb_单位_当前商品.Text + " = ";
                    cb_单位_下级商品.Text = goods.单位;
                }
            }
        }

        /// <summary>上级商品.勾选和不勾选</summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chk_设置上级商品_CheckedChanged(object sender, EventArgs e)
        {
            // 0 is passed when no goods object exists yet, for example while entering a new item.
            int int_商品ID = 0;
            if (_oGoods != null)
            {
                int_商品ID = _oGoods.商品ID; //filter
            }
            if (chk_设置上级商品.Checked)
            {
                Panel_上级商品.Enabled = true;
                // The list is loaded only while it is empty, using the name typed at that moment;
                // unchecking and checking again keeps the current list and choice, even if the
                // name has changed since.
                if (cb_选择上级商品.Items.Count < 1)
                {
                    refresh_上级品名列表(txt_品名.Text, int_商品ID);
                }
            }
            else
            {
                // Disabling the panel keeps its values and the list; they come back unchanged when
                // the box is checked again.
                Panel_上级商品.Enabled = false;
            }


        }



        /// <summary>下级商品.勾选和不勾选</summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chk_设置下级商品_CheckedChanged(object sender, EventArgs e)
        {
            int int_商品ID = 0;
            if (_oGoods != null)
            {
                int_商品ID = _oGoods.商品ID; //filter
            }
            if (chk_设置下级商品.Checked)
            {
                panel_下级商品.Enabled = true;
                // This lazy load works like the upper list, built from the current name and the
                // goods ID (0 when none).
                if (cb_选择下级商品.Items.Count < 1)
                {
                    refresh_下级品名列表(txt_品名.Text, int_商品ID);
                }
            }
            else
            {
                panel_下级商品.Enabled = false;
            }
        }
        #endregion
    }
}
