/*
 * Gives the rest of FrmD_拆分 a set of stateless static one-line helpers, each of which casts its
 * arguments to a concrete type and forwards to one property, method, operator or business call.
 * The helpers cover three jobs: reading and writing o_Goods and o_GoodsBili entities and passing
 * them to biz_Goods, biz_GoodsBili, db_NowLib, CommonBiz and the 拆分合并加工 call; reading and driving
 * WinForms and DotNetBar controls and message boxes; and building the form's layout and styles.
 * Because most parameters are typed object, a wrong runtime type compiles and only fails with an
 * InvalidCastException at the cast. Any order that matters, such as suspending layout before
 * adding children, is set by the caller.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Frame;
using Parameters;

namespace Common
{
    public partial class FrmD_拆分 : FrmBaseDialog
    {
        /// <summary>
        /// A non-string argument throws at the cast. The DialogResult returned is whichever button
        /// closed the box.
        /// </summary>
        internal static DialogResult ShowMessage(object text)
        {
            return MessageBox.Show((string)text);
        }

        internal static void SetCheckBoxChecked(object checkBox, bool value)
        {
            ((CheckBox)checkBox).Checked = value;
        }

        /// <summary>
        /// Passes rightCode and formName to os_Right.HaveRight as strings and returns its boolean
        /// unchanged, so the caller decides what a false result blocks.
        /// </summary>
        internal static bool HasUserRight(object right, object rightCode, object formName)
        {
            return ((os_Right)right).HaveRight((string)rightCode, (string)formName);
        }

        internal static object GetGoodsName(object goods)
        {
            // The value comes back boxed as object. Other helpers here cast it back to string, for
            // example when it is fed to SetControlText or the join helpers.
            return ((o_Goods)goods).品名;
        }

        internal static void SetControlText(object control, object text)
        {
            ((Control)control).Text = (string)text;
        }

        internal static object GetGoodsSpec(object goods)
        {
            return ((o_Goods)goods).规格;
        }

        internal static object GetGoodsUnit(object goods)
        {
            return ((o_Goods)goods).单位;
        }

        internal static decimal GetRetailPrice(object goods)
        {
            // Returns a decimal rather than object, so the price can go straight into
            // MultiplyDecimals and the comparison helpers.
            return ((o_Goods)goods).零售价;
        }

        internal static object JoinThreeStrings(object first, object second, object third)
        {
            // string.Concat treats null as empty, so JoinThreeStrings("a", null, "c") yields "ac".
            // Only a non-string argument fails, and it fails at the cast.
            return string.Concat((string)first, (string)second, (string)third);
        }

        internal static void SetSelectedValue(object listControl, object value)
        {
            ((ListControl)listControl).SelectedValue = value;
        }

        internal static object GetControlText(object control)
        {
            return ((Control)control).Text;
        }

        internal static void SetControlVisible(object control, bool visible)
        {
            ((Control)control).Visible = visible;
        }

        internal static int GetWarehouseId(object lib)
        {
            // Reads 仓库ID from an o_Lib. The int it returns is the warehouse argument that
            // GetStockQuantity and SplitGoods take.
            return ((o_Lib)lib).仓库ID;
        }

        internal static object GetSelectedValue(object listControl)
        {
            return ((ListControl)listControl).SelectedValue;
        }

        internal static int ToInt(object value)
        {
            // How null or non-numeric input converts is decided by DataType.int_from_obj. This
            // helper only forwards.
            return DataType.int_from_obj(value);
        }

        internal static int GetGoodsId(object goods)
        {
            return ((o_Goods)goods).商品ID;
        }

        internal static decimal GetStockQuantity(object nowLib, int goodsId, int warehouseId)
        {
            // Takes the goods ID first and the warehouse ID second. Swapping the two ints still
            // compiles, so the order has to be kept by hand.
            return ((db_NowLib)nowLib).SelectByID_库存数量(goodsId, warehouseId);
        }

        internal static object GetSameNameGoods(object goodsName, int int_当前商品ID)
        {
            // Forwards the name and the current goods ID to CommonBiz.Get_同名商品 and returns the
            // result untyped.
            return CommonBiz.Get_同名商品((string)goodsName, int_当前商品ID);
        }

        internal static void SetDataSource(object comboBox, object dataSource)
        {
            ((ComboBox)comboBox).DataSource = dataSource;
        }

        internal static void SetDisplayMember(object listControl, object member)
        {
            ((ListControl)listControl).DisplayMember = (string)member;
        }

        internal static void SetValueMember(object listControl, object member)
        {
            ((ListControl)listControl).ValueMember = (string)member;
        }

        internal static object GetComboItems(object comboBox)
        {
            // Items is returned as object and GetItemCount casts it to ComboBox.ObjectCollection.
            // The pair works because DotNetBar's ComboBoxEx derives from ComboBox.
            return ((ComboBoxEx)comboBox).Items;
        }

        internal static int GetItemCount(object items)
        {
            return ((ComboBox.ObjectCollection)items).Count;
        }

        /// <summary>
        /// An index of -1 clears the selection. Any other index outside 0 to count minus 1 makes
        /// the control throw ArgumentOutOfRangeException, so GetItemCount is the bound to check
        /// first.
        /// </summary>
        internal static void SetSelectedIndex(object listControl, int index)
        {
            ((ListControl)listControl).SelectedIndex = index;
        }

        internal static object JoinTwoStrings(object first, object second)
        {
            return string.Concat((string)first, (string)second);
        }

        internal static object QueryGoodsSplitRules(object condition)
        {
            // Returns the Query_oByCond result as object. GetSplitRatio, GetChildGoodsId and
            // GetParentGoodsId cast it to o_GoodsBili, so it has to be one for those reads to
            // succeed.
            return biz_GoodsBili.Query_oByCond((string)condition);
        }

        internal static decimal GetSplitRatio(object rule)
        {
            return ((o_GoodsBili)rule).拆分比例;
        }

        internal static int GetChildGoodsId(object rule)
        {
            return ((o_GoodsBili)rule).下级ID;
        }

        internal static bool FocusControl(object control)
        {
            // Focus returns false when the control cannot take focus, for example when it is
            // hidden or disabled. The boolean reports whether focus actually moved.
            return ((Control)control).Focus();
        }

        internal static object QueryGoodsById(object goodsId)
        {
            // The goods ID is passed as a string, unlike the int IDs used elsewhere here, so a
            // caller holding an int has to convert it first.
            return biz_Goods.Query_oByID((string)goodsId);
        }

        internal static object TrimText(object text)
        {
            // Trim throws NullReferenceException on null, unlike the Concat-based join helpers,
            // which accept null.
            return ((string)text).Trim();
        }

        internal static bool AreStringsEqual(object first, object second)
        {
            // String == compares ordinally and is null-safe: two nulls are equal, but null and ""
            // are not.
            return (string)first == (string)second;
        }

        internal static decimal ToDecimal(object value)
        {
            return DataType.decimal_from_obj(value);
        }

        internal static bool AreDecimalsEqual(decimal first, decimal second)
        {
            // Decimal equality ignores scale, so AreDecimalsEqual(2.50m, 2.5m) is true.
            return first == second;
        }

        internal static decimal ParseDecimal(object text)
        {
            // Parsing rules belong to DataType.strToDecimal. Only the cast to string happens here.
            return DataType.strToDecimal((string)text);
        }

        internal static decimal MultiplyDecimals(decimal first, decimal second)
        {
            // Decimal multiplication throws OverflowException instead of wrapping when the product
            // exceeds the decimal range. For example, 12 times 3.5 gives 42.0.
            return first * second;
        }

        internal static void SetGoodsName(object goods, object name)
        {
            ((o_Goods)goods).品名 = (string)name;
        }

        internal static void SetGoodsUnit(object goods, object unit)
        {
            ((o_Goods)goods).单位 = (string)unit;
        }

        internal static void SetGoodsSpec(object goods, object spec)
        {
            ((o_Goods)goods).规格 = (string)spec;
        }

        internal static void SetRetailPrice(object goods, decimal price)
        {
            ((o_Goods)goods).零售价 = price;
        }

        internal static object GetGoodsBrand(object goods)
        {
            return ((o_Goods)goods).品牌;
        }

        internal static void SetGoodsBrand(object goods, object brand)
        {
            ((o_Goods)goods).品牌 = (string)brand;
        }

        internal static object GetCategoryCode(object goods)
        {
            return ((o_Goods)goods).分类编号;
        }

        internal static void SetCategoryCode(object goods, object code)
        {
            ((o_Goods)goods).分类编号 = (string)code;
        }

        internal static object GetInputCode(object text)
        {
            // Returns the result of My_数据转换.ShuRuMa for the text. SetPinyinCode is the setter that
            // stores a string into 拼音码.
            return My_数据转换.ShuRuMa((string)text);
        }

        internal static object ToHalfWidth(object text)
        {
            return My_数据转换.str_转换全角为半角((string)text);
        }

        internal static void SetPinyinCode(object goods, object code)
        {
            ((o_Goods)goods).拼音码 = (string)code;
        }

        internal static void SetGoodsId(object goods, int goodsId)
        {
            ((o_Goods)goods).商品ID = goodsId;
        }

        internal static object QueryGoodsSplitRuleList(object condition)
        {
            // Takes the same condition string as QueryGoodsSplitRules but forwards it to
            // Query_osByCond instead. The result is returned untyped.
            return biz_GoodsBili.Query_osByCond((string)condition);
        }

        internal static int GetParentGoodsId(object rule)
        {
            return ((o_GoodsBili)rule).上级ID;
        }

        internal static bool DeleteSplitRule(object parentId, object childId)
        {
            // Both IDs are passed as strings, parent first and child second. The boolean from
            // biz_GoodsBili.Delete is returned unchanged.
            return biz_GoodsBili.Delete((string)parentId, (string)childId);
        }

        internal static void SetParentGoodsId(object rule, int goodsId)
        {
            ((o_GoodsBili)rule).上级ID = goodsId;
        }

        internal static void SetChildGoodsId(object rule, int goodsId)
        {
            ((o_GoodsBili)rule).下级ID = goodsId;
        }

        internal static void SetSplitRatio(object rule, decimal ratio)
        {
            ((o_GoodsBili)rule).拆分比例 = ratio;
        }

        internal static bool AddSplitRule(object rule)
        {
            // A rule filled through SetParentGoodsId, SetChildGoodsId and SetSplitRatio is what
            // this passes to biz_GoodsBili.Add. Any field left unset keeps whatever value the
            // object already had.
            return biz_GoodsBili.Add((o_GoodsBili)rule);
        }

        internal static object ToLowerText(object text)
        {
            // ToLower uses the current culture, so casing for some letters depends on the
            // machine's culture settings. A null argument throws.
            return ((string)text).ToLower();
        }

        internal static bool AreStringsDifferent(object first, object second)
        {
            // The same ordinal, null-safe comparison as AreStringsEqual, negated.
            return (string)first != (string)second;
        }

        internal static DialogResult ShowMessageWithButtons(object text, object caption, MessageBoxButtons buttons)
        {
            return MessageBox.Show((string)text, (string)caption, buttons);
        }

        internal static void SelectAllText(object textBox)
        {
            ((TextBoxBase)textBox).SelectAll();
        }

        internal static bool IsLessOrEqual(decimal first, decimal second)
        {
            // IsLessOrEqual(5, 5) is true, while IsLessThan(5, 5) below is false. The two helpers
            // differ only when the values are equal.
            return first <= second;
        }

        internal static bool IsLessThan(decimal first, decimal second)
        {
            return first < second;
        }

        internal static object JoinFourStrings(object first, object second, object third, object fourth)
        {
            return string.Concat((string)first, (string)second, (string)third, (string)fourth);
        }

        internal static bool StringContains(object text, object value)
        {
            // Contains is ordinal and case-sensitive. A null text throws NullReferenceException,
            // and a null value throws ArgumentNullException.
            return ((string)text).Contains((string)value);
        }

        internal static bool IsCheckBoxChecked(object checkBox)
        {
            return ((CheckBox)checkBox).Checked;
        }

        internal static DialogResult OpenDialog(object form)
        {
            // ShowDialog blocks until the dialog closes and returns its DialogResult. A form shown
            // this way is hidden rather than disposed on close, and ReleaseResources can dispose
            // it afterwards.
            return ((Form)form).ShowDialog();
        }

        internal static DialogResult ShowMessageWithIcon(object text, object caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show((string)text, (string)caption, buttons, icon);
        }

        internal static object SplitGoods(int parentGoodsId, int childGoodsId, decimal quantity, int warehouseId)
        {
            // Arguments go in the order parent, child, quantity, warehouse. Whatever Do_商品拆分
            // returns is handed back as object.
            return Parameters.KuCun.拆分合并加工.Do_商品拆分(parentGoodsId, childGoodsId, quantity, warehouseId);
        }

        internal static void SetDialogResult(object form, DialogResult result)
        {
            ((Form)form).DialogResult = result;
        }

        internal static void CloseForm(object form)
        {
            ((Form)form).Close();
        }

        internal static int GetSerialNumberEnabled(object goods)
        {
            // 启用序列号 is returned as an int rather than a bool, so the caller decides which values
            // count as enabled.
            return ((o_Goods)goods).启用序列号;
        }

        internal static void ReleaseResources(object disposable)
        {
            ((IDisposable)disposable).Dispose();
        }

        internal static void ReleaseForm(object form, bool disposing)
        {
            ((FrmD_拆分)form).Dispose(disposing);
        }

        internal static void PauseLayout(object control)
        {
            ((Control)control).SuspendLayout();
        }

        internal static void PauseControlLayout(object control)
        {
            ((Control)control).SuspendLayout();
        }

        internal static void SetTabIndex(object control, int index)
        {
            ((Control)control).TabIndex = index;
        }

        internal static void SetButtonDialogResult(object button, DialogResult result)
        {
            ((ButtonX)button).DialogResult = result;
        }

        internal static void AddClickHandler(object control, object handler)
        {
            ((Control)control).Click += (EventHandler)handler;
        }

        internal static void SetControlLocation(object control, Point location)
        {
            ((Control)control).Location = location;
        }

        internal static void SetControlSize(object control, Size size)
        {
            ((Control)control).Size = size;
        }

        internal static object GetChildControls(object control)
        {
            return ((Control)control).Controls;
        }

        internal static void AddChildControl(object controls, object control)
        {
            ((Control.ControlCollection)controls).Add((Control)control);
        }

        internal static object GetPanelStyle(object panel)
        {
            // Returns the PanelEx ItemStyle that the alignment, gradient and colour helpers below
            // cast and modify.
            return ((PanelEx)panel).Style;
        }

        internal static void SetStyleAlignment(object style, StringAlignment alignment)
        {
            ((ItemStyle)style).Alignment = alignment;
        }

        internal static object GetStyleBackColor1(object style)
        {
            // Returns the ColorEx object that SetColorExColor or SetColorSchemePart then modifies.
            // The same pattern holds for BackColor2, BorderColor and ForeColor.
            return ((ItemStyle)style).BackColor1;
        }

        internal static Color GetWhiteColor()
        {
            return Color.White;
        }

        internal static void SetColorExColor(object colorEx, Color color)
        {
            ((ColorEx)colorEx).Color = color;
        }

        internal static object GetStyleBackColor2(object style)
        {
            return ((ItemStyle)style).BackColor2;
        }

        internal static Color MakeColorFromArgb(int red, int green, int blue)
        {
            // The three-argument overload produces a fully opaque colour. Each component must be 0
            // to 255, or Color.FromArgb throws ArgumentException.
            return Color.FromArgb(red, green, blue);
        }

        internal static object GetStyleBorderColor(object style)
        {
            return ((ItemStyle)style).BorderColor;
        }

        internal static void SetColorSchemePart(object colorEx, eColorSchemePart part)
        {
            ((ColorEx)colorEx).ColorSchemePart = part;
        }

        internal static object GetStyleForeColor(object style)
        {
            return ((ItemStyle)style).ForeColor;
        }

        internal static void SetStyleGradientAngle(object style, int angle)
        {
            ((ItemStyle)style).GradientAngle = angle;
        }

        internal static void SetControlChildIndex(object controls, object control, int index)
        {
            ((Control.ControlCollection)controls).SetChildIndex((Control)control, index);
        }

        internal static void SetAllowDown(object numBox, bool value)
        {
            ((TextNumBox)numBox).allowDown = value;
        }

        internal static void SetAllowEnter(object numBox, bool value)
        {
            ((TextNumBox)numBox).allowEnter = value;
        }

        internal static void SetAllowNegative(object numBox, bool value)
        {
            ((TextNumBox)numBox).AllowNegative = value;
        }

        internal static void SetAllowUp(object numBox, bool value)
        {
            ((TextNumBox)numBox).allowUp = value;
        }

        internal static object GetTextBoxBorder(object textBox)
        {
            // Returns the TextBoxX Border, which SetElementStyleClass casts to ElementStyle before
            // assigning its Class.
            return ((TextBoxX)textBox).Border;
        }

        internal static void SetElementStyleClass(object style, object styleClass)
        {
            ((ElementStyle)style).Class = (string)styleClass;
        }

        internal static void SetDecimalPlaces(object numBox, int places)
        {
            ((TextNumBox)numBox).DecimalPlaces = places;
        }

        internal static void SetFocusHighlightEnabled(object textBox, bool enabled)
        {
            ((TextBoxX)textBox).FocusHighlightEnabled = enabled;
        }

        internal static void SetImeMode(object control, ImeMode mode)
        {
            ((Control)control).ImeMode = mode;
        }

        internal static void SetCharInputMode(object numBox, TextNumBox.enum_字符输入控制 mode)
        {
            ((TextNumBox)numBox).Input_字符输入控制 = mode;
        }

        internal static void SetInputKind(object numBox, TextNumBox.enumInputType inputType)
        {
            ((TextNumBox)numBox).InputType = inputType;
        }

        internal static void SetMaxLength(object textBox, int length)
        {
            ((TextBoxBase)textBox).MaxLength = length;
        }

        internal static void SetControlName(object control, object name)
        {
            ((Control)control).Name = (string)name;
        }

        internal static void AddTextChangedHandler(object control, object handler)
        {
            ((Control)control).TextChanged += (EventHandler)handler;
        }

        internal static Color GetTransparentColor()
        {
            return Color.Transparent;
        }
    }
}
