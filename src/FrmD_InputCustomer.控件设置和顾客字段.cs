/*
 * Gives the dialog a set of internal static helpers. Each takes loosely typed object arguments,
 * casts them to a concrete WinForms, DevComponents, list-control or customer type, and performs
 * one property read or write, event subscription or method call. Because the parameters are
 * object, type checks happen at run time: an argument of the wrong type throws
 * InvalidCastException, and a null target throws NullReferenceException when a member is read or
 * set on it. No helper keeps state of its own. The only call order they need is the one the
 * wrapped member needs, such as MoveNext before Current.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Frame;
using System.Reflection;
using Parameters;
using Util_ZALDATIX;

namespace Common
{
    public partial class FrmD_InputCustomer : Frame.FrmBaseDialog
    {
        /// <summary>
        /// Casts style to ItemStyle and assigns the border-side flags unchanged, so combined
        /// eBorderSide values pass straight through.
        /// </summary>
        internal static void SetItemStyleBorderSide(object style, DevComponents.DotNetBar.eBorderSide value)
        {
            ((DevComponents.DotNetBar.ItemStyle)style).BorderSide = value;
        }

        /// <summary>
        /// Links a TabControlPanel to the TabItem that owns it. SetTabItemAttachedControl sets the
        /// reverse link from the tab item to its control.
        /// </summary>
        internal static void SetTabControlPanelTabItem(object panel, object tabItem)
        {
            ((DevComponents.DotNetBar.TabControlPanel)panel).TabItem = (DevComponents.DotNetBar.TabItem)tabItem;
        }

        /// <summary>
        /// The handler must be an EventHandler instance, or the cast throws. A null handler passes
        /// the cast, and adding it to the event changes nothing.
        /// </summary>
        internal static void AddControlLeaveHandler(object control, object handler)
        {
            ((Control)control).Leave += (EventHandler)handler;
        }

        /// <summary>
        /// Returns the control's background style object typed as object, so a caller can pass it
        /// straight to a setter such as SetElementStyleBackColor.
        /// </summary>
        internal static object GetVisualControlBackgroundStyle(object control)
        {
            return ((DevComponents.Editors.VisualControlBase)control).BackgroundStyle;
        }

        /// <summary>
        /// The format string is stored as given. It only affects display when the input's Format is
        /// the custom one, which SetDateTimeInputFormat sets.
        /// </summary>
        internal static void SetDateTimeInputCustomFormat(object input, object format)
        {
            ((DevComponents.Editors.DateTimeAdv.DateTimeInput)input).CustomFormat = (string)format;
        }

        internal static void SetVisualControlFocusHighlightEnabled(object control, bool value)
        {
            ((DevComponents.Editors.VisualControlBase)control).FocusHighlightEnabled = value;
        }

        internal static void SetDateTimeInputFormat(object input, DevComponents.Editors.eDateTimePickerFormat format)
        {
            ((DevComponents.Editors.DateTimeAdv.DateTimeInput)input).Format = format;
        }

        /// <summary>
        /// Returns the calendar embedded in the date input. The MonthCalendarItem setters below
        /// cast this same object, so it can be handed to them directly.
        /// </summary>
        internal static object GetDateTimeInputMonthCalendar(object input)
        {
            return ((DevComponents.Editors.DateTimeAdv.DateTimeInput)input).MonthCalendar;
        }

        /// <summary>
        /// The dates argument must be a DateTime[], or the cast throws. A null object casts to a
        /// null array and is assigned as null.
        /// </summary>
        internal static void SetMonthCalendarItemAnnuallyMarkedDates(object calendar, object dates)
        {
            ((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)calendar).AnnuallyMarkedDates = (DateTime[])dates;
        }

        /// <summary>
        /// Reads BackgroundStyle through the CalendarBase type, so any calendar deriving from
        /// CalendarBase is accepted, not only MonthCalendarItem.
        /// </summary>
        internal static object GetCalendarBaseBackgroundStyle(object calendar)
        {
            return ((DevComponents.Editors.DateTimeAdv.CalendarBase)calendar).BackgroundStyle;
        }

        /// <summary>
        /// Casts style to ElementStyle, so it accepts the objects returned by the
        /// Get…BackgroundStyle helpers here, provided they are ElementStyle instances.
        /// </summary>
        internal static void SetElementStyleBackColor(object style, Color color)
        {
            ((DevComponents.DotNetBar.ElementStyle)style).BackColor = color;
        }

        internal static object GetMonthCalendarItemCommandsBackgroundStyle(object calendar)
        {
            return ((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)calendar).CommandsBackgroundStyle;
        }

        /// <summary>
        /// DateTime is a value type and is passed by value, so the month shown is taken from the
        /// argument and cannot be null.
        /// </summary>
        internal static void SetMonthCalendarItemDisplayMonth(object calendar, DateTime month)
        {
            ((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)calendar).DisplayMonth = month;
        }

        internal static void SetMonthCalendarItemMarkedDates(object calendar, object dates)
        {
            ((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)calendar).MarkedDates = (DateTime[])dates;
        }

        internal static void SetMonthCalendarItemMonthlyMarkedDates(object calendar, object dates)
        {
            ((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)calendar).MonthlyMarkedDates = (DateTime[])dates;
        }

        internal static object GetMonthCalendarItemNavigationBackgroundStyle(object calendar)
        {
            return ((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)calendar).NavigationBackgroundStyle;
        }

        /// <summary>
        /// Takes a DayOfWeek[] rather than dates: each listed weekday is marked on every week
        /// shown.
        /// </summary>
        internal static void SetMonthCalendarItemWeeklyMarkedDays(object calendar, object days)
        {
            ((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)calendar).WeeklyMarkedDays = (DayOfWeek[])days;
        }

        internal static void SetPopupItemControlStyle(object control, DevComponents.DotNetBar.eDotNetBarStyle style)
        {
            ((DevComponents.DotNetBar.PopupItemControl)control).Style = style;
        }

        internal static void SetControlVisible(object control, bool value)
        {
            ((Control)control).Visible = value;
        }

        /// <summary>
        /// The control argument must be a Control or null; assigning it makes the tab item show
        /// that control when selected.
        /// </summary>
        internal static void SetTabItemAttachedControl(object tabItem, object control)
        {
            ((DevComponents.DotNetBar.TabItem)tabItem).AttachedControl = (Control)control;
        }

        internal static void SetTabItemName(object tabItem, object name)
        {
            ((DevComponents.DotNetBar.TabItem)tabItem).Name = (string)name;
        }

        internal static void SetTabItemText(object tabItem, object text)
        {
            ((DevComponents.DotNetBar.TabItem)tabItem).Text = (string)text;
        }

        /// <summary>
        /// The MyComboBox helpers cast to MyComboBox and set one member each, so they fail with
        /// InvalidCastException on a plain ComboBox or ComboBoxEx.
        /// </summary>
        internal static void SetMyComboBoxAddSpace(object comboBox, bool value)
        {
            ((MyComboBox)comboBox).Add_Space = value;
        }

        internal static void SetMyComboBoxAllowDown(object comboBox, bool value)
        {
            ((MyComboBox)comboBox).allowDown = value;
        }

        internal static void SetMyComboBoxAllowEnter(object comboBox, bool value)
        {
            ((MyComboBox)comboBox).allowEnter = value;
        }

        internal static void SetMyComboBoxAllowUp(object comboBox, bool value)
        {
            ((MyComboBox)comboBox).allowUp = value;
        }

        internal static void SetMyComboBoxContentType(object comboBox, EnumContentType value)
        {
            ((MyComboBox)comboBox).ContentType = value;
        }

        /// <summary>
        /// DisplayMember names the field of each bound item whose value is shown in the list. The
        /// text is cast to string, so a non-string argument throws.
        /// </summary>
        internal static void SetListControlDisplayMember(object listControl, object member)
        {
            ((ListControl)listControl).DisplayMember = (string)member;
        }

        internal static void SetComboBoxDrawMode(object comboBox, DrawMode mode)
        {
            ((ComboBox)comboBox).DrawMode = mode;
        }

        internal static void SetComboBoxDropDownStyle(object comboBox, ComboBoxStyle style)
        {
            ((ComboBox)comboBox).DropDownStyle = style;
        }

        internal static void SetListControlFormattingEnabled(object listControl, bool value)
        {
            ((ListControl)listControl).FormattingEnabled = value;
        }

        internal static void SetComboBoxIntegralHeight(object comboBox, bool value)
        {
            ((ComboBox)comboBox).IntegralHeight = value;
        }

        /// <summary>
        /// WinForms rejects an item height below 1 with ArgumentOutOfRangeException.
        /// </summary>
        internal static void SetComboBoxItemHeight(object comboBox, int height)
        {
            ((ComboBox)comboBox).ItemHeight = height;
        }

        internal static void SetMyComboBoxOption(object comboBox, object option)
        {
            ((MyComboBox)comboBox).option = (string)option;
        }

        internal static void SetComboBoxExStyle(object comboBox, DevComponents.DotNetBar.eDotNetBarStyle style)
        {
            ((DevComponents.DotNetBar.Controls.ComboBoxEx)comboBox).Style = style;
        }

        internal static void AddComboBoxSelectedIndexChangedHandler(object comboBox, object handler)
        {
            ((ComboBox)comboBox).SelectedIndexChanged += (EventHandler)handler;
        }

        /// <summary>
        /// Returns Items typed as object. Because ComboBoxEx derives from ComboBox, this collection
        /// is a ComboBox.ObjectCollection that AddComboBoxItems accepts.
        /// </summary>
        internal static object GetComboBoxExItems(object comboBox)
        {
            return ((DevComponents.DotNetBar.Controls.ComboBoxEx)comboBox).Items;
        }

        /// <summary>
        /// Appends every element of the object[] in order. A null array or a null element makes
        /// AddRange throw ArgumentNullException.
        /// </summary>
        internal static void AddComboBoxItems(object items, object values)
        {
            ((ComboBox.ObjectCollection)items).AddRange((object[])values);
        }

        internal static void SetComboItemText(object item, object text)
        {
            ((DevComponents.Editors.ComboItem)item).Text = (string)text;
        }

        /// <summary>
        /// Casts the button to btn_SmallDoc and the combo box to MyComboBox before assigning, so
        /// both arguments must have exactly these types or derive from them.
        /// </summary>
        internal static void SetBoundComboBox(object button, object comboBox)
        {
            ((btn_SmallDoc)button).Set_绑定MyComboBox = (MyComboBox)comboBox;
        }

        internal static void SetDataCategory(object button, Small_Class value)
        {
            ((btn_SmallDoc)button).Set_资料分类 = value;
        }

        /// <summary>
        /// Casting through IButtonControl means any control implementing that interface works. Once
        /// set, pressing Enter on the form clicks that button.
        /// </summary>
        internal static void SetFormAcceptButton(object form, object button)
        {
            ((Form)form).AcceptButton = (IButtonControl)button;
        }

        internal static void SetContainerAutoScaleDimensions(object container, SizeF dimensions)
        {
            ((ContainerControl)container).AutoScaleDimensions = dimensions;
        }

        internal static void SetContainerAutoScaleMode(object container, AutoScaleMode mode)
        {
            ((ContainerControl)container).AutoScaleMode = mode;
        }

        internal static void SetFormClientSize(object form, Size size)
        {
            ((Form)form).ClientSize = size;
        }

        internal static void SetFormBorderStyle(object form, FormBorderStyle style)
        {
            ((Form)form).FormBorderStyle = style;
        }

        internal static void SetFormKeyPreview(object form, bool value)
        {
            ((Form)form).KeyPreview = value;
        }

        internal static void SetFormMaximizeBox(object form, bool value)
        {
            ((Form)form).MaximizeBox = value;
        }

        internal static void SetControlName2(object control, object name)
        {
            ((Control)control).Name = (string)name;
        }

        internal static void AddFormLoadHandler(object form, object handler)
        {
            ((Form)form).Load += (EventHandler)handler;
        }

        internal static void AddFormShownHandler(object form, object handler)
        {
            ((Form)form).Shown += (EventHandler)handler;
        }

        /// <summary>
        /// ResumeLayout balances an earlier SuspendLayout on the same control. Passing true also
        /// runs any pending layout at once.
        /// </summary>
        internal static void ResumeControlLayout(object control, bool performLayout)
        {
            ((Control)control).ResumeLayout(performLayout);
        }

        internal static void PerformControlLayout(object control)
        {
            ((Control)control).PerformLayout();
        }

        /// <summary>
        /// Ends a BeginInit batch on the component. Calling it without a matching BeginInit depends
        /// on how the component implements ISupportInitialize.
        /// </summary>
        internal static void EndSupportInitialization(object component)
        {
            ((ISupportInitialize)component).EndInit();
        }

        /// <summary>
        /// Calls ResumeLayout through the DevComponents TabControl type, so the argument must be
        /// that tab control and not just any Control.
        /// </summary>
        internal static void ResumeTabControlLayout(object tabControl, bool performLayout)
        {
            ((DevComponents.DotNetBar.TabControl)tabControl).ResumeLayout(performLayout);
        }

        /// <summary>
        /// Does the same as ResumeControlLayout: casts to Control and calls ResumeLayout with the
        /// given flag.
        /// </summary>
        internal static void ResumeControlLayoutByFlag(object control, bool performLayout)
        {
            ((Control)control).ResumeLayout(performLayout);
        }

        /// <summary>
        /// Passes the module and right names to HaveRight on the rights object and returns its
        /// answer unchanged. Both names are cast to string, so non-string arguments throw.
        /// </summary>
        internal static bool CheckUserHasRight(object rights, object module, object right)
        {
            return ((Parameters.os_Right)rights).HaveRight((string)module, (string)right);
        }

        /// <summary>
        /// Uses string equality on the cast values: two nulls compare equal, and null against an
        /// empty string compares unequal. Any non-string argument throws.
        /// </summary>
        internal static bool AreStringsEqual(object left, object right)
        {
            return (string)left == (string)right;
        }

        /// <summary>
        /// For a ComboBox, -1 clears the selection, and any other value outside the item range
        /// throws ArgumentOutOfRangeException.
        /// </summary>
        internal static void SetListControlSelectedIndex(object listControl, int index)
        {
            ((ListControl)listControl).SelectedIndex = index;
        }

        internal static void SetDataGridViewAutoGenerateColumns(object grid, bool value)
        {
            ((DataGridView)grid).AutoGenerateColumns = value;
        }

        internal static int GetCustomerIsDefault(object customer)
        {
            return ((Parameters.o_Customer)customer).是否默认顾客;
        }

        internal static void SetControlEnabled(object control, bool value)
        {
            ((Control)control).Enabled = value;
        }

        /// <summary>
        /// string.Concat treats a null argument as empty, so ConcatStrings(null, "a") returns "a"
        /// and two nulls return an empty string.
        /// </summary>
        internal static object ConcatStrings(object first, object second)
        {
            return string.Concat((string)first, (string)second);
        }

        /// <summary>
        /// Returns a non-generic enumerator over a control collection. It starts before the first
        /// element, so MoveEnumeratorNext must return true before GetEnumeratorCurrent is read.
        /// </summary>
        internal static object GetArrangedElementEnumerator(object collection)
        {
            return ((System.Windows.Forms.Layout.ArrangedElementCollection)collection).GetEnumerator();
        }

        internal static object GetEnumeratorCurrent(object enumerator)
        {
            return ((System.Collections.IEnumerator)enumerator).Current;
        }

        /// <summary>
        /// Returns the reflected member's simple name only, without the declaring type.
        /// </summary>
        internal static object GetMemberInfoName(object member)
        {
            return ((MemberInfo)member).Name;
        }

        internal static void SetComboBoxExFocusHighlightEnabled(object comboBox, bool value)
        {
            ((DevComponents.DotNetBar.Controls.ComboBoxEx)comboBox).FocusHighlightEnabled = value;
        }

        /// <summary>
        /// Returns false once the collection is exhausted. After that, reading Current through
        /// GetEnumeratorCurrent is invalid.
        /// </summary>
        internal static bool MoveEnumeratorNext(object enumerator)
        {
            return ((System.Collections.IEnumerator)enumerator).MoveNext();
        }

        /// <summary>
        /// Passes the condition string and flag through to the finance database query and returns
        /// its result as object. A caller chaining into GetDataSetTables needs that result to be a
        /// DataSet, or the cast there throws.
        /// </summary>
        internal static object SelectReceiptByCondition(object db, object condition, bool flag)
        {
            return ((Parameters.db_Finance_ZiChan)db).SelectByCond_销售收款对话框((string)condition, flag);
        }

        internal static object GetDataSetTables(object dataSet)
        {
            return ((DataSet)dataSet).Tables;
        }

        /// <summary>
        /// A DataTableCollection indexer throws when the index is outside 0 to Count-1. Index 0 is
        /// the first table.
        /// </summary>
        internal static object GetDataTableByIndex(object tables, int index)
        {
            return ((DataTableCollection)tables)[index];
        }

        /// <summary>
        /// Once a data source is set, ValueMember and DisplayMember must name members of its items,
        /// or WinForms throws ArgumentException when they are assigned.
        /// </summary>
        internal static void SetComboBoxDataSource(object comboBox, object dataSource)
        {
            ((ComboBox)comboBox).DataSource = dataSource;
        }

        internal static void SetListControlValueMember(object listControl, object member)
        {
            ((ListControl)listControl).ValueMember = (string)member;
        }

        /// <summary>
        /// Unlike ConcatStrings, this helper calls a member on the string itself, so a null text
        /// throws NullReferenceException.
        /// </summary>
        internal static object TrimString(object text)
        {
            return ((string)text).Trim();
        }

        internal static object ConcatThreeStrings(object first, object second, object third)
        {
            return string.Concat((string)first, (string)second, (string)third);
        }

        /// <summary>
        /// Writes the int flag straight onto the customer record. GetCustomerIsDefault reads the
        /// same property back.
        /// </summary>
        internal static void SetCustomerIsDefault(object customer, int value)
        {
            ((Parameters.o_Customer)customer).是否默认顾客 = value;
        }

        internal static int GetCustomerIsFormalMember(object customer)
        {
            return ((Parameters.o_Customer)customer).是否正式会员;
        }

        internal static int GetCustomerId(object customer)
        {
            return ((Parameters.o_Customer)customer).顾客ID;
        }

        internal static object GetCustomerName(object customer)
        {
            return ((Parameters.o_Customer)customer).顾客名称;
        }

        internal static object GetCustomerPinyinCode(object customer)
        {
            return ((Parameters.o_Customer)customer).拼音码;
        }

        internal static object GetCustomerBarcode(object customer)
        {
            return ((Parameters.o_Customer)customer).条码;
        }

        internal static object GetCustomerIdNumber(object customer)
        {
            return ((Parameters.o_Customer)customer).证件号码;
        }

        internal static int GetCustomerTypeId(object customer)
        {
            return ((Parameters.o_Customer)customer).顾客类型ID;
        }

        /// <summary>
        /// WinForms throws InvalidOperationException when a non-null SelectedValue is set while
        /// ValueMember is empty, so set ValueMember first.
        /// </summary>
        internal static void SetListControlSelectedValue(object listControl, object value)
        {
            ((ListControl)listControl).SelectedValue = value;
        }

        internal static object GetCustomerRegion(object customer)
        {
            return ((Parameters.o_Customer)customer).所属区域;
        }

        /// <summary>
        /// The birthday and open-date getters return DateTime values, which are never null.
        /// </summary>
        internal static DateTime GetCustomerBirthday(object customer)
        {
            return ((Parameters.o_Customer)customer).生日;
        }

        internal static DateTime GetCustomerOpenDate(object customer)
        {
            return ((Parameters.o_Customer)customer).开户日期;
        }

        internal static object GetCustomerPhone(object customer)
        {
            return ((Parameters.o_Customer)customer).联系电话;
        }

        internal static object GetCustomerAddress(object customer)
        {
            return ((Parameters.o_Customer)customer).顾客地址;
        }

        /// <summary>
        /// The amount getters from here on return decimal fields of the record without rounding or
        /// conversion.
        /// </summary>
        internal static decimal GetCustomerPoints(object customer)
        {
            return ((Parameters.o_Customer)customer).积分;
        }

        internal static decimal GetCustomerOpeningReceivable(object customer)
        {
            return ((Parameters.o_Customer)customer).期初应收额;
        }

        internal static decimal GetCustomerOpeningPrepaid(object customer)
        {
            return ((Parameters.o_Customer)customer).期初预收额;
        }

        internal static decimal GetCustomerCreditLimit(object customer)
        {
            return ((Parameters.o_Customer)customer).欠款限额;
        }

        internal static decimal GetCustomerTotalPoints(object customer)
        {
            return ((Parameters.o_Customer)customer).累计积分;
        }

        internal static decimal GetCustomerTotalSpend(object customer)
        {
            return ((Parameters.o_Customer)customer).累计消费金额;
        }

        internal static decimal GetCustomerReceivable(object customer)
        {
            return ((Parameters.o_Customer)customer).应收额;
        }

        internal static decimal GetCustomerPrepayment(object customer)
        {
            return ((Parameters.o_Customer)customer).预收款;
        }

        /// <summary>
        /// The debt and disabled getters return the stored ints as they are; no mapping to bool is
        /// done here.
        /// </summary>
        internal static int GetCustomerAllowsDebt(object customer)
        {
            return ((Parameters.o_Customer)customer).是否允许欠款;
        }

        internal static int GetCustomerIsDisabled(object customer)
        {
            return ((Parameters.o_Customer)customer).已停用;
        }

        internal static object GetCustomerRemark(object customer)
        {
            return ((Parameters.o_Customer)customer).顾客备注;
        }

        internal static object GetCustomerSelectedPrice(object customer)
        {
            return ((Parameters.o_Customer)customer).选定价格;
        }

        internal static object GetCustomerEmail(object customer)
        {
            return ((Parameters.o_Customer)customer).Email;
        }

        internal static object GetCustomerQq(object customer)
        {
            return ((Parameters.o_Customer)customer).QQ;
        }

        internal static object GetCustomerFax(object customer)
        {
            return ((Parameters.o_Customer)customer).传真号;
        }

        internal static object GetCustomerContact2(object customer)
        {
            return ((Parameters.o_Customer)customer).联系方式2;
        }

        /// <summary>
        /// The ID getters return ints. What a zero or missing ID means is up to the customer record
        /// and its callers.
        /// </summary>
        internal static int GetCustomerDefaultSalesmanId(object customer)
        {
            return ((Parameters.o_Customer)customer).默认业务员ID;
        }

        internal static int GetCustomerDefaultAssetCategoryId(object customer)
        {
            return ((Parameters.o_Customer)customer).默认资产分类ID;
        }

        internal static object GetCustomerContactPerson(object customer)
        {
            return ((Parameters.o_Customer)customer).联系人;
        }
    }
}
