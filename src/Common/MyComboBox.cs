/*
 * A ComboBoxEx that fills itself from the database when a content setting is assigned and can pass
 * focus to neighbouring controls on arrow or Enter keys. Assigning ContentType = Libs binds the
 * box to the 仓库 table with 仓库ID as its value. Assigning a non-empty option instead fills Items
 * with the 小资料 names of that 资料分类. WinForms does not allow changing Items while a DataSource is
 * set, so one box uses only one of the two fill paths. Several properties are plain flags that
 * this class only stores.
 */
using System.Data;
using System.Windows.Forms;
using Frame.Database;
using DevComponents.DotNetBar.Controls;

namespace Common
{
    /// <summary>
    /// 下拉框的内容类别
    /// </summary>
    public enum EnumContentType
    {
        /// <summary>
        /// Only Libs triggers loading in ContentType; none and SmallDoc just store the value.
        /// </summary>
        none, Libs, SmallDoc
    }

    /// <summary>
    /// 下拉框：上下键、回车键可移到上一个或下一个控件
    /// </summary>
    public class MyComboBox : ComboBoxEx
    {
        public bool Add_Space { get; set; }
        /// <summary>
        /// allowUp, allowDown and allowEnter default to false, so key navigation stays off until
        /// they are set.
        /// </summary>
        public bool allowUp { get; set; }
        public bool allowDown { get; set; }
        public bool allowEnter { get; set; }
        private EnumContentType _contentType;

        /// <summary>
        /// Libs：列表载入各仓库（显示 Text 为仓库名称，值 Value 为仓库ID）
        /// </summary>
        public EnumContentType ContentType
        {
            get { return _contentType; }
            set
            {
                _contentType = value;
                // Setting any other value leaves an earlier DataSource bound.
                if (value == EnumContentType.Libs)
                {
                    // The aliases Value and Text match the ValueMember and DisplayMember set next,
                    // so SelectedValue gives 仓库ID. The query runs each time the property is
                    // assigned.
                    this.DataSource = base_db.dbFunction.GetDataTable("select 仓库ID as \"Value\", 仓库名称 as \"Text\" from 仓库 order by 仓库ID");
                    this.ValueMember = "Value";
                    this.DisplayMember = "Text";
                }
            }
        }
        private string _option = "";

        /// <summary>
        /// 小资料类别（表 小资料 的 资料分类）：设为非空时列表重新载入该类别的名称
        /// </summary>
        public string option
        {
            get { return _option; }
            set
            {
                // Null is stored as "", and an empty category keeps the current items instead of
                // clearing them.
                _option = value ?? "";
                if (_option == "")
                {
                    return;
                }
                // Clearing before the reload keeps names from an earlier category from remaining.
                this.Items.Clear();
                foreach (DataRow dr in base_db.dbFunction.GetDataTable("select 名称 from 小资料 where 资料分类=@资料分类 order by 小资料ID", "@资料分类", _option).Rows)
                {
                    this.Items.Add(dr["名称"].ToString());
                }
            }
        }

        /// <summary>
        /// 载入小资料类别 strOption 的列表
        /// </summary>
        public void SetInitValue(string strOption)
        {
            option = strOption;
        }

        /// <summary>
        /// Same effect as SetInitValue: both only assign option.
        /// </summary>
        public void LoadParameter(string strOption)
        {
            option = strOption;
        }

        /// <summary>
        /// false 时不能选也不能输入
        /// </summary>
        public bool Editable
        {
            // This maps straight onto Enabled, so a non-editable box is also greyed out and cannot
            // take focus.
            get { return this.Enabled; }
            set { this.Enabled = value; }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // The base call runs first, so a KeyDown handler can claim the key by setting Handled.
            base.OnKeyDown(e);
            // While the list is dropped down, arrows and Enter keep their usual job of moving
            // within and choosing from the list.
            if (e.Handled || this.Parent == null || this.DroppedDown)
            {
                return;
            }
            if ((e.KeyCode == Keys.Up && allowUp) || (e.KeyCode == Keys.Down && allowDown) || (e.KeyCode == Keys.Enter && allowEnter))
            {
                // Up moves backward while Down and Enter move forward; only tab stops count,
                // nested containers are searched, and the search wraps at the ends.
                this.Parent.SelectNextControl(this, e.KeyCode != Keys.Up, true, true, true);
                e.Handled = true;
            }
        }

        /// <summary>
        /// false 时只能从列表中选
        /// </summary>
        public bool AllowInput
        {
            // Only DropDownList forbids typing, so the Simple style also reads as allowing input.
            get { return this.DropDownStyle != ComboBoxStyle.DropDownList; }
            set { this.DropDownStyle = value ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList; }
        }

        /// <summary>
        /// DotNetBar 下拉框的外观选项，这里只记下
        /// </summary>
        public bool AutoDropDown { get; set; }
        /// <summary>
        /// This class only stores these values and never reads them.
        /// </summary>
        public bool AutoFilter { get; set; }
        public bool ClearButtonVisible { get; set; }
        public string ParaName { get; set; } = "";
    }
}
