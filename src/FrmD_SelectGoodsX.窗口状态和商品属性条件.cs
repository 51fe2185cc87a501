/*
 * Prepares the goods-selection dialog and builds the SQL filter for its goods list. The load
 * routine checks the document rule and warehouse, sets control visibility from operator rights and
 * global settings, picks the selection mode, fills in the initial code and then refreshes the list
 * once. The reset routine clears the state that loading reads, and the condition builder turns the
 * selected mode, code text and tree node into a WHERE fragment.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Frame;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Parameters;

namespace Common
{
    public partial class FrmD_SelectGoodsX : FrmBaseDialog
    {
        #region  窗体加载

        /// <summary>
        /// 窗口控件状态设置
        /// </summary>
        private void Load_窗口控件状态设置()
        {
            string sErr = null; string sCodeName = null;

            #region  单据规则检查

            // Each early return here leaves the list unrefreshed and the refresh flag as it was,
            // so the dialog shows no goods.
            if (_rule == null)
            {
                MessageBox.Show("未指定单据规则，无法选择商品！");
                return;
            }

            // InitRule reports success with an empty string; any other return, null included, is
            // shown to the operator and stops loading.
            sErr = _rule.InitRule(_rule.int_顾客ID, _rule.int_仓库ID);
            if (sErr != "")
            {
                MessageBox.Show("无法选择商品：" + sErr);
                return;
            }

            // A warehouse is looked up only for a positive ID; otherwise _oLib keeps its value,
            // which is null after a reset, and the label shows every warehouse.
            if (_rule.int_仓库ID > 0)
            {
                this._oLib = CommonFunction.Get_仓库(_rule.int_仓库ID.ToString());
                if (_oLib == null)
                {
                    MessageBox.Show("找不到指定的仓库，仓库ID：" + _rule.int_仓库ID.ToString());
                    return;
                }
            }

            #endregion 单据规则检查

            #region  各种控件的状态设置

            rb_按编码.Text = "按编码";
            // The radio text set here later picks the filter branch in get_商品属性条件: a setting of
            // "条码" gives "条码查询", which selects the barcode branch, while the default "按编码" falls
            // through to the code/pinyin branch.
            sCodeName = CommonFunction.ExistDB("Biz_Set", "参数名", "编码查询名称", "条码");
            if (sCodeName != "" && sCodeName != "编码")
            {
                rb_按编码.Text = sCodeName + "查询";
            }

            // Stays false while the controls are set up and becomes true just before the single
            // explicit refresh at the end.
            _Is_允许刷新Dgv数据 = false;

            _IsHave_低于进价销售权 = Parameters.biz_Right.os_NowOperatorRights.SetByUsePopedomName("主权限", "低于进价销售权");
            _IsHave_修改销售价权 = Parameters.biz_Right.os_NowOperatorRights.SetByUsePopedomName("主权限", "修改销售价权");
            _IsHave_进价利润查看权 = Parameters.biz_Right.os_NowOperatorRights.SetByUsePopedomName("主权限", "进价利润查看权");

            lb_提示.Visible = _IsHave_进价利润查看权;
            dgv_NowLib.Columns["进价"].Visible = _IsHave_进价利润查看权;

            MenuItem_显示商品图片.Visible = Frame.global_Set.en_版本名称 != en_软件版本.标准版;

            //拆分、合并商品
            if (Frame.global_Set.Is_启用副单位 == "是" || Frame.global_Set.en_版本名称 == en_软件版本.标准版)
            {
                MenuItem_拆分商品.Visible = false;
                MenuItem_合并商品.Visible = false;
            }
            else
            {
                bool isHave_拆分合并权 = Parameters.biz_Right.os_NowOperatorRights.SetByUsePopedomName("商品管理", "拆分合并商品");
                MenuItem_拆分商品.Visible = isHave_拆分合并权;
                MenuItem_合并商品.Visible = isHave_拆分合并权;
            }

            dgv_Goods.Columns["虚拟库存数量"].Visible = Frame.global_Set.is_显示虚拟库存;

            MenuItem_查看数量.Checked = !Frame.global_Set.is_显示虚拟库存;

            dgv_NowLib.Columns["虚拟库存数量_库存"].Visible = Frame.global_Set.is_显示虚拟库存 && Frame.global_Set.type_显示虚拟库存方式 == "按仓库";

            //显示有效期
            dgv_NowLib.Columns["有效期"].Visible = Frame.global_Set.Is_启用有效期;

            //批量添加显隐
            if (_strType.Trim() != "" && _dgv_Main != null && _rule.isShow_批量添加按钮)
            {
                chk_批量添加商品.Visible = true;
            }
            else
            {
                chk_批量添加商品.Checked = false;
                chk_批量添加商品.Visible = false;
            }

            //只有库存调度单据才有的功能
            dgv_NowLib.Columns["调度价"].Visible = _strType == "调出" || _strType == "调入";

            #endregion 各种控件的状态设置

            //仓库显示
            if (_oLib != null)
                lb_仓库.Text = "仓库：【" + this._oLib.仓库名称 + "】";
            else
                lb_仓库.Text = "仓库：全部";

            // 根据输入的初始编码，查询出记录
            if (_IniCode.Length > txt_编码.MaxLength)
                _IniCode = _IniCode.Substring(0, txt_编码.MaxLength);

            // Each later call overrides the one before, so the order gives precedence: the initial
            // code wins, then the global mode setting, then this default.
            if (rb_按分类树.Checked || txt_编码.Text.Trim() == "")
                set_分类树或编码查询(Type_商品选择方式.按商品树);
            else
                set_分类树或编码查询(Type_商品选择方式.按编码);

            if (Frame.global_Set.type_商品选择模式 == Type_商品选择方式.按编码.ToString())
                set_分类树或编码查询(Type_商品选择方式.按编码);

            if (Frame.global_Set.type_商品选择模式 == Type_商品选择方式.按商品树.ToString())
                set_分类树或编码查询(Type_商品选择方式.按商品树);

            if (_IniCode != "")
                set_分类树或编码查询(Type_商品选择方式.按编码);

            if (Tree_Goods.SelectedNode != null)
                Tree_Goods.SelectedNode.Expand();

            // The initial code has already been cut to the textbox MaxLength, so the filter built
            // from this text matches what the operator sees. It is put in after the mode switches,
            // which clear the box.
            txt_编码.Text = _IniCode;

            if (_IniCode != "")
                _KeyEnter_Num = KeyEnterNumber.SelectGoods;

            _Is_允许刷新Dgv数据 = true;
            Refresh_商品资料列表();
            CommonFunction.Search_KeyWords(ref dgv_Goods, this.Font);
        }

        /// <summary>
        /// 恢复窗口参数初始值
        /// </summary>
        public void _Do_恢复窗口参数初始值()
        {
            // Sets _rule to null, so a caller must assign a new rule before loading or the load
            // stops at the rule check.
            _商品ID = 0;
            _dgv_Main = null;
            _rule = null;
            this._IniCode = "";
            this._strType = "";
            this._Dgv_当前选中 = null;
            this._oGoods = null;
            this._sNowControl = "dgv_Goods";
            this._oLib = null;
            // The saved setting is compared with "True", so a missing or different value leaves
            // the box unchecked.
            chk_批量添加商品.Checked = CommonX.LoadReg("config", "FrmD_SelectGoodsX", "批量添加商品", "False") == bool.TrueString;
            _IsHave_低于进价销售权 = false;
            _IsHave_修改销售价权 = false;
            _IsHave_进价利润查看权 = false;

            this._oNowLib = null;
        }

        #endregion 窗体加载

        #region  分类树或编码查询方式

        /// <summary>
        /// 获取商品查询条件
        /// </summary>
        /// <returns></returns>
        private String get_商品属性条件()
        {
            string strResult = null;
            // Doubling single quotes keeps the typed text inside the SQL string literals; the
            // untrimmed text feeds the exact and prefix matches, and the trimmed copy feeds the
            // added barcode clause.
            string sCode = txt_编码.Text.Replace("'", "''");
            string sTrimCode = txt_编码.Text.Trim().Replace("'", "''");

            #region  = 设置SQL条件(不同的查询方式这段SQL语句不一样) =

            // The fragment is meant to be appended after an existing WHERE; with no mode matching,
            // it is just " and (1=1)".
            strResult = " and (1=1";

            if (rb_按编码.Checked == true) //按编码
            {
                if (rb_按编码.Text.Contains("条码"))
                {
                    strResult += " and ((条码 = '" + sCode + "')";
                    strResult += " or (代码 = '" + sCode + "')";
                    strResult += " or (名称 like '" + sCode + "%')";
                    strResult += " or (";

                    // Only one extra barcode test is added: a prefix match, a match on the second
                    // barcode column, or a trimmed exact match, in that order of preference.
                    if (Frame.global_Set.is_启用条码包含功能)
                    {
                        strResult += "(条码 like '" + sTrimCode + "%')";
                    }
                    else if (Frame.global_Set.UseMultiCode == 1)
                    {
                        //扩展条码查询
                        strResult += "(条码2 = '" + sTrimCode + "')";
                    }
                    else
                    {
                        strResult += "(条码 = '" + sTrimCode + "')";
                    }

                    strResult += "))";
                }
                else if (rb_按编码.Text == "按名称")
                {
                    strResult += " and (名称 like '%" + sCode + "%')";
                }
                else
                {
                    strResult += " and ((代码 = '" + sCode + "')";
                    strResult += " or (拼音 like '" + sCode + "%'))";
                }
            }

            if (rb_按分类树.Checked == true) //按分类树
            {
                //未选中节点或选中根节点时，不添加此条件
                if (Tree_Goods.SelectedNode != null && Tree_Goods.SelectedNode.Level != 0 && Tree_Goods.SelectedNode.Tag != null)
                {
                    o_GoodsType oGoodsType = (o_GoodsType)Tree_Goods.SelectedNode.Tag;
                    // A prefix match also takes in subcategories: a 分类编号 of "01" matches "01" and
                    // "0103".
                    strResult += " and (所属类型  like  '" + oGoodsType.分类编号 + "%')";
                }
            }

            strResult += ")";

            #endregion  = 设置SQL条件(不同的查询方式这段SQL语句不一样) =

            return strResult;
        }

        #endregion 分类树或编码查询方式
    }
}
