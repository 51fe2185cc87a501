/*
 * Checks the goods dialog's input and then writes it as a goods record, either updating (when
 * _strOperatorType is "修改") or adding (when it is "新增"). Save_商品资料 runs its checks in a fixed
 * order: required name, duplicate barcodes, duplicate name/spec/unit, required category and
 * discount range. Some of these only warn and let the user carry on. It then rebuilds _oGoods from
 * the controls. In 修改 mode it also blocks changing the stock-counting flag once related records
 * exist, and both modes reject a duplicate 商家编码 before the database write. Each failure returns
 * false at once; otherwise the result is that of SavePicture, which runs only after the record is
 * written.
 */
using System;
using System.Windows.Forms;
using Frame;

namespace Common
{
    public partial class FrmD_InputGoods : FrmBaseDialog
    {
        /// <summary>
        /// Returns true only when the record was written and SavePicture succeeded. A duplicate
        /// barcode or a duplicate name/spec/unit is soft, because the user may choose to save
        /// anyway. A duplicate 商家编码 is hard and always stops the save.
        /// </summary>
        private bool Save_商品资料()
        {
            // A name of only spaces counts as empty, but the name is stored untrimmed further
            // down.
            if (txt_品名.Text.Trim() == "")//商品品名不能为空
            {
                MessageBox.Show("品名不能为空!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txt_品名.Focus();
                return false;
            }

            String strWhere;
            String[] strBarCode;
            string strShowBarCode = "";

            #region//条码验证时，支持多条条码条件验证
            // The barcode check is skipped when the box is blank. strShowBarCode gathers every
            // clashing code so that one prompt lists them all.
            if (txt_条码.Text.Trim() != "")//验证商品条码是否重复
            {
                if (Frame.global_Set.UseMultiCode == 1)
                {
                    // Barcodes are comma separated; empty entries from ",," or a trailing comma
                    // are skipped. Entries are not trimmed, so "a, b" looks up " b". Each one is
                    // looked for as a stored code and inside a stored list ",a,b,".
                    strBarCode = txt_条码.Text.Trim().Split(',');
                    // In 修改 mode the goods' own row is excluded so the record does not clash with
                    // itself. _oGoods still holds the loaded record here, because it is replaced
                    // only later.
                    string strExclude = "";
                    if (_strOperatorType == "修改")
                    {
                        strExclude = " and ID商品<>" + _oGoods.商品ID;
                    }
                    for (int i = 0; i < strBarCode.Length; i++)
                    {
                        if (strBarCode[i] == "")
                        {
                            continue;
                        }
                        // Example: the entry "123" matches a stored 条码 of "123", or a stored list
                        // such as ",9,123,4," through the pattern "%,123,%".
                        strWhere = "(条码=@条码 or 条码 like @条码列表)" + strExclude;
                        if (Parameters.biz_Goods.Get_o(strWhere, "@条码", strBarCode[i], "@条码列表", "%," + strBarCode[i] + ",%") != null)
                        {
                            strShowBarCode += strBarCode[i] + ",";
                        }
                    }
                    // Drops the comma the loop leaves at the end, so "a,b," becomes "a,b".
                    strShowBarCode = strShowBarCode.TrimEnd(',');
                }
                else
                {
                    // Single-code mode compares the whole trimmed text, with each quote doubled so
                    // it stays inside the SQL literal.
                    strWhere = "条码='" + txt_条码.Text.Trim().Replace("'", "''") + "'";
                    if (_strOperatorType == "修改")
                    {
                        strWhere += " and ID商品<>" + _oGoods.商品ID;
                    }
                    if (Parameters.biz_Goods.Get_o(strWhere) != null)
                    {
                        strShowBarCode = txt_条码.Text.Trim();
                    }
                }

                if (strShowBarCode != "")
                {
                    // Any result but OK, closing the box included, cancels the save and puts focus
                    // back on the barcode box.
                    if (MessageBox.Show("商品条码【" + strShowBarCode + "】已存在，是否继续保存?", "", MessageBoxButtons.OKCancel) != DialogResult.OK)
                    {
                        txt_条码.Focus();
                        return false;
                    }
                }
            }
            #endregion

            //品名、规格、单位相同的商品是否已存在
            strWhere = "品名='" + txt_品名.Text.Replace("'", "''") + "' and 规格='" + txt_规格.Text.Replace("'", "''") + "' and 单位='" + cb_单位.Text.Replace("'", "''") + "'";
            if (_strOperatorType == "修改")
            {
                strWhere += " and ID商品<>" + _oGoods.商品ID;
            }
            // Name, spec and unit are used here without trimming, and in 修改 mode the goods' own
            // row is left out.
            if (Parameters.biz_Goods.Get_o(strWhere) != null)
            {
                // Only Cancel stops the save here.
                if (MessageBox.Show("已存在品名、规格、单位相同的商品，是否继续保存?", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.Cancel)
                {
                    return false;
                }
            }

            // The category comes from _GoodsTypeNumber, which is set outside this method rather
            // than typed into a box, so focus goes to the category button.
            if (_GoodsTypeNumber == null || _GoodsTypeNumber == "")//必须选择商品类别
            {
                MessageBox.Show("请选择商品类别!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                btn_商品分类.Focus();
                return false;
            }

            // The 0..1 range check runs only when price schemes are off and the box is not empty;
            // an unparseable value gets the same warning.
            if (Frame.global_Set.is_售价方案 == ((int)Type_售价方案.普通售价方案).ToString() && txt_商品折扣.Text.Length != 0)
            {
                decimal decDiscount;
                if (!decimal.TryParse(txt_商品折扣.Text, out decDiscount) || decDiscount < 0 || decDiscount > 1)//商品折扣必须在0到1之间
                {
                    Frame.clsMessageBoxEx.ShowWarning("学生折扣必须在0到1之间!");
                    return false;
                }
            }

            string strStep = "";
            // From here on _oGoods is a new object filled only from the form; fields not set below
            // keep the new object's defaults.
            _oGoods = new Parameters.o_Goods();

            try
            {
                if (_strOperatorType == "修改")
                {
                    // strStep names the field being converted so the catch can say which input
                    // failed. For example, a letter in the retail price box makes
                    // Convert.ToDecimal throw and shows "零售价，发生错误".
                    strStep = "ID商品";
                    // An empty _ID_商品 becomes int.MinValue instead of making Convert.ToInt32
                    // throw.
                    _oGoods.商品ID = Convert.ToInt32(_ID_商品 != "" ? _ID_商品 : int.MinValue.ToString());
                }

                // Turning serial-number tracking on or off is refused while the stock reported for
                // this goods ID is not zero.
                if (_是否启用序列号管理 != chk_启用序列号.Checked)
                {
                    if (new Parameters.db_NowLib().f_商品库存(_oGoods.商品ID.ToString()) != 0)//库存不为0时不能修改序列号管理
                    {
                        Frame.clsMessageBoxEx.ShowWarning("商品库存不为零，不能修改序列号管理设置!");
                        return false;
                    }
                }

                strStep = "类别";
                _oGoods.分类编号 = _GoodsTypeNumber;

                // A blank pinyin code is built from the name, upper-cased, and written back into
                // the box so the user sees what was stored.
                if (txt_拼音码.Text == "")
                {
                    txt_拼音码.Text = Frame.My_数据转换.ShuRuMa(txt_品名.Text).ToUpper();
                }

                strStep = "拼音码";
                _oGoods.拼音码 = txt_拼音码.Text;
                strStep = "条码";
                _oGoods.条码 = txt_条码.Text;
                strStep = "品名";
                _oGoods.品名 = txt_品名.Text;
                strStep = "规格";
                _oGoods.规格 = txt_规格.Text;
                strStep = "单位";
                _oGoods.单位 = cb_单位.Text;
                strStep = "副单位";
                _oGoods.副单位 = cb_副单位.Text;
                strStep = "零售价";
                // Every numeric box must hold text that Convert.ToDecimal accepts; an empty box
                // throws and ends up in the catch.
                _oGoods.零售价 = Convert.ToDecimal(txt_零售价.Text);
                strStep = "参考售价";
                _oGoods.参考售价 = Convert.ToDecimal(txt_参考售价.Text);
                strStep = "特价";
                _oGoods.参考进价2 = Convert.ToDecimal(txt_特价.Text);//它定义为特价
                strStep = "默认进价";
                _oGoods.默认进价 = Convert.ToDecimal(txt_默认进价.Text);
                strStep = "最低限价";
                _oGoods.最低限价 = Convert.ToDecimal(txt_最低限价.Text);
                strStep = "普通限价";
                _oGoods.最高限价 = Convert.ToDecimal(txt_普通限价.Text);
                strStep = "预警下限";
                _oGoods.库存预警下限 = Convert.ToDecimal(txt_预警下限.Text);
                strStep = "是否特价商品";
                _oGoods.是否特价商品 = chk_是否特价商品.Checked ? 1 : 0;
                strStep = "品牌";
                _oGoods.品牌 = cb_品牌.Text;
                strStep = "已停用";
                _oGoods.已停用 = chk_已停用.Checked ? 1 : 0;
                strStep = "商品备注";
                _oGoods.备注 = txt_商品备注.Text;
                strStep = "副单位比率";
                _oGoods.副单位比率 = Convert.ToDecimal(txt_副单位比率.Text);
                strStep = "不计算库存";
                _oGoods.不计算库存 = chk_不计算库存.Checked ? 1 : 0;
                strStep = "参考售价";
                _oGoods.参考售价 = Convert.ToDecimal(txt_参考售价.Text);
                strStep = "商品折扣";
                _oGoods.参考进价 = Convert.ToDecimal(txt_商品折扣.Text);//它定义为商品折扣
                strStep = "参考售价2";
                _oGoods.参考售价2 = Convert.ToDecimal(txt_参考售价2.Text);
                strStep = "参考售价3";
                _oGoods.参考售价3 = Convert.ToDecimal(txt_参考售价3.Text);
                strStep = "积分金额";
                _oGoods.积分金额 = Convert.ToDecimal(txt_积分金额.Text);
                strStep = "商家编码";
                _oGoods.商家编码 = txt_商家编码.Text;
                strStep = "启用序列号";
                _oGoods.启用序列号 = chk_启用序列号.Checked ? 1 : 0;
            }
            catch
            {
                Frame.clsMessageBoxEx.ShowWarning(strStep + "，发生错误");
                return false;
            }

            if (_strOperatorType == "修改")
            {
                // default不计算库存 holds the flag as it was loaded. The flag may change only when no
                // stock row, outbound document or inbound document refers to the goods, checked in
                // that order.
                if (_oGoods.不计算库存 != default不计算库存)//修改是否计算库存时，检查库存和单据
                {
                    strWhere = " ID_商品=" + _oGoods.商品ID.ToString();

                    Parameters.os_NowLib os = Parameters.biz_NowLib.Query_osByCond(strWhere);
                    if (os != null && os.objs != null && os.objs.Length > 0)
                    {
                        Frame.clsMessageBoxEx.ShowWarning("商品已有库存记录，不能修改是否计算库存设置!");
                        return false;
                    }

                    Parameters.os_Zhang_Out os_Zhang_Out = Parameters.biz_Zhang_Out.Get_os(strWhere);
                    if (os_Zhang_Out != null && os_Zhang_Out.objs != null && os_Zhang_Out.objs.Length > 0)
                    {
                        Frame.clsMessageBoxEx.ShowWarning("已有出库单据关联该商品，不能修改是否计算库存设置!");
                        return false;
                    }

                    Parameters.os_Zhang_In os_Zhang_In = Parameters.biz_Zhang_In.Get_os(strWhere);
                    if (os_Zhang_In != null && os_Zhang_In.objs != null && os_Zhang_In.objs.Length > 0)
                    {
                        Frame.clsMessageBoxEx.ShowWarning("已有入库单据关联该商品，不能修改是否计算库存设置!");
                        return false;
                    }
                }

                // The goods' own ID is excluded, so an unchanged 商家编码 passes.
                if (txt_商家编码.Text.Trim() != "")//验证商家编码是否重复
                {
                    strWhere = "商家编码='" + txt_商家编码.Text.Trim().Replace("'", "''") + "' and ID商品<>" + _oGoods.商品ID.ToString();
                    if (Parameters.biz_Goods.Get_o(strWhere) != null)
                    {
                        Frame.clsMessageBoxEx.ShowWarning("商家编码【" + txt_商家编码.Text + "】已存在，请重新输入!");
                        return false;
                    }
                }

                // A false result stops the save before the picture is written.
                if (Parameters.biz_Goods.Update(_oGoods, "除价格外其它修改") == false)
                {
                    Frame.clsMessageBoxEx.ShowWarning("修改商品信息失败!");
                    return false;
                }
            }
            else if (_strOperatorType == "新增")
            {
                // When adding there is no own row to exclude, so any existing match blocks the
                // save.
                if (txt_商家编码.Text.Trim() != "")//验证商家编码是否重复
                {
                    strWhere = "商家编码='" + txt_商家编码.Text.Trim().Replace("'", "''") + "'";
                    if (Parameters.biz_Goods.Get_o(strWhere) != null)
                    {
                        Frame.clsMessageBoxEx.ShowWarning("商家编码【" + txt_商家编码.Text + "】已存在，请重新输入!");
                        return false;
                    }
                }

                int iMsgCodeBusiness = 0;
                // Add reports the new goods ID through iMsgCodeBusiness; it is copied into
                // _oGoods.商品ID so that later code sees the new record's ID.
                if (Parameters.biz_Goods.Add(_oGoods, ref iMsgCodeBusiness) == false)
                {
                    Frame.clsMessageBoxEx.ShowWarning("新增商品保存失败，没有生产商品内码!");
                    return false;
                }
                _oGoods.商品ID = iMsgCodeBusiness;
            }

            // When _strOperatorType is neither "修改" nor "新增", both branches are skipped and
            // execution still reaches SavePicture.
            return SavePicture();
        }
    }
}
