/*
 * Holds the product-picker settings for one kind of goods selection: which categories to list,
 * whether zero or negative stock may be picked, which extra columns and buttons to show, and the
 * customer and warehouse in effect. The constructor fixes the kind. InitRule then checks the
 * customer and warehouse and writes every setting through setAll, choosing values by kind and, in
 * chain mode, swapping in the unit's limited warehouse. Callers read the result through the
 * read-only properties. set_顾客ID and set_仓库ID change only the IDs, and the next InitRule that
 * matches a case overwrites them.
 */
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Frame;
using DevComponents.DotNetBar.Rendering;
using DevComponents.AdvTree;

using MyDB;
using VelneVio;

namespace Common
{
    public class Rule_公共付款
    {
        /// <summary>商品类型</summary>
        enum_选择商品类型 _thisType;
        /// <summary>除除了通过该变量直接可以取得所有类别的商品外，也可以通过"包含 1,2,3,4"取得所对应的商品分类</summary>
        string _ShowGoods = "";

        /// <summary>是否允许选择库存为0或者为负数的商品  而不允许库存的appoint正常选择商品 </summary>
        bool _is_允许无库存选择;
        /// <summary>是否显示没有计算库存的商品资料</summary>
        bool _isShow_不计算库存的商品;
        /// <summary> 显示虚拟库存数量</summary>
        bool _isShow_虚拟库存;
        /// <summary>是否显示批量添加按钮</summary>
        bool _isShow_批量添加按钮;
        /// <summary>是否显示顾客曾经购买的历史价格</summary>
        bool _isShow_顾客购买历史价;
        /// <summary>
        /// Customer ID; the parameter check refuses values below 1 for the sales kinds.
        /// </summary>
        int _int_顾客ID;
        /// <summary>
        /// Warehouse ID; 0 or less means no warehouse was chosen.
        /// </summary>
        int _int_仓库ID;

        /// <summary>商品类型</summary>
        public enum_选择商品类型 thisType { get { return _thisType; } }
        /// <summary>除除了通过该变量直接可以取得所有类别的商品外，也可以通过"包含 1,2,3,4"取得所对应的商品分类</summary>
        public string ShowGoods { get { return _ShowGoods; } }

        /// <summary>是否允许选择库存为0或者为负数的商品  而不允许库存的appoint正常选择商品 </summary>
        public bool is_允许无库存选择 { get { return _is_允许无库存选择; } }
        /// <summary>是否显示没有计算库存的商品资料</summary>
        public bool isShow_不计算库存的商品 { get { return _isShow_不计算库存的商品; } }
        /// <summary> 显示虚拟库存数量</summary>
        public bool isShow_虚拟库存 { get { return _isShow_虚拟库存; } }
        /// <summary>是否显示批量添加按钮</summary>
        public bool isShow_批量添加按钮 { get { return _isShow_批量添加按钮; } }

        /// <summary>是否显示顾客曾经购买的历史价格</summary>
        public bool isShow_顾客购买历史价 { get { return _isShow_顾客购买历史价; } }

        public int int_顾客ID { get { return _int_顾客ID; } }
        public int int_仓库ID { get { return _int_仓库ID; } }

        /// <summary>付款的顾客（顾客ID），选择商品时显示卖给他的历史价；小于 1（没有顾客）时不显示历史价</summary>
        public int _付款方式 { get { return _int_顾客ID; } }
        /// <summary>开单参考的库存库类型：Resources.String_本柜台 时查看数量只算本仓库</summary>
        public string _str_开单参考库存库类型 = "";

        /// <summary>指定的仓库ID；没有指定仓库时为 "全部库房"：库存不按仓库、库类型过滤</summary>
        public string MatchDocNo { get { return _int_仓库ID > 0 ? _int_仓库ID.ToString() : "全部库房"; } }
        /// <summary>单据付款上限时间的 SQL 条件；空 = 不限</summary>
        public string 单据付款上限时间条件 { get { return ""; } }
        /// <summary>指定仓库的库类型（0 = 不限）</summary>
        public int LibType
        {
            // Returns 0 when no warehouse is set or the lookup returns null, otherwise that
            // warehouse's 库类型; for example, warehouse 0 gives 0 without calling Get_仓库.
            get
            {
                Parameters.o_Lib o = _int_仓库ID > 0 ? CommonFunction.Get_仓库(_int_仓库ID.ToString()) : null;
                return o == null ? 0 : o.库类型;
            }
        }
        /// <summary>允许出库后库存为负</summary>
        public bool Is允许负库存 { get { return Frame.global_Set.Allow产生负库存; } }

        /// <summary>
        /// Only the kind is stored; the category filter stays empty, every flag stays false and
        /// both IDs stay 0 until InitRule runs.
        /// </summary>
        public Rule_公共付款(enum_选择商品类型 IniType)
        {
            _thisType = IniType;
        }

        /// <summary>
        /// Sets the warehouse with no check; a later InitRule that matches a case replaces it with
        /// its own argument.
        /// </summary>
        public void set_仓库ID(int int_仓库ID_)
        {
            _int_仓库ID = int_仓库ID_;
        }
        public void set_顾客ID(int int_顾客ID_)
        {
            _int_顾客ID = int_顾客ID_;
        }

        /// <summary>
        /// Returns "" on success. A kind matched by no case below keeps its current settings yet
        /// still returns "". Every setAll call here passes false for the history-price flag.
        /// </summary>
        public string InitRule(int int_顾客ID_, int int_仓库ID_)
        {
            // A non-empty return is an error message and leaves every rule unchanged.
            string cw = check_输入的参数(int_顾客ID_, int_仓库ID_);
            if (cw != "") return cw;

            ///////////////  公共设置
            switch (_thisType)
            {
                // Product data lists categories 自加工 and 外加工, allows picking without stock, shows
                // goods that do not track stock, and hides virtual stock and the batch-add button.
                case enum_选择商品类型.商品资料:
                    ////////
                    setAll("包含 " + (int)enum_类别.自加工 + "," + (int)enum_类别.外加工, true, true, false, false, false,
                        int_顾客ID_, int_仓库ID_);

                    break;

                // Same as product data except that the batch-add button is shown.
                case enum_选择商品类型.加工模板:
                    /////// 屏蔽 虚拟库存显示
                    setAll("包含 " + (int)enum_类别.自加工 + "," + (int)enum_类别.外加工, true, true, false, true, false,
                         int_顾客ID_, int_仓库ID_);

                    break;

                // Stock-in hides goods that do not track stock but allows virtual stock and the
                // batch-add button.
                case enum_选择商品类型.商品入库:
                    ///////
                    setAll("包含 " + (int)enum_类别.自加工 + "," + (int)enum_类别.外加工, true, false, true, true, false,
                        int_顾客ID_, int_仓库ID_);

                    break;

                // Stock-out and both sales kinds list categories 1 and 2 and do not allow picking
                // goods whose stock is zero or negative.
                case enum_选择商品类型.商品出库:
                    ///////
                    setAll("包含 1,2", false, true, true, true, false,
                        int_顾客ID_, int_仓库ID_);

                    break;

                case enum_选择商品类型.销售出库:
                    /////////
                    setAll("包含 1,2", false, true, true, true, false,
                        int_顾客ID_, int_仓库ID_);

                    break;

                case enum_选择商品类型.销售退货:
                    // 和销售出库选择商品 一样
                    setAll("包含 1,2", false, true, true, true, false,
                       int_顾客ID_, int_仓库ID_);

                    break;
            }

            if (Frame.global_Set.Allow产生负库存)
            {
                if (_thisType == enum_选择商品类型.销售出库 || _thisType == enum_选择商品类型.销售退货)
                    setAll("包含 1,2", false, true, true, true, false, int_顾客ID_, int_仓库ID_);
            }

            // 连锁模式下按照本单位限定仓库选择商品
            if (Frame.global_Set.LimitLibID != 0 && Frame.global_Set.is_连锁模式)
            {
                // Chain mode with a set LimitLibID replaces the warehouse argument. For example,
                // with LimitLibID 3 and 销售出库 called with warehouse 7, the first switch stores 7
                // and this one stores 3. 加工模板 and 商品出库 are not matched here and keep the passed
                // warehouse.
                switch (_thisType)
                {
                    case enum_选择商品类型.商品资料:
                        setAll("包含 " + (int)enum_类别.自加工 + "," + (int)enum_类别.外加工, true, true, false, false, false,
                            int_顾客ID_, Frame.global_Set.LimitLibID);
                        break;
                    case enum_选择商品类型.商品入库:
                        setAll("包含 " + (int)enum_类别.自加工 + "," + (int)enum_类别.外加工, true, false, true, true, false,
                            int_顾客ID_, Frame.global_Set.LimitLibID);
                        break;
                    case enum_选择商品类型.销售出库:
                        setAll("包含 1,2", false, true, true, true, false, int_顾客ID_, Frame.global_Set.LimitLibID);
                        break;
                    case enum_选择商品类型.销售退货:
                        setAll("包含 1,2", false, true, true, true, false, int_顾客ID_, Frame.global_Set.LimitLibID);
                        break;
                }
            }

            if (Frame.global_Set.Allow产生负库存
                && (_thisType == enum_选择商品类型.销售出库 || _thisType == enum_选择商品类型.销售退货)
                && Frame.global_Set.LimitLibID != 0 && Frame.global_Set.is_连锁模式)
            {
                setAll("包含 1,2", false, true, true, true, false, int_顾客ID_, Frame.global_Set.LimitLibID);
            }

            return "";
        }
        /// <summary>
        /// The sales customer check runs before the chain-mode early return, so sales still need a
        /// customer in chain mode. The 商品出库 warehouse requirement is skipped there.
        /// </summary>
        private string check_输入的参数(int _int_顾客ID, int _int_仓库ID)
        {
            // A kind whose value casts to 0 is treated as unset and rejected before any other
            // check.
            if ((int)_thisType == 0) return "选择商品分类异常";

            if (_thisType == enum_选择商品类型.销售出库 || _thisType == enum_选择商品类型.销售退货)
            {
                if (_int_顾客ID < 1) { return "必须选择客户"; }
            }

            if (Frame.global_Set.LimitLibID != 0 && Frame.global_Set.is_连锁模式)
                return "";

            if (_thisType == enum_选择商品类型.商品出库)
            {
                if (_int_仓库ID < 1)
                    return "此操作必须选择仓库";
            }

            return "";
        }

        /// <summary>
        /// Overwrites every setting in one call, including both IDs, so the last call in InitRule
        /// decides the final state.
        /// </summary>
        private void setAll(string ShowGoods_, bool is_允许无库存选择_, bool isShow_不计算库存的商品资料_, bool isShow_虚拟库存_, bool isShow_批量添加按钮_, bool isShow_顾客购买历史价_, int int_顾客ID_, int int_仓库ID_)
        {
            _ShowGoods = ShowGoods_;
            _is_允许无库存选择 = is_允许无库存选择_;
            _isShow_不计算库存的商品 = isShow_不计算库存的商品资料_;
            // The global 显示虚拟库存 switch overrides the argument; when it is off, virtual stock stays
            // hidden even if true was passed.
            if (Frame.global_Set.is_显示虚拟库存)
                _isShow_虚拟库存 = isShow_虚拟库存_;
            else
                _isShow_虚拟库存 = false;
            _isShow_批量添加按钮 = isShow_批量添加按钮_;
            _isShow_顾客购买历史价 = isShow_顾客购买历史价_;
            _int_顾客ID = int_顾客ID_;
            _int_仓库ID = int_仓库ID_;
        }
    }
}
