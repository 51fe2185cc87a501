/*
 * Event handlers and helpers for the goods entry dialog cover the basic fields, barcode generation
 * on save, the category and multi-barcode sub-dialogs, and the goods picture. The OK handler runs
 * everything in a fixed order: generate a barcode, check the multi-unit page, save the goods
 * record, then save the multi-unit settings and parent/child names, which need the saved goods ID.
 * The picture flow shares state across methods: ShowPicture decides whether a later save adds or
 * updates, and choosing a file sets the flag that makes SavePicture write anything at all.
 */
using DevComponents.DotNetBar;
using Frame;
using System;
using System.Drawing;
using System.Windows.Forms;
using grproLib;
using Parameters;
using System.IO;
using Frame.MyControls;
using System.Linq;

namespace Common
{
    public partial class FrmD_InputGoods : FrmBaseDialog
    {
        #region 基本资料
        //备注_Enter
        private void txt_商品备注_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Pressing Enter in the remarks box moves focus straight to the OK button.
                SetFocuCtl(btn_Ok);
            }
        }

        //商品名称_Leave
        private void txt_品名_Leave(object sender, EventArgs e)
        {
            // The short code is filled only when empty, so a code the user typed is kept; the
            // generate button below always overwrites it.
            if (txt_拼音码.Text == "")
            {
                //取商品名称简拼
                txt_拼音码.Text = My_数据转换.ShuRuMa(txt_品名.Text.Trim());
            }

            txt_品名.Text = My_数据转换.str_转换全角为半角(txt_品名.Text.Trim());               
        }

        //计量单位_TextChanged
        private void cb_单位_TextChanged(object sender, EventArgs e)
        {
            // The unit label mirrors whatever is typed or picked in the unit box.
            lb_主单位.Text = cb_单位.Text;
        }

        //生成拼音码_Click
        private void btn_生成拼音码_Click(object sender, EventArgs e)
        {
            //取商品名称简拼
            txt_拼音码.Text = My_数据转换.ShuRuMa(txt_品名.Text.Trim());

            // The generated code is cut to the box's MaxLength, e.g. 14 characters with a
            // MaxLength of 10 keeps the first 10.
            txt_拼音码.Text = txt_拼音码.Text.Length > txt_拼音码.MaxLength ? txt_拼音码.Text.Substring(0, txt_拼音码.MaxLength) : txt_拼音码.Text;

            txt_品名.Text = My_数据转换.str_转换全角为半角(txt_品名.Text.Trim());
        }

        //启用库存管理_Click
        private void check_启用库存管理_Click(object sender, EventArgs e)
        {
        }
        #endregion

        #region 其他
        //多条码
        private void btn_多条码_Click(object sender, EventArgs e)
        {
            FrmD_EditTiaoMa frm = new FrmD_EditTiaoMa();
            // The current barcode text goes to the sub-dialog through its hidden box, and the
            // edited text comes back only on OK.
            frm.txt_Hide.Text = txt_条码.Text;

            if (frm.ShowDialog() == DialogResult.OK)
            {
                txt_条码.Text = frm.txt_Hide.Text;
            }
        }

        //商品分类_Click
        private void btn_商品分类_Click(object sender, EventArgs e)
        {
            FrmD_SelectGoodsType frm = new FrmD_SelectGoodsType();
            frm._CheckBoxes = false;

            if (frm.ShowDialog() == DialogResult.OK)
            {
                Parameters.o_GoodsType o_GoodsType = frm._oGoodsType;

                // The category name goes to both the text box and the field, and the number is
                // kept separately in _GoodsTypeNumber.
                txt_商品分类.Text = this._GoodsTypeName = o_GoodsType.名称;
                _GoodsTypeNumber = o_GoodsType.分类编号;
            }
        }

        //保存条码规则
        private string set_条码()
        {
            string id = "";

            // A barcode the user typed, anything other than empty or the "自动生成" placeholder, is
            // kept, and no error is returned.
            if (txt_条码.Text != "" && txt_条码.Text.Trim() != "自动生成")
            {
                return "";
            }

            db_Goods dbGoods = new db_Goods();
            // Reads today's highest barcode that matches the goods rule; the next code is that
            // code's number plus one.
            System.Data.DataSet ds = dbGoods.ExecuteDataSet
                    (
                        "select top 1 条码 from {0} where {1} and {2} order by 条码 desc",//取当天最大流水
                        db_Goods.tableName,
                        Biz_Goods条码规则.getTodaySqlWhere(Biz_Goods条码规则.get_商品规则()),
                        Biz_Goods条码规则.get_Where(Biz_Goods条码规则.get_商品规则())
                    );

            if (ds == null)
            {
                // With no result the sequence starts at 1.
                id = Biz_Goods条码规则.get_条码(Biz_Goods条码规则.get_商品规则(), 1);
                if (id == "")
                {
                    return "生成条码失败，请检查条码规则！";
                }
                // When multi-code mode is on, the code is wrapped in pipes, e.g. "X" becomes
                // "|X|".
                if (Frame.global_Set.UseMultiCode == 1)
                    id = "|" + id + "|";

                txt_条码.Text = id;
                return "";
            }

            // The rule extracts the numeric part of the highest code, e.g. a part of "0041" gives
            // 41, so the new code uses 42.
            int num = Convert.ToInt32(Biz_Goods条码规则.get_数字(ds.Tables[0].Rows[0]["条码"].ToString(), Biz_Goods条码规则.get_商品规则()));
            num++;

            // The incremented number must still fit the digit count the rule allows; otherwise the
            // error text is returned.
            if (!Biz_Goods条码规则.is验证数字位数(num, Biz_Goods条码规则.get_商品规则()))
            {
                return "生成条码失败，请检查条码规则！";
            }

            id = Biz_Goods条码规则.get_条码(Biz_Goods条码规则.get_商品规则(), num);

            // An empty code here is reported like an outgrown rule.
            if (id == "")
            {
                return "生成条码失败，请检查条码规则！";
            }
            if (Frame.global_Set.UseMultiCode == 1)
                id = "|" + id + "|";

            txt_条码.Text = id;
            return "";
        }

        #endregion
        #region 其他-SetInfo
        //特价商品
        private void SetInfo_特价()
        {
            string msg;

            // Any open tip on the checkbox is closed first, so showing it again does not stack
            // tips.
            balloonTipBase.CloseBalloonTip(chk_是否特价商品);
            {
                msg = "选中商品堆特价商品可以进行，整单特价，每款商品特价活动。";
                this.balloonTipBase.ShowBalloonTip(this.chk_是否特价商品, msg);
            }
        }
        #endregion

        #region 公用功能
        //确认
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            SetFocuCtl(btn_Ok);

            //-生成条码
            if (Frame.global_Set.is_商品条码生成)
            {
                var strMsg = set_条码();
                if (strMsg != "")
                {
                    // A barcode error lets the user pick OK to save anyway with the barcode box
                    // unchanged, or Cancel to stop before anything is saved.
                    if (MessageBox.Show(strMsg, "提醒", MessageBoxButtons.OKCancel, MessageBoxIcon.Information) != DialogResult.OK)
                    {
                        return;
                    }
                }
            }

            //保存多单位设置
            if (_is_切换过_多单位分页)
            {
                if (!check_多单位_保存条件()) return;
            }

            // This conflict is checked before saving, so nothing is written when both boxes are
            // ticked.
            if (chk_不计算库存.Checked && chk_启用序列号.Checked)
            {
                Lib.Show_Err_Msg("不计算库存的商品不能启用序列号！");
                return;
            }

            if (!Save_商品资料())
            {
                return;
            }

            // Multi-unit settings and the name updates run only after the goods record is saved,
            // since they are keyed by its goods ID and name.
            if (_is_切换过_多单位分页)
            {
                if (!save_多单位设置(_oGoods.商品ID, _oGoods.品名)) return;
            }

            if (chk_设置上级商品.Checked || chk_设置下级商品.Checked)
            {
                string msg = this.Update_上级商品品名(_oGoods.商品ID, _oGoods.品名);
                if (msg != "")
                {
                    Lib.Show_Err_Msg(msg);
                    return;
                }

                msg = this.Update_下级商品品名(_oGoods.商品ID, _oGoods.品名);
                if (msg != "")
                {
                    Lib.Show_Err_Msg(msg);
                    return;
                }
            }

            // Setting DialogResult closes the modal dialog and reports success to the caller.
            this.DialogResult = DialogResult.OK;
        }

        #endregion

        #region 图片
        //ShowPicture
        private void ShowPicture()
        {
            os_Picture os_Picture = null;
            // Only existing goods have a stored picture; the first picture found under the goods
            // ID is shown, and a later save updates that record.
            if (_strOperatorType != SelectType.New)
            {
                os_Picture = Parameters.biz_Picture.Query_osByGroupAndName("商品", _oGoods.商品ID.ToString());
                if (os_Picture != null)
                {
                    pic_商品.Image = os_Picture.objs[0].图片;
                    _Is_新增or修改图片 = SelectType.Modify;
                }
                else
                {
                    pic_商品.Image = null;
                }
            }

            if (_strOperatorType == SelectType.Copy)
            {
                // A copied goods record must store its picture as a new record rather than update
                // the source's.
                _Is_新增or修改图片 = SelectType.New;
            }

            // The delete button is shown only while an image is displayed.
            btn_删除图片.Visible = pic_商品.Image != null;
        }
        //SavePicture
        private bool SavePicture()
        {
            Parameters.o_Picture o_Picture = null;
            Parameters.os_Picture os_Picture = null;

            // Nothing is written unless a file was chosen in this session, and that case counts as
            // success.
            if (!_Is_保存图片)
            {
                return true;
            }

            if (_Is_新增or修改图片 == SelectType.New)
            {
                o_Picture = new Parameters.o_Picture();
                o_Picture.类型 = "商品";
                o_Picture.对象主键 = _oGoods.商品ID.ToString();
                o_Picture.卡通主键 = "";
                o_Picture.备注 = "";
                o_Picture.图片 = (Bitmap)this.pic_商品.Image;
                o_Picture.Flag = _sPicType;

                if (Parameters.biz_Picture.Add(o_Picture))
                {
                    return true;
                }

                Lib.Show_Err_Msg("保存商品图片失败！");
                return false;
            }
            else if (_Is_新增or修改图片 == SelectType.Modify)
            {
                // Modify re-queries the stored record and overwrites its first entry with the
                // displayed image and type.
                os_Picture = Parameters.biz_Picture.Query_osByGroupAndName("商品", _oGoods.商品ID.ToString());
                if (os_Picture == null)
                {
                    Lib.Show_Err_Msg("异常代码:100043，存储图片异常！");
                    return false;
                }

                os_Picture.objs[0].图片 = (Bitmap)this.pic_商品.Image;
                os_Picture.objs[0].Flag = _sPicType;

                if (Parameters.biz_Picture.Update(os_Picture.objs[0]))
                {
                    return true;
                }

                Lib.Show_Err_Msg("保存商品图片失败！");
                return false;
            }

            // Any other mode saves nothing and reports success.
            return true;
        }
        //btn_选择图片_Click
        private void btn_选择图片_Click(object sender, EventArgs e)
        {
            //一、定义选择图片对话框和图片对象变量部分
            OpenFileDialog od_file_dlg;

            //二、设置选择图片对话框属性部分
            od_file_dlg = new OpenFileDialog();
            // Offers common image types first, with a fallback to all files.
            od_file_dlg.Filter = "所有图像|*.jpg;*.jpeg;*.gif;*.bmp;*.ico|所有文件|*.*";
            od_file_dlg.InitialDirectory = @"d:\";
            
            //三、处理选择图片事件
            if (od_file_dlg.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }

            //四、设置PictureBox控件属性部分
            try
            {
                string fn = od_file_dlg.FileName;
                Image imgLoad;

                imgLoad = Image.FromFile(fn);

                //文件名
                _sPicType = Path.GetExtension(fn).TrimStart('.').ToUpper();

                //大小
                // The shown image is a copy, so the one loaded from the file is disposed and the
                // file released.
                Image imgFile = imgLoad;
                imgLoad = Lib.ScaleImage(imgLoad, 640);
                // If scaling returned the same object, it is copied so that disposing the loaded
                // image does not dispose the one displayed.
                if (imgLoad == imgFile) imgLoad = new Bitmap(imgFile);
                imgFile.Dispose();

                // A JPG extension is recorded as an empty type; other extensions keep their
                // uppercase text.
                if (_sPicType == "JPG")
                    _sPicType = "";
                _Is_保存图片 = true;
                pic_商品.Image = imgLoad;

                //使，删除按钮可用
                btn_删除图片.Visible = pic_商品.Image != null;
            }
            catch (Exception ex)
            {
                // If loading or scaling throws, the picture box and the save flag are left as they
                // were.
                Lib.Show_Err_Msg(ex.Message);
                return;
            }
        }
        #endregion
    }
}
