/*
 * Static forwarding helpers let the 合并 dialog read or change WinForms controls, DotNetBar styles,
 * the project's own input controls and business objects through parameters typed as object. Each
 * helper makes one property read, one property write, one event subscription or one data call on
 * the cast target, and returns the result unchanged. The helpers keep no state of their own, so
 * calls are independent, and any order comes from the underlying controls. Style getters hand back
 * objects that the ElementStyle setters then change. The layout helpers at the end wrap
 * ResumeLayout and PerformLayout for the form's setup code.
 */
using DevComponents.DotNetBar;
namespace Common
{
    public partial class FrmD_合并 : Frame.FrmBaseDialog
    {
        /// <summary>
        /// Every helper here takes its targets as object and casts them to one fixed type, so a
        /// wrong argument type throws InvalidCastException inside the helper, not at the caller.
        /// </summary>
        internal static object GetItemBorderColor(object b) => (((DevComponents.DotNetBar.ItemStyle)b).BorderColor);

        /// <summary>
        /// Assigns a color-scheme part to a ColorEx value, so the color is looked up from the
        /// DotNetBar scheme rather than given directly.
        /// </summary>
        internal static void SetColorExColorSchemePart(object b, eColorSchemePart c) => ((DevComponents.DotNetBar.ColorEx)b).ColorSchemePart = c;

        internal static object GetItemForeColor(object b) => (((DevComponents.DotNetBar.ItemStyle)b).ForeColor);

        /// <summary>
        /// The angle is stored as given; no range check happens here before it reaches ItemStyle.
        /// </summary>
        internal static void SetItemGradientAngle(object b, int c) => ((DevComponents.DotNetBar.ItemStyle)b).GradientAngle = c;

        /// <summary>
        /// SetChildIndex changes the control's z-order in the collection, with index 0 at the
        /// front. WinForms docks controls in reverse z-order, so changing the index can also change
        /// which docked control claims an edge first.
        /// </summary>
        internal static void SetControlChildIndex(
            object b,
            object c,
            int e
        ) => ((System.Windows.Forms.Control.ControlCollection)b).SetChildIndex((System.Windows.Forms.Control)c, e);

        /// <summary>
        /// Returns whatever Utilities.Security.CryptoHelper.DecryptStringAt yields for the integer.
        /// The result is typed object, so callers cast it before use, for example when passing it
        /// to SetControlText or SetControlName.
        /// </summary>
        internal static object ConvertIntToObject(int b) => (Utilities.Security.CryptoHelper.DecryptStringAt(b));

        /// <summary>
        /// The text arrives as object and is cast to string. A null passes the cast, while any
        /// other type throws.
        /// </summary>
        internal static void SetControlText(object b, object c) => ((System.Windows.Forms.Control)b).Text = (string)c;

        /// <summary>
        /// The style comes back as object. Before it goes to the ElementStyle setters below, it
        /// must really be an ElementStyle at runtime.
        /// </summary>
        internal static object GetItemControlBackgroundStyle(object b) => (((DevComponents.DotNetBar.BaseItemControl)b).BackgroundStyle);

        internal static void SetElementBorderBottom(object b, eStyleBorderType c) => ((DevComponents.DotNetBar.ElementStyle)b).BorderBottom = c;

        internal static void SetElementBorderBottomColor(
            object b,
            System.Drawing.Color c
        ) => ((DevComponents.DotNetBar.ElementStyle)b).BorderBottomColor = c;

        internal static void SetElementBorderBottomWidth(object b, int c) => ((DevComponents.DotNetBar.ElementStyle)b).BorderBottomWidth = c;

        internal static void SetElementClass(object b, object c) => ((DevComponents.DotNetBar.ElementStyle)b).Class = (string)c;

        internal static void SetLableLineColor(
            object b,
            System.Drawing.Color c
        ) => ((Frame.MyControls.LableLine)b).LineColor = c;

        /// <summary>
        /// Behaves exactly like SetControlNameString further down, since both cast the value to
        /// string and assign Control.Name.
        /// </summary>
        internal static void SetControlName(object b, object c) => ((System.Windows.Forms.Control)b).Name = (string)c;

        internal static void SetControlTabIndex(object b, int c) => ((System.Windows.Forms.Control)b).TabIndex = c;

        internal static void SetControlAutoSize(object b, bool c) => ((System.Windows.Forms.Control)b).AutoSize = c;

        internal static System.Drawing.Color GetTransparentColor() => (System.Drawing.Color.Transparent);

        /// <summary>
        /// WinForms rejects Color.Transparent from GetTransparentColor with an ArgumentException
        /// unless the control supports a transparent back color.
        /// </summary>
        internal static void SetControlBackColor(
            object b,
            System.Drawing.Color c
        ) => ((System.Windows.Forms.Control)b).BackColor = c;

        internal static void SetLabelTextAlign(
            object b,
            System.Drawing.ContentAlignment c
        ) => ((System.Windows.Forms.Label)b).TextAlign = c;

        /// <summary>
        /// This and the other TextNumBox flag setters below are plain field or property assignments
        /// and do not check their input.
        /// </summary>
        internal static void SetTextNumBoxAllowDown(object b, bool c) => ((Frame.TextNumBox)b).allowDown = c;

        internal static void SetTextNumBoxAllowEnter(object b, bool c) => ((Frame.TextNumBox)b).allowEnter = c;

        internal static void SetTextNumBoxAllowNegative(object b, bool c) => ((Frame.TextNumBox)b).AllowNegative = c;

        internal static void SetTextNumBoxAllowUp(object b, bool c) => ((Frame.TextNumBox)b).allowUp = c;

        /// <summary>
        /// Returns the TextBoxX border style as object, ready to be passed on to the ElementStyle
        /// setters.
        /// </summary>
        internal static object GetTextBoxBorder(object b) => (((DevComponents.DotNetBar.Controls.TextBoxX)b).Border);

        internal static void SetTextNumBoxDecimalPlaces(object b, int c) => ((Frame.TextNumBox)b).DecimalPlaces = c;

        internal static void SetTextBoxFocusHighlightEnabled(
            object b,
            bool c
        ) => ((DevComponents.DotNetBar.Controls.TextBoxX)b).FocusHighlightEnabled = c;

        internal static void SetControlImeMode(
            object b,
            System.Windows.Forms.ImeMode c
        ) => ((System.Windows.Forms.Control)b).ImeMode = c;

        internal static void SetTextNumBoxInputCharacterControl(
            object b,
            Frame.TextNumBox.enum_字符输入控制 c
        ) => ((Frame.TextNumBox)b).Input_字符输入控制 = c;

        internal static void SetTextNumBoxInputType(
            object b,
            Frame.TextNumBox.enumInputType c
        ) => ((Frame.TextNumBox)b).InputType = c;

        internal static void SetControlMaximumSize(object b, System.Drawing.Size c) => ((System.Windows.Forms.Control)b).MaximumSize = c;

        /// <summary>
        /// WinForms throws ArgumentOutOfRangeException for a negative MaxLength.
        /// </summary>
        internal static void SetTextBoxBaseMaxLength(object b, int c) => ((System.Windows.Forms.TextBoxBase)b).MaxLength = c;

        /// <summary>
        /// Each call adds one more subscription. Calling it twice with the same delegate makes the
        /// handler run twice for every text change. The handler must be a System.EventHandler, or
        /// the cast throws.
        /// </summary>
        internal static void AddControlTextChangedHandler(
            object b,
            object c
        ) => ((System.Windows.Forms.Control)b).TextChanged += (System.EventHandler)c;

        internal static System.Drawing.Color GetControlSystemColor() => (System.Drawing.SystemColors.Control);

        /// <summary>
        /// Sets the canvas color on a DotNetBar PanelControl.
        /// </summary>
        internal static void SetPanelControlCanvasColor(
            object b,
            System.Drawing.Color c
        ) => ((DevComponents.DotNetBar.PanelControl)b).CanvasColor = c;

        internal static void SetPanelControlColorSchemeStyle(
            object b,
            DevComponents.DotNetBar.eDotNetBarStyle c
        ) => ((DevComponents.DotNetBar.PanelControl)b).ColorSchemeStyle = c;

        /// <summary>
        /// Returns the panel's normal-state style. StyleMouseDown and StyleMouseOver below are read
        /// the same way, so the three states are styled separately.
        /// </summary>
        internal static object GetPanelControlStyle(object b) => (((DevComponents.DotNetBar.PanelControl)b).Style);

        internal static void SetElementBackColor2SchemePart(
            object b,
            eColorSchemePart c
        ) => ((DevComponents.DotNetBar.ElementStyle)b).BackColor2SchemePart = c;

        internal static void SetElementBackColorGradientAngle(
            object b,
            int c
        ) => ((DevComponents.DotNetBar.ElementStyle)b).BackColorGradientAngle = c;

        internal static void SetElementBackColorSchemePart(
            object b,
            eColorSchemePart c
        ) => ((DevComponents.DotNetBar.ElementStyle)b).BackColorSchemePart = c;

        internal static void SetElementBorderColorSchemePart(
            object b,
            eColorSchemePart c
        ) => ((DevComponents.DotNetBar.ElementStyle)b).BorderColorSchemePart = c;

        internal static void SetElementBorderLeft(
            object b,
            eStyleBorderType c
        ) => ((DevComponents.DotNetBar.ElementStyle)b).BorderLeft = c;

        internal static void SetElementBorderLeftWidth(
            object b,
            int c
        ) => ((DevComponents.DotNetBar.ElementStyle)b).BorderLeftWidth = c;

        internal static void SetElementBorderRight(
            object b,
            eStyleBorderType c
        ) => ((DevComponents.DotNetBar.ElementStyle)b).BorderRight = c;

        internal static void SetElementBorderRightWidth(
            object b,
            int c
        ) => ((DevComponents.DotNetBar.ElementStyle)b).BorderRightWidth = c;

        internal static void SetElementBorderTop(object b, eStyleBorderType c) => ((DevComponents.DotNetBar.ElementStyle)b).BorderTop = c;

        internal static void SetElementBorderTopWidth(object b, int c) => ((DevComponents.DotNetBar.ElementStyle)b).BorderTopWidth = c;

        /// <summary>
        /// Corner diameter is stored as given. Whether it takes visible effect depends on the
        /// CornerType set through SetElementCornerType.
        /// </summary>
        internal static void SetElementCornerDiameter(
            object b,
            int c
        ) => ((DevComponents.DotNetBar.ElementStyle)b).CornerDiameter = c;

        internal static void SetElementCornerType(
            object b,
            eCornerType c
        ) => ((DevComponents.DotNetBar.ElementStyle)b).CornerType = c;

        internal static void SetElementTextAlignment(
            object b,
            eStyleTextAlignment c
        ) => ((DevComponents.DotNetBar.ElementStyle)b).TextAlignment = c;

        internal static void SetElementTextColorSchemePart(
            object b,
            eColorSchemePart c
        ) => ((DevComponents.DotNetBar.ElementStyle)b).TextColorSchemePart = c;

        internal static void SetElementTextLineAlignment(
            object b,
            eStyleTextAlignment c
        ) => ((DevComponents.DotNetBar.ElementStyle)b).TextLineAlignment = c;

        internal static object GetPanelControlStyleMouseDown(object b) => (((DevComponents.DotNetBar.PanelControl)b).StyleMouseDown);

        internal static object GetPanelControlStyleMouseOver(object b) => (((DevComponents.DotNetBar.PanelControl)b).StyleMouseOver);

        internal static void SetButtonBaseUseVisualStyleBackColor(object b, bool c) => ((System.Windows.Forms.ButtonBase)b).UseVisualStyleBackColor = c;

        /// <summary>
        /// This and the following MyComboBox setters assign their flag or content type directly,
        /// without further checks.
        /// </summary>
        internal static void SetMyComboBoxAddSpace(
            object b,
            bool value
        ) => ((MyComboBox)b).Add_Space = value;

        internal static void SetMyComboBoxAllowDown(
            object b,
            bool value
        ) => ((MyComboBox)b).allowDown = value;

        internal static void SetMyComboBoxAllowEnter(
            object b,
            bool value
        ) => ((MyComboBox)b).allowEnter = value;

        internal static void SetMyComboBoxAllowUp(
            object b,
            bool value
        ) => ((MyComboBox)b).allowUp = value;

        internal static void SetMyComboBoxContentType(
            object b,
            EnumContentType value
        ) => ((MyComboBox)b).ContentType = value;

        /// <summary>
        /// DisplayMember must name a property of the items that later go through
        /// SetComboBoxDataSource, or the list shows each item's default text.
        /// </summary>
        internal static void SetListControlDisplayMember(
            object b,
            object c
        ) => ((System.Windows.Forms.ListControl)b).DisplayMember = (string)c;

        internal static void SetComboBoxDrawMode(
            object b,
            System.Windows.Forms.DrawMode c
        ) => ((System.Windows.Forms.ComboBox)b).DrawMode = c;

        internal static void SetComboBoxDropDownStyle(
            object b,
            System.Windows.Forms.ComboBoxStyle c
        ) => ((System.Windows.Forms.ComboBox)b).DropDownStyle = c;

        internal static void SetListControlFormattingEnabled(
            object b,
            bool c
        ) => ((System.Windows.Forms.ListControl)b).FormattingEnabled = c;

        /// <summary>
        /// WinForms rejects item heights below 1.
        /// </summary>
        internal static void SetComboBoxItemHeight(object b, int c) => ((System.Windows.Forms.ComboBox)b).ItemHeight = c;

        internal static void SetMyComboBoxOption(object b, object c) => ((MyComboBox)b).option = (string)c;

        internal static void SetComboBoxExStyle(
            object b,
            DevComponents.DotNetBar.eDotNetBarStyle c
        ) => ((DevComponents.DotNetBar.Controls.ComboBoxEx)b).Style = c;

        /// <summary>
        /// As with the TextChanged helper, every call adds a further subscription.
        /// SelectedIndexChanged can also fire while DataSource or SelectedIndex is being set
        /// through the helpers further down.
        /// </summary>
        internal static void AddComboBoxSelectedIndexChangedHandler(
            object b,
            object c
        ) => ((System.Windows.Forms.ComboBox)b).SelectedIndexChanged += (System.EventHandler)c;

        /// <summary>
        /// The font arrives as object. Anything other than a System.Drawing.Font, or null, fails
        /// the cast.
        /// </summary>
        internal static void SetControlFont(object b, object c) => ((System.Windows.Forms.Control)b).Font = (System.Drawing.Font)c;

        internal static void SetPanelExCanvasColor(
            object b,
            System.Drawing.Color c
        ) => ((DevComponents.DotNetBar.PanelEx)b).CanvasColor = c;

        internal static void SetPanelExColorSchemeStyle(
            object b,
            DevComponents.DotNetBar.eDotNetBarStyle c
        ) => ((DevComponents.DotNetBar.PanelEx)b).ColorSchemeStyle = c;

        internal static void SetControlDock(
            object b,
            System.Windows.Forms.DockStyle c
        ) => ((System.Windows.Forms.Control)b).Dock = c;

        internal static System.Drawing.Color GetGrayColor() => (System.Drawing.Color.Gray);

        internal static void SetControlForeColor(
            object b,
            System.Drawing.Color c
        ) => ((System.Windows.Forms.Control)b).ForeColor = c;

        /// <summary>
        /// Binds a btn_SmallDoc to a MyComboBox. The second argument must be a MyComboBox, or the
        /// cast throws.
        /// </summary>
        internal static void SetBtnSmallDocBindingComboBox(
            object b,
            object c
        ) => ((btn_SmallDoc)b).Set_绑定MyComboBox = (MyComboBox)c;

        internal static void SetControlAccessibleRole(
            object b,
            System.Windows.Forms.AccessibleRole c
        ) => ((System.Windows.Forms.Control)b).AccessibleRole = c;

        internal static void SetButtonXColorTable(
            object b,
            DevComponents.DotNetBar.eButtonColor c
        ) => ((DevComponents.DotNetBar.ButtonX)b).ColorTable = c;

        internal static void SetControlVisible(object b, bool c) => ((System.Windows.Forms.Control)b).Visible = c;

        /// <summary>
        /// ClientSize sets the size of the form's inner area, so the outer size also includes
        /// borders and the title bar.
        /// </summary>
        internal static void SetFormClientSize(
            object b,
            System.Drawing.Size c
        ) => ((System.Windows.Forms.Form)b).ClientSize = c;

        internal static void SetControlNameString(
            object b,
            object c
        ) => ((System.Windows.Forms.Control)b).Name = (string)c;

        /// <summary>
        /// Load fires once, before the form is first shown, and Shown fires after it, so the two
        /// handlers added here always run in that order.
        /// </summary>
        internal static void AddFormLoadHandler(
            object b,
            object c
        ) => ((System.Windows.Forms.Form)b).Load += (System.EventHandler)c;

        internal static void AddFormShownHandler(
            object b,
            object c
        ) => ((System.Windows.Forms.Form)b).Shown += (System.EventHandler)c;

        /// <summary>
        /// With true, any layout held back is carried out at once; with false, it waits for a later
        /// PerformLayout call.
        /// </summary>
        internal static void ResumeControlLayout(object b, bool c) => ((System.Windows.Forms.Control)b).ResumeLayout(c);

        internal static void PerformControlLayout(object b) => ((System.Windows.Forms.Control)b).PerformLayout();

        /// <summary>
        /// Does the same ResumeLayout call as ResumeControlLayout and is interchangeable with it.
        /// </summary>
        internal static void ResumeControlLayoutFlag(object b, bool c) => ((System.Windows.Forms.Control)b).ResumeLayout(c);

        /// <summary>
        /// Takes no arguments and returns nothing, so any effect comes from the called static
        /// method alone.
        /// </summary>
        internal static void RunSharedInitialization() => cJxwT5Abi5ieaPFhYb.VGBw0HDkD6ecRxNgrT.PPOaFS9zlZ5ZO();

        /// <summary>
        /// Shows the text with an OK button only, so the returned DialogResult is OK once the box
        /// closes.
        /// </summary>
        internal static System.Windows.Forms.DialogResult ShowMessage(object b) => (System.Windows.Forms.MessageBox.Show((string)b));

        /// <summary>
        /// Setting Checked to a different value raises CheckedChanged. Setting the value it already
        /// has raises nothing.
        /// </summary>
        internal static void SetCheckBoxChecked(object b, bool c) => ((System.Windows.Forms.CheckBox)b).Checked = c;

        /// <summary>
        /// Passes the two strings unchanged to os_Right.HaveRight and returns its answer. Null
        /// strings pass the cast and are handed on as null.
        /// </summary>
        internal static bool HasUserRight(object b, object c, object e) => (((Parameters.os_Right)b).HaveRight((string)c, (string)e));

        /// <summary>
        /// This getter and the next two return the goods fields as object, and GetGoodsRetailPrice
        /// returns 零售价 as decimal.
        /// </summary>
        internal static object GetGoodsName(object b) => (((Parameters.o_Goods)b).品名);

        internal static object GetGoodsSpecification(object b) => (((Parameters.o_Goods)b).规格);

        internal static object GetGoodsUnit(object b) => (((Parameters.o_Goods)b).单位);

        internal static decimal GetGoodsRetailPrice(object b) => (((Parameters.o_Goods)b).零售价);

        /// <summary>
        /// When the list is bound to a data source, WinForms throws InvalidOperationException here
        /// if ValueMember is empty. SetListControlValueMember must therefore run before this.
        /// </summary>
        internal static void SetListControlSelectedValue(object b, object c) => ((System.Windows.Forms.ListControl)b).SelectedValue = c;

        internal static object GetControlText(object b) => (((System.Windows.Forms.Control)b).Text);

        /// <summary>
        /// Returns 仓库ID of an o_Lib object as int, ready to be passed with GetGoodsId to
        /// GetLibStockQuantity.
        /// </summary>
        internal static int GetLibWarehouseId(object b) => (((Parameters.o_Lib)b).仓库ID);

        /// <summary>
        /// Returns null when nothing is selected, so any conversion through GetIntFromObject must
        /// allow for that case.
        /// </summary>
        internal static object GetListControlSelectedValue(object b) => (((System.Windows.Forms.ListControl)b).SelectedValue);

        internal static int GetIntFromObject(object b) => (Frame.DataType.int_from_obj(b));

        internal static int GetGoodsId(object b) => (((Parameters.o_Goods)b).商品ID);

        /// <summary>
        /// Both integers are passed to SelectByID_库存数量 in the order received, so callers must
        /// supply them in the order that method expects.
        /// </summary>
        internal static decimal GetLibStockQuantity(
            object b,
            int c,
            int e
        ) => (((Parameters.db_NowLib)b).SelectByID_库存数量(c, e));

        /// <summary>
        /// The first argument is cast to string and passed with the current goods ID to
        /// CommonBiz.Get_同名商品. Its result is returned as object, so it can go straight to
        /// SetComboBoxDataSource.
        /// </summary>
        internal static object GetSameNameGoods(
            object b,
            int int_当前商品ID
        ) => (CommonBiz.Get_同名商品((string)b, int_当前商品ID));

        /// <summary>
        /// Setting DataSource fills the list, and this can move the selection and raise
        /// SelectedIndexChanged before the caller sets SelectedValue.
        /// </summary>
        internal static void SetComboBoxDataSource(object b, object c) => ((System.Windows.Forms.ComboBox)b).DataSource = c;

        internal static void SetListControlValueMember(object b, object c) => ((System.Windows.Forms.ListControl)b).ValueMember = (string)c;

        /// <summary>
        /// Returns the Items collection as object for GetObjectCollectionCount, which requires it
        /// to be a ComboBox.ObjectCollection.
        /// </summary>
        internal static object GetComboBoxExItems(object b) => (((DevComponents.DotNetBar.Controls.ComboBoxEx)b).Items);

        /// <summary>
        /// Checking this count before calling SetListControlSelectedIndex prevents an out-of-range
        /// index on an empty list.
        /// </summary>
        internal static int GetObjectCollectionCount(object b) => (((System.Windows.Forms.ComboBox.ObjectCollection)b).Count);

        /// <summary>
        /// An index of -1 clears the selection. Values below -1, or not below the item count, throw
        /// ArgumentOutOfRangeException.
        /// </summary>
        internal static void SetListControlSelectedIndex(object b, int c) => ((System.Windows.Forms.ListControl)b).SelectedIndex = c;

        /// <summary>
        /// C# string concatenation treats a null operand as empty, so "A" plus null gives "A" and
        /// two nulls give an empty string.
        /// </summary>
        internal static object ConcatStrings(
            object b,
            object c
        ) => (((string)b + (string)c));
    }
}
