/*
 * Static helpers for the FrmD_拆分 dialog, each taking a control or style as object, casting it to a
 * concrete WinForms or DotNetBar type, and setting or reading one member. The getters return a
 * panel's or item control's style objects as object, and those can then be passed to the
 * ElementStyle setters to set borders, corners, scheme colors and text alignment. The combo box,
 * panel, button and form helpers set appearance and attach event handlers, and the last three
 * finish the layout pass. No helper keeps state; each call acts only on its target.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Frame;
using Frame.MyControls;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace Common
{
    public partial class FrmD_拆分 : FrmBaseDialog
    {
        /// <summary>
        /// Every helper casts before touching the member. A target of another type throws
        /// InvalidCastException, and a null target throws NullReferenceException at the member
        /// access. Nothing is caught here.
        /// </summary>
        internal static void SetControlBackColor(object target, Color value)
        {
            ((Control)target).BackColor = value;
        }

        /// <summary>
        /// The result is typed as object. When it is an ElementStyle, it can go straight into the
        /// ElementStyle setters below, such as SetBorderBottomStyle.
        /// </summary>
        internal static object GetBackgroundStyle(object target)
        {
            return ((BaseItemControl)target).BackgroundStyle;
        }

        /// <summary>
        /// The bottom border has style, color and width helpers. The left, right and top borders
        /// below have only style and width helpers, so their color has to come through
        /// SetBorderColorSchemePart.
        /// </summary>
        internal static void SetBorderBottomStyle(object target, eStyleBorderType value)
        {
            ((ElementStyle)target).BorderBottom = value;
        }

        internal static void SetBorderBottomColor(object target, Color value)
        {
            ((ElementStyle)target).BorderBottomColor = value;
        }

        internal static void SetBorderBottomWidth(object target, int value)
        {
            ((ElementStyle)target).BorderBottomWidth = value;
        }

        internal static void SetLineColor(object target, Color value)
        {
            ((LableLine)target).LineColor = value;
        }

        /// <summary>
        /// SystemColors.Control is read at call time, so it follows the current Windows color
        /// settings, unlike the fixed Color.Gray from GetGrayColor.
        /// </summary>
        internal static Color GetDefaultControlColor()
        {
            return SystemColors.Control;
        }

        internal static void SetPanelCanvasColor(object target, Color value)
        {
            ((PanelControl)target).CanvasColor = value;
        }

        internal static void SetPanelColorSchemeStyle(object target, eDotNetBarStyle value)
        {
            ((PanelControl)target).ColorSchemeStyle = value;
        }

        /// <summary>
        /// Together with GetPanelStyleMouseDown and GetPanelStyleMouseOver, this reaches the three
        /// style objects of a PanelControl: normal, pressed and hovered. Each one is configured
        /// separately through the ElementStyle setters.
        /// </summary>
        internal static object GetPanelStyle2(object target)
        {
            return ((PanelControl)target).Style;
        }

        /// <summary>
        /// Scheme parts pick a color from the color scheme instead of a literal Color.
        /// BackColorSchemePart and BackColor2SchemePart give the two ends of the background, and
        /// BackColorGradientAngle sets the gradient's direction.
        /// </summary>
        internal static void SetBackColor2SchemePart(object target, eColorSchemePart value)
        {
            ((ElementStyle)target).BackColor2SchemePart = value;
        }

        internal static void SetBackColorGradientAngle(object target, int value)
        {
            ((ElementStyle)target).BackColorGradientAngle = value;
        }

        internal static void SetBackColorSchemePart(object target, eColorSchemePart value)
        {
            ((ElementStyle)target).BackColorSchemePart = value;
        }

        internal static void SetBorderColorSchemePart(object target, eColorSchemePart value)
        {
            ((ElementStyle)target).BorderColorSchemePart = value;
        }

        internal static void SetBorderLeftStyle(object target, eStyleBorderType value)
        {
            ((ElementStyle)target).BorderLeft = value;
        }

        internal static void SetBorderLeftWidth(object target, int value)
        {
            ((ElementStyle)target).BorderLeftWidth = value;
        }

        internal static void SetBorderRightStyle(object target, eStyleBorderType value)
        {
            ((ElementStyle)target).BorderRight = value;
        }

        internal static void SetBorderRightWidth(object target, int value)
        {
            ((ElementStyle)target).BorderRightWidth = value;
        }

        internal static void SetBorderTopStyle(object target, eStyleBorderType value)
        {
            ((ElementStyle)target).BorderTop = value;
        }

        internal static void SetBorderTopWidth(object target, int value)
        {
            ((ElementStyle)target).BorderTopWidth = value;
        }

        /// <summary>
        /// The corner diameter is meant to be set together with SetCornerType, which decides the
        /// shape of the corners.
        /// </summary>
        internal static void SetCornerDiameter(object target, int value)
        {
            ((ElementStyle)target).CornerDiameter = value;
        }

        internal static void SetCornerType(object target, eCornerType value)
        {
            ((ElementStyle)target).CornerType = value;
        }

        /// <summary>
        /// TextAlignment is the horizontal placement of the text, and SetTextLineAlignment below
        /// sets the vertical placement.
        /// </summary>
        internal static void SetTextAlignment(object target, eStyleTextAlignment value)
        {
            ((ElementStyle)target).TextAlignment = value;
        }

        internal static void SetTextColorSchemePart(object target, eColorSchemePart value)
        {
            ((ElementStyle)target).TextColorSchemePart = value;
        }

        internal static void SetTextLineAlignment(object target, eStyleTextAlignment value)
        {
            ((ElementStyle)target).TextLineAlignment = value;
        }

        internal static object GetPanelStyleMouseDown(object target)
        {
            return ((PanelControl)target).StyleMouseDown;
        }

        internal static object GetPanelStyleMouseOver(object target)
        {
            return ((PanelControl)target).StyleMouseOver;
        }

        internal static void SetControlAutoSize(object target, bool value)
        {
            ((Control)target).AutoSize = value;
        }

        /// <summary>
        /// When this is true, a button draws its visual-style background, and a BackColor set
        /// through SetControlBackColor does not show.
        /// </summary>
        internal static void SetUseVisualStyleBackColor(object target, bool value)
        {
            ((ButtonBase)target).UseVisualStyleBackColor = value;
        }

        internal static void SetComboBoxAddSpace(object target, bool value)
        {
            ((MyComboBox)target).Add_Space = value;
        }

        /// <summary>
        /// allowDown, allowEnter and allowUp are MyComboBox members written directly here; what
        /// they change is decided inside MyComboBox.
        /// </summary>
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

        /// <summary>
        /// In an owner-draw mode, items are painted only by a DrawItem handler.
        /// SetComboBoxItemHeight matters in those modes.
        /// </summary>
        internal static void SetComboBoxDrawMode(object target, DrawMode value)
        {
            ((ComboBox)target).DrawMode = value;
        }

        internal static void SetComboBoxDropDownStyle(object target, ComboBoxStyle value)
        {
            ((ComboBox)target).DropDownStyle = value;
        }

        internal static void SetFormattingEnabled(object target, bool value)
        {
            ((ListControl)target).FormattingEnabled = value;
        }

        internal static void SetComboBoxItemHeight(object target, int value)
        {
            ((ComboBox)target).ItemHeight = value;
        }

        /// <summary>
        /// The value is cast to string, so null passes through as a null option, while any
        /// non-string value throws InvalidCastException.
        /// </summary>
        internal static void SetComboBoxOption(object target, object value)
        {
            ((MyComboBox)target).option = (string)value;
        }

        internal static void SetComboBoxExStyle(object target, eDotNetBarStyle value)
        {
            ((ComboBoxEx)target).Style = value;
        }

        /// <summary>
        /// Each call adds another subscription, so passing the same handler twice makes it run
        /// twice per index change. A null handler adds nothing.
        /// </summary>
        internal static void AddSelectedIndexChangedHandler(object target, object handler)
        {
            ((ComboBox)target).SelectedIndexChanged += (EventHandler)handler;
        }

        internal static void SetLabelTextAlign(object target, ContentAlignment value)
        {
            ((Label)target).TextAlign = value;
        }

        /// <summary>
        /// The value is cast to Font, so a non-Font value throws InvalidCastException, while null
        /// passes the cast.
        /// </summary>
        internal static void SetControlFont(object target, object value)
        {
            ((Control)target).Font = (Font)value;
        }

        internal static void SetPanelExCanvasColor(object target, Color value)
        {
            ((PanelEx)target).CanvasColor = value;
        }

        internal static void SetPanelExColorSchemeStyle(object target, eDotNetBarStyle value)
        {
            ((PanelEx)target).ColorSchemeStyle = value;
        }

        internal static void SetControlDock(object target, DockStyle value)
        {
            ((Control)target).Dock = value;
        }

        /// <summary>
        /// This links a btn_SmallDoc to a MyComboBox through its Set_绑定MyComboBox property. The
        /// value must be a MyComboBox or null, or the cast throws.
        /// </summary>
        internal static void SetBoundComboBox(object target, object value)
        {
            ((btn_SmallDoc)target).Set_绑定MyComboBox = (MyComboBox)value;
        }

        internal static Color GetGrayColor()
        {
            return Color.Gray;
        }

        internal static void SetControlForeColor(object target, Color value)
        {
            ((Control)target).ForeColor = value;
        }

        internal static void SetControlAccessibleRole(object target, AccessibleRole value)
        {
            ((Control)target).AccessibleRole = value;
        }

        internal static void SetButtonColorTable(object target, eButtonColor value)
        {
            ((ButtonX)target).ColorTable = value;
        }

        /// <summary>
        /// ClientSize is the inner area without border and title bar, so the form's outer size ends
        /// up larger than value.
        /// </summary>
        internal static void SetFormClientSize(object target, Size value)
        {
            ((Form)target).ClientSize = value;
        }

        internal static void SetControlName2(object target, object value)
        {
            ((Control)target).Name = (string)value;
        }

        /// <summary>
        /// Load fires before the form is first shown. Shown, attached by the next helper, fires
        /// after the form first appears. Both use +=, so repeated calls stack handlers.
        /// </summary>
        internal static void AddFormLoadHandler(object target, object handler)
        {
            ((Form)target).Load += (EventHandler)handler;
        }

        internal static void AddFormShownHandler(object target, object handler)
        {
            ((Form)target).Shown += (EventHandler)handler;
        }

        /// <summary>
        /// This matches a SuspendLayout on the same control. With true, pending layout runs at
        /// once; with false, it waits, and PerformControlLayout can then apply it.
        /// </summary>
        internal static void ResumeControlLayout(object target, bool value)
        {
            ((Control)target).ResumeLayout(value);
        }

        /// <summary>
        /// This forces a layout pass now, using the target's current Dock and size values.
        /// </summary>
        internal static void PerformControlLayout(object target)
        {
            ((Control)target).PerformLayout();
        }

        /// <summary>
        /// This makes the same ResumeLayout call as ResumeControlLayout, and value has the same
        /// meaning.
        /// </summary>
        internal static void ApplyControlLayoutResume(object target, bool value)
        {
            ((Control)target).ResumeLayout(value);
        }
    }
}
