/*
 * Sets up this dialog's controls through static helpers that each take their target as object,
 * cast it to one WinForms or DotNetBar type, then set one property, attach one handler, or return
 * one sub-object. Getters return nested parts such as a control's child collection, a panel's
 * ItemStyle, a style's ColorEx colours, a text box border, grid columns, the grid row template and
 * the tab collection. Those results come back as object and go into the matching setters here, so
 * a caller chains getter to setter. No state is shared between calls. A wrong runtime type throws
 * InvalidCastException at the cast.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Frame;


namespace Common
{
    public partial class FrmD_InputCustomer : FrmBaseDialog
    {
        /// <summary>
        /// WinForms defers layout on this control until ResumeLayout is called on the same control,
        /// and nested suspends must each be resumed.
        /// </summary>
        internal static void SuspendControlLayout(object control)
        {
            ((Control)control).SuspendLayout();
        }

        /// <summary>
        /// Moving a control while its parent's layout is suspended avoids a relayout on every step
        /// of setup.
        /// </summary>
        internal static void SetControlLocation(object control, Point location)
        {
            ((Control)control).Location = location;
        }

        internal static void SetControlSize(object control, Size size)
        {
            ((Control)control).Size = size;
        }

        /// <summary>
        /// TabIndex orders focus among controls with the same parent only, not across containers.
        /// </summary>
        internal static void SetControlTabIndex(object control, int tabIndex)
        {
            ((Control)control).TabIndex = tabIndex;
        }

        /// <summary>
        /// The cast is to DotNetBar's ButtonX, so a plain WinForms Button here throws
        /// InvalidCastException.
        /// </summary>
        internal static void SetButtonDialogResult(object button, DialogResult result)
        {
            ((DevComponents.DotNetBar.ButtonX)button).DialogResult = result;
        }

        /// <summary>
        /// The handler must be an EventHandler instance; a delegate of another type with the same
        /// signature still fails this cast.
        /// </summary>
        internal static void AddControlClickHandler(object control, object handler)
        {
            ((Control)control).Click += (EventHandler)handler;
        }

        internal static object GetControlChildren(object control)
        {
            // Returns the control's own ControlCollection, so AddControlChild and
            // SetControlChildIndex change the live set of children.
            return ((Control)control).Controls;
        }

        /// <summary>
        /// Adding a control that already has a parent moves it, because WinForms removes it from
        /// the old parent's collection first.
        /// </summary>
        internal static void AddControlChild(object controls, object child)
        {
            ((Control.ControlCollection)controls).Add((Control)child);
        }

        /// <summary>
        /// Index 0 is the front of the z-order. Docked controls are laid out from the back of that
        /// order to the front, so changing the index can also change which docked control takes
        /// space first.
        /// </summary>
        internal static void SetControlChildIndex(object controls, object child, int index)
        {
            ((Control.ControlCollection)controls).SetChildIndex((Control)child, index);
        }

        internal static object GetPanelStyle(object panel)
        {
            // The ItemStyle returned here is the panel's own style object, and the ItemStyle
            // setters below act on it directly.
            return ((DevComponents.DotNetBar.PanelEx)panel).Style;
        }

        internal static void SetItemStyleAlignment(object style, StringAlignment alignment)
        {
            ((DevComponents.DotNetBar.ItemStyle)style).Alignment = alignment;
        }

        internal static object GetItemStyleBackColor1(object style)
        {
            // ColorEx must be a class, since SetColorExColor assigns through a cast, so setting
            // its Color changes the colour held by this style.
            return ((DevComponents.DotNetBar.ItemStyle)style).BackColor1;
        }

        internal static Color GetWhiteColor()
        {
            return Color.White;
        }

        internal static void SetColorExColor(object colorEx, Color color)
        {
            ((DevComponents.DotNetBar.ColorEx)colorEx).Color = color;
        }

        internal static object GetItemStyleBackColor2(object style)
        {
            return ((DevComponents.DotNetBar.ItemStyle)style).BackColor2;
        }

        internal static Color FromArgbColor(int red, int green, int blue)
        {
            // Alpha is always 255 here, so FromArgb(200, 200, 200) is an opaque grey; any
            // component outside 0 to 255 throws ArgumentException.
            return Color.FromArgb(red, green, blue);
        }

        internal static object GetItemStyleBorderColor(object style)
        {
            // Like BackColor1 and BackColor2, the border colour comes back as the style's own
            // ColorEx, for SetColorExColor or SetColorExColorSchemePart.
            return ((DevComponents.DotNetBar.ItemStyle)style).BorderColor;
        }

        internal static void SetColorExColorSchemePart(object colorEx, DevComponents.DotNetBar.eColorSchemePart part)
        {
            ((DevComponents.DotNetBar.ColorEx)colorEx).ColorSchemePart = part;
        }

        internal static object GetItemStyleForeColor(object style)
        {
            return ((DevComponents.DotNetBar.ItemStyle)style).ForeColor;
        }

        internal static void SetItemStyleGradientAngle(object style, int angle)
        {
            ((DevComponents.DotNetBar.ItemStyle)style).GradientAngle = angle;
        }

        internal static object BoxIntValue(int index)
        {
            // Returns whatever Utilities.Security.CryptoHelper.DecryptStringAt gives for the
            // index, typed as object. SetControlText and SetControlName cast their argument to
            // string, so a value passed on to them must be a string or null at runtime.
            return Utilities.Security.CryptoHelper.DecryptStringAt(index);
        }

        internal static void SetControlText(object control, object text)
        {
            ((Control)control).Text = (string)text;
        }

        /// <summary>
        /// On a Label, AutoSize true recomputes the size from the text, so a size set earlier with
        /// SetControlSize can be replaced.
        /// </summary>
        internal static void SetControlAutoSize(object control, bool autoSize)
        {
            ((Control)control).AutoSize = autoSize;
        }

        internal static Color GetTransparentColor()
        {
            return Color.Transparent;
        }

        /// <summary>
        /// WinForms throws ArgumentException when Color.Transparent is given to a control that does
        /// not support transparent backgrounds.
        /// </summary>
        internal static void SetControlBackColor(object control, Color color)
        {
            ((Control)control).BackColor = color;
        }

        internal static void SetControlName(object control, object name)
        {
            ((Control)control).Name = (string)name;
        }

        /// <summary>
        /// This and the three setters below write members of the project's TextNumBox, and the cast
        /// also accepts subclasses.
        /// </summary>
        internal static void SetTextNumBoxAllowDown(object textBox, bool value)
        {
            ((TextNumBox)textBox).allowDown = value;
        }

        internal static void SetTextNumBoxAllowEnter(object textBox, bool value)
        {
            ((TextNumBox)textBox).allowEnter = value;
        }

        internal static void SetTextNumBoxAllowNegative(object textBox, bool value)
        {
            ((TextNumBox)textBox).AllowNegative = value;
        }

        internal static void SetTextNumBoxAllowUp(object textBox, bool value)
        {
            ((TextNumBox)textBox).allowUp = value;
        }

        internal static object GetTextBoxXBorder(object textBox)
        {
            // The returned border goes to the ElementStyle setters, so it must be an ElementStyle
            // at runtime.
            return ((DevComponents.DotNetBar.Controls.TextBoxX)textBox).Border;
        }

        internal static void SetElementStyleClass(object style, object className)
        {
            ((DevComponents.DotNetBar.ElementStyle)style).Class = (string)className;
        }

        internal static void SetTextNumBoxDecimalPlaces(object textBox, int decimalPlaces)
        {
            ((TextNumBox)textBox).DecimalPlaces = decimalPlaces;
        }

        internal static void SetTextBoxXFocusHighlightEnabled(object textBox, bool enabled)
        {
            ((DevComponents.DotNetBar.Controls.TextBoxX)textBox).FocusHighlightEnabled = enabled;
        }

        internal static void SetControlImeMode(object control, ImeMode imeMode)
        {
            ((Control)control).ImeMode = imeMode;
        }

        /// <summary>
        /// The value type is TextNumBox's own nested enum, so only its members fit.
        /// </summary>
        internal static void SetTextNumBoxInputCharacterControl(object textBox, TextNumBox.enum_字符输入控制 value)
        {
            ((TextNumBox)textBox).Input_字符输入控制 = value;
        }

        internal static void SetTextNumBoxInputType(object textBox, TextNumBox.enumInputType inputType)
        {
            ((TextNumBox)textBox).InputType = inputType;
        }

        /// <summary>
        /// On TextBoxBase, 0 lifts the application limit and a negative value throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        internal static void SetTextBoxBaseMaxLength(object textBox, int maxLength)
        {
            ((TextBoxBase)textBox).MaxLength = maxLength;
        }

        internal static Color GetGainsboroColor()
        {
            return Color.Gainsboro;
        }

        internal static void SetTextBoxBaseReadOnly(object textBox, bool readOnly)
        {
            ((TextBoxBase)textBox).ReadOnly = readOnly;
        }

        /// <summary>
        /// With TabStop false the control keeps its TabIndex but Tab skips it.
        /// </summary>
        internal static void SetControlTabStop(object control, bool tabStop)
        {
            ((Control)control).TabStop = tabStop;
        }

        internal static void SetLabelTextAlign(object label, ContentAlignment alignment)
        {
            ((Label)label).TextAlign = alignment;
        }

        internal static Color GetSystemWindowColor()
        {
            return SystemColors.Window;
        }

        /// <summary>
        /// TextChanged also fires when code sets Text, including SetControlText, so attaching the
        /// handler before the initial text is set makes it run during setup.
        /// </summary>
        internal static void AddControlTextChangedHandler(object control, object handler)
        {
            ((Control)control).TextChanged += (EventHandler)handler;
        }

        /// <summary>
        /// Only a KeyEventHandler passes this cast; an EventHandler throws.
        /// </summary>
        internal static void AddControlKeyDownHandler(object control, object handler)
        {
            ((Control)control).KeyDown += (KeyEventHandler)handler;
        }

        internal static object GetBaseItemControlBackgroundStyle(object control)
        {
            // Returns the DotNetBar control's BackgroundStyle, which the BorderBottom setters
            // below cast to ElementStyle.
            return ((DevComponents.DotNetBar.BaseItemControl)control).BackgroundStyle;
        }

        internal static void SetElementStyleBorderBottom(object style, DevComponents.DotNetBar.eStyleBorderType borderType)
        {
            ((DevComponents.DotNetBar.ElementStyle)style).BorderBottom = borderType;
        }

        internal static void SetElementStyleBorderBottomColor(object style, Color color)
        {
            ((DevComponents.DotNetBar.ElementStyle)style).BorderBottomColor = color;
        }

        /// <summary>
        /// Takes effect only with a BorderBottom type set by SetElementStyleBorderBottom.
        /// </summary>
        internal static void SetElementStyleBorderBottomWidth(object style, int width)
        {
            ((DevComponents.DotNetBar.ElementStyle)style).BorderBottomWidth = width;
        }

        /// <summary>
        /// LableLine is the project's control from Frame.MyControls, and the member name is used as
        /// it stands.
        /// </summary>
        internal static void SetLableLineColor(object lableLine, Color color)
        {
            ((Frame.MyControls.LableLine)lableLine).LineColor = color;
        }

        internal static void SetControlFont(object control, object font)
        {
            ((Control)control).Font = (Font)font;
        }

        /// <summary>
        /// While true, the button draws the visual-style background in place of its BackColor.
        /// </summary>
        internal static void SetButtonBaseUseVisualStyleBackColor(object button, bool value)
        {
            ((ButtonBase)button).UseVisualStyleBackColor = value;
        }

        /// <summary>
        /// CheckedChanged fires when Checked or CheckState changes the value, so a handler attached
        /// first also runs on the setup calls below.
        /// </summary>
        internal static void AddCheckBoxCheckedChangedHandler(object checkBox, object handler)
        {
            ((CheckBox)checkBox).CheckedChanged += (EventHandler)handler;
        }

        internal static void SetCheckBoxChecked(object checkBox, bool isChecked)
        {
            ((CheckBox)checkBox).Checked = isChecked;
        }

        /// <summary>
        /// Checked reads true for any state but Unchecked, so CheckState.Indeterminate also makes
        /// Checked true.
        /// </summary>
        internal static void SetCheckBoxCheckState(object checkBox, CheckState state)
        {
            ((CheckBox)checkBox).CheckState = state;
        }

        internal static Color GetRedColor()
        {
            return Color.Red;
        }

        internal static void SetControlForeColor(object control, Color color)
        {
            ((Control)control).ForeColor = color;
        }

        internal static Color GetGrayColor()
        {
            return Color.Gray;
        }

        /// <summary>
        /// When true, the grid shows an extra new-row placeholder that counts in Rows.Count.
        /// </summary>
        internal static void SetDataGridViewAllowUserToAddRows(object grid, bool value)
        {
            ((DataGridView)grid).AllowUserToAddRows = value;
        }

        internal static void SetDataGridViewAllowUserToDeleteRows(object grid, bool value)
        {
            ((DataGridView)grid).AllowUserToDeleteRows = value;
        }

        internal static void SetDataGridViewAllowUserToResizeRows(object grid, bool value)
        {
            ((DataGridView)grid).AllowUserToResizeRows = value;
        }

        /// <summary>
        /// WinForms keeps Anchor and Dock exclusive: setting one resets the other, so the later
        /// call wins.
        /// </summary>
        internal static void SetControlAnchor(object control, AnchorStyles anchor)
        {
            ((Control)control).Anchor = anchor;
        }

        internal static void SetDataGridViewCellStyleAlignment(object cellStyle, DataGridViewContentAlignment alignment)
        {
            ((DataGridViewCellStyle)cellStyle).Alignment = alignment;
        }

        internal static Color GetSystemControlColor()
        {
            return SystemColors.Control;
        }

        internal static void SetDataGridViewCellStyleBackColor(object cellStyle, Color color)
        {
            ((DataGridViewCellStyle)cellStyle).BackColor = color;
        }

        internal static void SetDataGridViewCellStyleFont(object cellStyle, object font)
        {
            ((DataGridViewCellStyle)cellStyle).Font = (Font)font;
        }

        internal static Color GetSystemWindowTextColor()
        {
            return SystemColors.WindowText;
        }

        internal static void SetDataGridViewCellStyleForeColor(object cellStyle, Color color)
        {
            ((DataGridViewCellStyle)cellStyle).ForeColor = color;
        }

        internal static Color GetSystemHighlightColor()
        {
            return SystemColors.Highlight;
        }

        internal static void SetDataGridViewCellStyleSelectionBackColor(object cellStyle, Color color)
        {
            ((DataGridViewCellStyle)cellStyle).SelectionBackColor = color;
        }

        internal static Color GetSystemHighlightTextColor()
        {
            return SystemColors.HighlightText;
        }

        internal static void SetDataGridViewCellStyleSelectionForeColor(object cellStyle, Color color)
        {
            ((DataGridViewCellStyle)cellStyle).SelectionForeColor = color;
        }

        /// <summary>
        /// NotSet inherits wrapping from the next style up; True wraps long text onto more lines.
        /// </summary>
        internal static void SetDataGridViewCellStyleWrapMode(object cellStyle, DataGridViewTriState wrapMode)
        {
            ((DataGridViewCellStyle)cellStyle).WrapMode = wrapMode;
        }

        internal static void SetDataGridViewColumnHeadersDefaultCellStyle(object grid, object cellStyle)
        {
            ((DataGridView)grid).ColumnHeadersDefaultCellStyle = (DataGridViewCellStyle)cellStyle;
        }

        /// <summary>
        /// With AutoSize the grid sizes the header row to its content, and a fixed
        /// ColumnHeadersHeight has no lasting effect.
        /// </summary>
        internal static void SetDataGridViewColumnHeadersHeightSizeMode(object grid, DataGridViewColumnHeadersHeightSizeMode mode)
        {
            ((DataGridView)grid).ColumnHeadersHeightSizeMode = mode;
        }

        internal static object GetDataGridViewColumns(object grid)
        {
            return ((DataGridView)grid).Columns;
        }

        /// <summary>
        /// Array covariance lets a derived array such as DataGridViewTextBoxColumn[] pass this
        /// cast; columns are added in array order.
        /// </summary>
        internal static void AddDataGridViewColumnRange(object columns, object range)
        {
            ((DataGridViewColumnCollection)columns).AddRange((DataGridViewColumn[])range);
        }

        internal static Color GetSystemControlTextColor()
        {
            return SystemColors.ControlText;
        }

        internal static void SetDataGridViewDefaultCellStyle(object grid, object cellStyle)
        {
            ((DataGridView)grid).DefaultCellStyle = (DataGridViewCellStyle)cellStyle;
        }

        internal static void SetDataGridViewGridColor(object grid, Color color)
        {
            ((DataGridView)grid).GridColor = color;
        }

        internal static void SetDataGridViewMultiSelect(object grid, bool multiSelect)
        {
            ((DataGridView)grid).MultiSelect = multiSelect;
        }

        internal static void SetDataGridViewReadOnly(object grid, bool readOnly)
        {
            ((DataGridView)grid).ReadOnly = readOnly;
        }

        /// <summary>
        /// DataGridView rejects widths below 4 with ArgumentOutOfRangeException.
        /// </summary>
        internal static void SetDataGridViewRowHeadersWidth(object grid, int width)
        {
            ((DataGridView)grid).RowHeadersWidth = width;
        }

        internal static object GetDataGridViewRowTemplate(object grid)
        {
            // Returns the grid's template row; its height applies to rows created after it is set,
            // not to existing rows.
            return ((DataGridView)grid).RowTemplate;
        }

        internal static void SetDataGridViewRowHeight(object row, int height)
        {
            ((DataGridViewRow)row).Height = height;
        }

        /// <summary>
        /// FullRowSelect and CellSelect decide whether a click selects the whole row or one cell,
        /// and MultiSelect decides how many.
        /// </summary>
        internal static void SetDataGridViewSelectionMode(object grid, DataGridViewSelectionMode mode)
        {
            ((DataGridView)grid).SelectionMode = mode;
        }

        /// <summary>
        /// When the grid is data-bound, this name picks which field of each bound item fills the
        /// column.
        /// </summary>
        internal static void SetDataGridViewColumnDataPropertyName(object column, object propertyName)
        {
            ((DataGridViewColumn)column).DataPropertyName = (string)propertyName;
        }

        internal static void SetDataGridViewColumnHeaderText(object column, object headerText)
        {
            ((DataGridViewColumn)column).HeaderText = (string)headerText;
        }

        internal static void SetDataGridViewColumnName(object column, object name)
        {
            ((DataGridViewColumn)column).Name = (string)name;
        }

        /// <summary>
        /// DataGridViewBand is the base of both rows and columns, so these band setters accept
        /// either.
        /// </summary>
        internal static void SetDataGridViewBandReadOnly(object band, bool readOnly)
        {
            ((DataGridViewBand)band).ReadOnly = readOnly;
        }

        internal static void SetDataGridViewBandVisible(object band, bool visible)
        {
            ((DataGridViewBand)band).Visible = visible;
        }

        internal static void SetDataGridViewBandDefaultCellStyle(object band, object cellStyle)
        {
            ((DataGridViewBand)band).DefaultCellStyle = (DataGridViewCellStyle)cellStyle;
        }

        /// <summary>
        /// A width below the column's MinimumWidth throws ArgumentOutOfRangeException.
        /// </summary>
        internal static void SetDataGridViewColumnWidth(object column, int width)
        {
            ((DataGridViewColumn)column).Width = width;
        }

        internal static void SetControlAccessibleRole(object control, AccessibleRole role)
        {
            ((Control)control).AccessibleRole = role;
        }

        internal static void SetTabControlCanReorderTabs(object tabControl, bool value)
        {
            ((DevComponents.DotNetBar.TabControl)tabControl).CanReorderTabs = value;
        }

        /// <summary>
        /// Docking overrides Location and Size along the docked edges, and it clears any Anchor set
        /// earlier.
        /// </summary>
        internal static void SetControlDock(object control, DockStyle dock)
        {
            ((Control)control).Dock = dock;
        }

        internal static void SetTabControlSelectedTabFont(object tabControl, object font)
        {
            ((DevComponents.DotNetBar.TabControl)tabControl).SelectedTabFont = (Font)font;
        }

        /// <summary>
        /// Takes DotNetBar's TabControl, not the WinForms one. Tabs must already be added, so the
        /// index refers to an existing tab.
        /// </summary>
        internal static void SetTabControlSelectedTabIndex(object tabControl, int index)
        {
            ((DevComponents.DotNetBar.TabControl)tabControl).SelectedTabIndex = index;
        }

        internal static void SetTabControlStyle(object tabControl, DevComponents.DotNetBar.eTabStripStyle style)
        {
            ((DevComponents.DotNetBar.TabControl)tabControl).Style = style;
        }

        internal static void SetTabControlTabLayoutType(object tabControl, DevComponents.DotNetBar.eTabLayoutType layoutType)
        {
            ((DevComponents.DotNetBar.TabControl)tabControl).TabLayoutType = layoutType;
        }

        internal static object GetTabControlTabs(object tabControl)
        {
            return ((DevComponents.DotNetBar.TabControl)tabControl).Tabs;
        }

        /// <summary>
        /// Adds the TabItem to the tab control's TabsCollection and passes on the int result of
        /// Add.
        /// </summary>
        internal static int AddTabsCollectionTab(object tabs, object tab)
        {
            return ((DevComponents.DotNetBar.TabsCollection)tabs).Add((DevComponents.DotNetBar.TabItem)tab);
        }

        internal static void SetControlPadding(object control, Padding padding)
        {
            ((Control)control).Padding = padding;
        }

        /// <summary>
        /// ItemStyle must be a class for this cast-and-assign to compile, so the border type
        /// changes the panel's own style.
        /// </summary>
        internal static void SetItemStyleBorder(object style, DevComponents.DotNetBar.eBorderType borderType)
        {
            ((DevComponents.DotNetBar.ItemStyle)style).Border = borderType;
        }
    }
}
