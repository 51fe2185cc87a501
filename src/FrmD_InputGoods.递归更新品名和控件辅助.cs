/*
 * Renames goods along a chain of linked goods records, and supplies many small static helpers that
 * set control properties through untyped arguments. Update_下级商品品名 resets the shared counter
 * int_递归循环次数 and starts Do_递归更新_下级商品品名. Each step reads one link record for the current ID, loads
 * the goods record the link points to, gives it the new name, saves it, and then recurses from
 * that ID. Do_递归更新_上级商品品名 follows the links the other way, reads the same counter, and does not
 * reset it. The helpers cast an object argument to a WinForms or DotNetBar type and then do one
 * thing: set a property, attach a handler or return a member.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Frame;
using Utilities.Security;

namespace Common
{
	public partial class FrmD_InputGoods : FrmBaseDialog
	{
		/// <summary>
		/// Walks up the chain one link per call and gives each goods record it reaches the same
		/// name. An empty string means the walk ended without a failed save: the counter limit was
		/// passed or no link was found. A non-empty string holds the ID whose save failed. The
		/// counter starts from whatever value the field holds on entry.
		/// </summary>
		private string Do_递归更新_上级商品品名(int int_下级商品ID, string str_当前商品品名)
		{
			// The counter is checked before it is raised. If it starts at 0, calls made at 0
			// through 10 go ahead and the next call stops, so one run does at most 11 updates.
			if (this.int_递归循环次数 > 10)
			{
				return "";
			}
			// Raising the counter before the query means a step that finds no link still counts
			// toward the limit.
			this.int_递归循环次数++;
			// The query text is the string looked up at index 44500 followed by the decimal ID.
			// The result is cast to the link type, so any other non-null object makes the cast
			// throw.
			Parameters.o_GoodsBili o_GoodsBili = (Parameters.o_GoodsBili)QueryGoodsBili(ConcatText(LookupText(44500), int_下级商品ID.ToString()));
			// No link record for this ID ends the walk normally with an empty string.
			if (o_GoodsBili == null)
			{
				return "";
			}
			// The ID of the next record up comes from the link, not from the ID that was passed
			// in. GetParentId is called again below and must give the same value each time.
			int int_上级商品ID = GetParentId(o_GoodsBili);
			Parameters.o_Goods o_Goods = (Parameters.o_Goods)QueryGoods(int_上级商品ID.ToString());
			// The new name is set on the loaded object before the save. The save passes the string
			// looked up at index 3542.
			SetGoodsName(o_Goods, str_当前商品品名);
			if (UpdateGoods(o_Goods, LookupText(3542)))
			{
				// Recursing only after a successful save keeps every record below this one already
				// renamed when a later step fails.
				return this.Do_递归更新_上级商品品名(GetParentId(o_GoodsBili), str_当前商品品名);
			}
			// A failed save stops the walk. The message is the text at index 69030 plus the parent
			// ID, and the caller gets it unchanged through every level of recursion.
			return (string)ConcatText(LookupText(69030), GetParentId(o_GoodsBili).ToString());
		}
		
		/// <summary>
		/// Resets the shared counter so each downward run gets the full limit of 11 steps, then
		/// returns whatever the recursive walk returns.
		/// </summary>
		private string Update_下级商品品名(int int_当前商品ID, string str_当前商品品名)
		{
			this.int_递归循环次数 = 0;
			return this.Do_递归更新_下级商品品名(int_当前商品ID, str_当前商品品名);
		}
		
		/// <summary>
		/// Mirror of the upward walk. It queries with the text at index 44406, follows GetChildId,
		/// and reports a failed save with the text at index 69070. It shares the counter and the
		/// same empty-string result for a normal end.
		/// </summary>
		private string Do_递归更新_下级商品品名(int int_下级商品ID, string str_当前商品品名)
		{
			if (this.int_递归循环次数 > 10)
			{
				return "";
			}
			this.int_递归循环次数++;
			Parameters.o_GoodsBili o_GoodsBili = (Parameters.o_GoodsBili)QueryGoodsBili(ConcatText(LookupText(44406), int_下级商品ID.ToString()));
			if (o_GoodsBili == null)
			{
				return "";
			}
			// Only one child ID is taken from the link, so each call renames a single record and
			// the walk follows one path, not a tree.
			int int_子商品ID = GetChildId(o_GoodsBili);
			Parameters.o_Goods o_Goods = (Parameters.o_Goods)QueryGoods(int_子商品ID.ToString());
			SetGoodsName(o_Goods, str_当前商品品名);
			if (UpdateGoods(o_Goods, LookupText(3542)))
			{
				// Each successful save recurses from the child's ID, so the chain keeps going
				// until there is no link, a save fails or the counter passes 10.
				return this.Do_递归更新_下级商品品名(GetChildId(o_GoodsBili), str_当前商品品名);
			}
			// The child ID is appended so the caller can see which record did not save.
			return (string)ConcatText(LookupText(69070), GetChildId(o_GoodsBili).ToString());
		}

        /// <summary>
        /// This helper and those below cast the target without checking its type. A target of the
        /// wrong type throws InvalidCastException, and a null target throws NullReferenceException
        /// when its member is used.
        /// </summary>
        internal static void DisposeObject(object target)
        {
            ((IDisposable)target).Dispose();
        }

        /// <summary>
        /// Calls the form's own Dispose(bool), so the target must be an FrmD_InputGoods.
        /// </summary>
        internal static void DisposeBaseDialog(object target, bool disposing)
        {
            ((FrmD_InputGoods)target).Dispose(disposing);
        }

        internal static void SuspendControlLayout(object target)
        {
            ((Control)target).SuspendLayout();
        }

        internal static void BeginComponentInit(object target)
        {
            ((ISupportInitialize)target).BeginInit();
        }

        /// <summary>
        /// Does the same thing as SuspendControlLayout.
        /// </summary>
        internal static void SuspendLayoutOnControl(object target)
        {
            ((Control)target).SuspendLayout();
        }

        internal static void SetControlLocation(object target, Point value)
        {
            ((Control)target).Location = value;
        }

        internal static void SetControlSize(object target, Size value)
        {
            ((Control)target).Size = value;
        }

        internal static void SetButtonDialogResult(object target, DialogResult value)
        {
            ((ButtonX)target).DialogResult = value;
        }

        internal static void SetControlTabIndex(object target, int value)
        {
            ((Control)target).TabIndex = value;
        }

        /// <summary>
        /// The handler must be an EventHandler delegate. A delegate of any other type fails the
        /// cast instead of being wrapped.
        /// </summary>
        internal static void AddControlClickHandler(object target, object handler)
        {
            ((Control)target).Click += (EventHandler)handler;
        }

        /// <summary>
        /// Returns the live collection of child controls. Adding to it through AddChildControl
        /// changes the control itself.
        /// </summary>
        internal static object GetChildControls(object target)
        {
            return ((Control)target).Controls;
        }

        internal static void AddChildControl(object target, object control)
        {
            ((Control.ControlCollection)target).Add((Control)control);
        }

        /// <summary>
        /// In a WinForms control collection, index 0 is the front of the z-order. This also sets
        /// the order used for docking.
        /// </summary>
        internal static void SetChildControlIndex(object target, object control, int index)
        {
            ((Control.ControlCollection)target).SetChildIndex((Control)control, index);
        }

        internal static void SetBalloonShowOnFocus(object target, bool value)
        {
            ((BalloonTip)target).ShowBalloonOnFocus = value;
        }

        /// <summary>
        /// Returns the panel's style object as object so that the ItemStyle helpers below can cast
        /// it and change it.
        /// </summary>
        internal static object GetPanelStyle(object target)
        {
            return ((PanelEx)target).Style;
        }

        internal static void SetItemStyleAlignment(object target, StringAlignment value)
        {
            ((ItemStyle)target).Alignment = value;
        }

        /// <summary>
        /// The returned value is meant to be passed to SetColorExColor or SetColorExSchemePart.
        /// </summary>
        internal static object GetItemStyleBackColor1(object target)
        {
            return ((ItemStyle)target).BackColor1;
        }

        internal static Color GetWhiteColor()
        {
            return Color.White;
        }

        internal static void SetColorExColor(object target, Color value)
        {
            ((ColorEx)target).Color = value;
        }

        internal static object GetItemStyleBackColor2(object target)
        {
            return ((ItemStyle)target).BackColor2;
        }

        /// <summary>
        /// The alpha is always 255. Each component must be 0–255, or Color.FromArgb throws
        /// ArgumentException.
        /// </summary>
        internal static Color CreateColorFromArgb(int red, int green, int blue)
        {
            return Color.FromArgb(red, green, blue);
        }

        internal static object GetItemStyleBorderColor(object target)
        {
            return ((ItemStyle)target).BorderColor;
        }

        internal static void SetColorExSchemePart(object target, eColorSchemePart value)
        {
            ((ColorEx)target).ColorSchemePart = value;
        }

        internal static object GetItemStyleForeColor(object target)
        {
            return ((ItemStyle)target).ForeColor;
        }

        internal static void SetItemStyleGradientAngle(object target, int value)
        {
            ((ItemStyle)target).GradientAngle = value;
        }

        /// <summary>
        /// Returns the string that CryptoHelper.DecryptStringAt gives for this index. The rename
        /// queries and messages above are built from these strings.
        /// </summary>
        internal static object LookupText(int id)
        {
            return CryptoHelper.DecryptStringAt(id);
        }

        /// <summary>
        /// The value is cast to string, so null is accepted and any non-string object throws.
        /// </summary>
        internal static void SetControlText(object target, object value)
        {
            ((Control)target).Text = (string)value;
        }

        internal static void SetControlAutoSize(object target, bool value)
        {
            ((Control)target).AutoSize = value;
        }

        internal static void SetControlName(object target, object value)
        {
            ((Control)target).Name = (string)value;
        }

        internal static void SetTextNumBoxAllowDown(object target, bool value)
        {
            ((TextNumBox)target).allowDown = value;
        }

        internal static void SetTextNumBoxAllowEnter(object target, bool value)
        {
            ((TextNumBox)target).allowEnter = value;
        }

        internal static void SetTextNumBoxAllowNegative(object target, bool value)
        {
            ((TextNumBox)target).AllowNegative = value;
        }

        internal static void SetTextNumBoxAllowUp(object target, bool value)
        {
            ((TextNumBox)target).allowUp = value;
        }

        internal static void SetControlAnchor(object target, AnchorStyles value)
        {
            ((Control)target).Anchor = value;
        }

        internal static object GetTextBoxBorder(object target)
        {
            return ((TextBoxX)target).Border;
        }

        internal static void SetElementStyleClass(object target, object value)
        {
            ((ElementStyle)target).Class = (string)value;
        }

        internal static void SetTextNumBoxDecimalPlaces(object target, int value)
        {
            ((TextNumBox)target).DecimalPlaces = value;
        }

        internal static void SetTextBoxFocusHighlight(object target, bool value)
        {
            ((TextBoxX)target).FocusHighlightEnabled = value;
        }

        /// <summary>
        /// Sets the box's character-input mode, one value of its own nested enum.
        /// </summary>
        internal static void SetTextNumBoxInputCharControl(object target, TextNumBox.enum_字符输入控制 value)
        {
            ((TextNumBox)target).Input_字符输入控制 = value;
        }

        internal static void SetTextNumBoxInputType(object target, TextNumBox.enumInputType value)
        {
            ((TextNumBox)target).InputType = value;
        }

        /// <summary>
        /// MaxLength is defined on TextBoxBase, so this works for any standard text box, not only
        /// TextNumBox.
        /// </summary>
        internal static void SetTextBoxBaseMaxLength(object target, int value)
        {
            ((TextBoxBase)target).MaxLength = value;
        }

        internal static void AddControlLeaveHandler(object target, object handler)
        {
            ((Control)target).Leave += (EventHandler)handler;
        }

        internal static Color GetTransparentColor()
        {
            return Color.Transparent;
        }

        internal static void SetControlBackColor(object target, Color value)
        {
            ((Control)target).BackColor = value;
        }

        internal static Color GetBlackColor()
        {
            return Color.Black;
        }

        internal static void SetControlForeColor(object target, Color value)
        {
            ((Control)target).ForeColor = value;
        }

        internal static void SetLabelTextAlign(object target, ContentAlignment value)
        {
            ((Label)target).TextAlign = value;
        }

        internal static void SetControlImeMode(object target, ImeMode value)
        {
            ((Control)target).ImeMode = value;
        }

        internal static void SetControlAccessibleRole(object target, AccessibleRole value)
        {
            ((Control)target).AccessibleRole = value;
        }

        internal static void SetButtonColorTable(object target, eButtonColor value)
        {
            ((ButtonX)target).ColorTable = value;
        }

        internal static void SetButtonUseVisualStyleBackColor(object target, bool value)
        {
            ((ButtonBase)target).UseVisualStyleBackColor = value;
        }

        /// <summary>
        /// The type is written in full because System.Windows.Forms also defines TabControl and
        /// both namespaces are imported.
        /// </summary>
        internal static void SetTabControlCanReorderTabs(object target, bool value)
        {
            ((DevComponents.DotNetBar.TabControl)target).CanReorderTabs = value;
        }

        internal static void SetControlDock(object target, DockStyle value)
        {
            ((Control)target).Dock = value;
        }

        internal static void SetTabControlSelectedTabFont(object target, object value)
        {
            ((DevComponents.DotNetBar.TabControl)target).SelectedTabFont = (Font)value;
        }

        internal static void SetTabControlSelectedTabIndex(object target, int value)
        {
            ((DevComponents.DotNetBar.TabControl)target).SelectedTabIndex = value;
        }

        internal static void SetTabControlStyle(object target, eTabStripStyle value)
        {
            ((DevComponents.DotNetBar.TabControl)target).Style = value;
        }

        internal static void SetTabControlLayoutType(object target, eTabLayoutType value)
        {
            ((DevComponents.DotNetBar.TabControl)target).TabLayoutType = value;
        }

        internal static object GetTabControlTabs(object target)
        {
            return ((DevComponents.DotNetBar.TabControl)target).Tabs;
        }

        /// <summary>
        /// Returns the index the collection gives to the newly added tab.
        /// </summary>
        internal static int AddTabItem(object target, object tabItem)
        {
            return ((TabsCollection)target).Add((TabItem)tabItem);
        }

        /// <summary>
        /// The handler must be the tab strip's own SelectedTabChangedEventHandler, not a plain
        /// EventHandler.
        /// </summary>
        internal static void AddSelectedTabChangedHandler(object target, object handler)
        {
            ((DevComponents.DotNetBar.TabControl)target).SelectedTabChanged += (TabStrip.SelectedTabChangedEventHandler)handler;
        }

        internal static void SetControlPadding(object target, System.Windows.Forms.Padding value)
        {
            ((Control)target).Padding = value;
        }

        internal static void SetItemStyleBorder(object target, eBorderType value)
        {
            ((ItemStyle)target).Border = value;
        }

        internal static void SetItemStyleBorderSide(object target, eBorderSide value)
        {
            ((ItemStyle)target).BorderSide = value;
        }

        internal static void SetTabControlPanelTabItem(object target, object tabItem)
        {
            ((TabControlPanel)target).TabItem = (TabItem)tabItem;
        }

        internal static void AddControlKeyDownHandler(object target, object handler)
        {
            ((Control)target).KeyDown += (KeyEventHandler)handler;
        }

        internal static Color GetRedColor()
        {
            return Color.Red;
        }

        /// <summary>
        /// Like the TextNumBox setters above, these set flags on the custom MyComboBox and throw
        /// for a plain ComboBox.
        /// </summary>
        internal static void SetComboBoxAddSpace(object target, bool value)
        {
            ((MyComboBox)target).Add_Space = value;
        }

        internal static void SetComboBoxAllowDown(object target, bool value)
        {
            ((MyComboBox)target).allowDown = value;
        }

        internal static void SetComboBoxAllowEnter(object target, bool value)
        {
            ((MyComboBox)target).allowEnter = value;
        }

        internal static void SetComboBoxAllowUp(object target, bool value)
        {
            ((MyComboBox)target).allowUp = value;
        }

        internal static void SetComboBoxContentType(object target, EnumContentType value)
        {
            ((MyComboBox)target).ContentType = value;
        }

        internal static void SetListControlDisplayMember(object target, object value)
        {
            ((ListControl)target).DisplayMember = (string)value;
        }

        internal static void SetComboBoxDrawMode(object target, DrawMode value)
        {
            ((ComboBox)target).DrawMode = value;
        }

        internal static void SetListControlFormattingEnabled(object target, bool value)
        {
            ((ListControl)target).FormattingEnabled = value;
        }

        internal static void SetComboBoxItemHeight(object target, int value)
        {
            ((ComboBox)target).ItemHeight = value;
        }

        /// <summary>
        /// The option value is cast to string before it is stored, so any non-string value throws.
        /// </summary>
        internal static void SetComboBoxOption(object target, object value)
        {
            ((MyComboBox)target).option = (string)value;
        }

        internal static void SetComboBoxExStyle(object target, eDotNetBarStyle value)
        {
            ((ComboBoxEx)target).Style = value;
        }

        internal static void SetComboBoxDropDownStyle(object target, ComboBoxStyle value)
        {
            ((ComboBox)target).DropDownStyle = value;
        }

        internal static void SetLabelBorderStyle(object target, BorderStyle value)
        {
            ((Label)target).BorderStyle = value;
        }

        internal static Color GetGrayColor()
        {
            return Color.Gray;
        }

        /// <summary>
        /// The value must be a Font or null. Any other type throws InvalidCastException.
        /// </summary>
        internal static void SetControlFont(object target, object value)
        {
            ((Control)target).Font = (Font)value;
        }

        internal static void SetElementStyleBorderBottom(object target, eStyleBorderType value)
        {
            ((ElementStyle)target).BorderBottom = value;
        }

        internal static void SetElementStyleBorderBottomWidth(object target, int value)
        {
            ((ElementStyle)target).BorderBottomWidth = value;
        }

        internal static void SetElementStyleBorderColor(object target, Color value)
        {
            ((ElementStyle)target).BorderColor = value;
        }

        /// <summary>
        /// The ElementStyle border setters apply to the object returned by GetTextBoxBorder or to
        /// any other ElementStyle.
        /// </summary>
        internal static void SetElementStyleBorderLeft(object target, eStyleBorderType value)
        {
            ((ElementStyle)target).BorderLeft = value;
        }
    }
}
