using System;
using System.Linq;
using Frame;
using System.Data;
using Parameters;
using System.Drawing;
using Common;

namespace Common
{
    public static class CommonBiz
    {
        /// <summary>
        /// 过滤特殊字符：'
        /// </summary>
        /// <param name="TextStr"></param>
        /// <returns></returns>
        public static string To_过滤特殊字符(string TextStr)
        {
            // Removes single quotes and backslashes, so the result can be embedded in a quoted
            // condition string.
            TextStr = TextStr.Replace("'", "");
            TextStr = TextStr.Replace(@"\", "");
            return TextStr;
        }

        public static Image GetImageResource(string sName)
        {
            return (Image)Common.Properties.Resources.ResourceManager.GetObject(sName);
        }

        public static FrmD_SelectGoodsX GetWindows_SelectGoods()
        {
            return Frame.global_Set.IInteraction.GetWindows_SelectGoods();
        }

        public static void RefreshTree_SelectGoods()
        {
            Frame.global_Set.IInteraction.RefreshTree_SelectGoods();
        }

        /// <summary>
        /// 取当前经营的经营分类ID
        /// </summary>
        /// <returns></returns>
        public static int get_经营分类ID(Type_JingYing type_JingYing)
        {
            // Only the sales-income and purchase-expense types are looked up by their fixed 名称;
            // any other type returns -1.
            if (type_JingYing == Type_JingYing.收入_销售收入)
            {
                o_Finance_JingYing o = biz_Finance_JingYing.Query_oByCond("名称='销售收入'");
                return o.经营分类ID;
            }
            else if (type_JingYing == Type_JingYing.支出_采购支出)
            {
                o_Finance_JingYing o = biz_Finance_JingYing.Query_oByCond("名称='采购支出'");
                return o.经营分类ID;
            }
            return -1;
        }

        /// <summary>
        /// 按指定的商品名称，查出同名商品
        /// </summary>
        /// <param name="str_商品品名"></param>
        /// <returns></returns>
        public static o_Goods[] Get_同名商品(string str_商品品名, int int_当前商品ID)
        {
            o_Goods[] os = null;

            // Single quotes in the name are doubled so the name stays inside the SQL string
            // literal; a null name is searched as an empty name.
            DataSet ds = new db_Goods().Query_商品及分类("名称='" + (str_商品品名 ?? "").Replace("'", "''") + "'");
            // Any matches build the list here: every goods but the current one, then the placeholder.
            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
                DataTable dt = ds.Tables[0];
                // One slot per row and one for the placeholder; cut to the entries filled below.
                os = new o_Goods[dt.Rows.Count + 1];
                // Counts the entries actually filled, so skipped rows leave no gaps.
                int int_有效 = 0;
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    int int_商品ID = DataType.int_from_obj(dt.Rows[i]["商品ID"]);
                    string str_品名 = DataType.string_from_obj(dt.Rows[i]["名称"]);
                    string str_规格 = DataType.string_from_obj(dt.Rows[i]["规格"]);
                    string str_型号 = DataType.string_from_obj(dt.Rows[i]["型号"]);
                    string str_单位 = DataType.string_from_obj(dt.Rows[i]["单位"]);
                    if (int_当前商品ID != int_商品ID)
                    {
                        os[int_有效] = new o_Goods();
                        os[int_有效].商品ID = int_商品ID;
                        // The display text joins name, 规格, 单位 and 型号 with spaces.
                        os[int_有效].品名 = str_品名 + " " + str_规格 + " " + str_单位 + " " + str_型号;
                        int_有效++;
                    }
                }
                // The "请选择..." placeholder with ID 0 takes the last slot.
                Array.Resize(ref os, int_有效 + 1);
                os[os.Length - 1] = new o_Goods();
                os[os.Length - 1].商品ID = 0;
                os[os.Length - 1].品名 = "请选择...";
            }
            else
            {
                os = new o_Goods[1];
                os[0] = new o_Goods();
                os[0].商品ID = 0;
                os[0].品名 = "请选择...";
            }

            return os;
        }

        /// <summary>
        /// 按指定规则对指定价格进行四舍五入处理
        /// </summary>
        /// <param name="deci_价格"></param>
        /// <returns></returns>
        public static decimal Deal_售价按规则四舍五入(decimal deci_价格)
        {
            string str_售价按规则四舍五入 = Frame.global_Set.str_售价取整单位;
            int digit = 0;

            // The digit counts places after the decimal point: -1 rounds to tens, 0 to units, 2 to
            // cents. Unrecognised settings fall back to units.
            if (str_售价按规则四舍五入 == "十位")
                digit = -1;
            else if (str_售价按规则四舍五入 == "个位")
                digit = 0;
            else if (str_售价按规则四舍五入 == "小数点后一位")
                digit = 1;
            else if (str_售价按规则四舍五入 == "小数点后两位")
                digit = 2;
            else
                digit = 0;

            return CommFun.To_四舍五入(deci_价格, digit, Frame.global_Set.str_售价进位规则);
        }

        /// <summary>
        /// 商品的计量单位；没有这个商品时为 ""
        /// </summary>
        public static string Get_Goods_JLDW(int int_商品ID)
        {
            o_Goods o = db_Goods.GetModel(int_商品ID.ToString());
            return o == null ? "" : o.单位;
        }
    }
}
