/*
 * Text box whose key handling adds rules to the base events. OnKeyDown can suppress spaces and
 * Ctrl+V and turns Up, Down or Enter into focus moves; OnKeyPress filters characters in numeric
 * modes; enter and leave handle select-all and empty-to-zero. Navigation and filtering are skipped
 * when the base handler already set Handled.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;

namespace Frame
{
    /// <summary>
    /// 输入框：上下键、回车键移到上一个或下一个控件；小数类型只接受数字、小数点（允许负数时还有负号）
    /// </summary>
    public class TextNumBox : TextBoxX
    {
        public enum enumInputType
        {
            /// <summary>
            /// Several members are synonyms; of them only Decimal, 小数 and data_V_v turn on numeric
            /// filtering.
            /// </summary>
            String, 文字, 文本, 无限制, All, Normal, data_V_v, Decimal, 小数
        }

        public enum enum_字符输入控制
        {
            None, 不控制, 任意输入, 全部, 全部允许, 数字控制
        }

        public bool allowUp { get; set; }
        public bool allowDown { get; set; }
        public bool allowEnter { get; set; }
        public bool AllowNegative { get; set; }
        public int DecimalPlaces { get; set; }
        public enumInputType InputType { get; set; }
        public enum_字符输入控制 Input_字符输入控制 { get; set; }

        /// <summary>
        /// 文本转为数值，空或不是数字时为 0
        /// </summary>
        public decimal Txt_Value_To_Decimal()
        {
            return DataType.decimal_from_obj(this.Text);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // When a space or Ctrl+V is suppressed, the event is also marked handled, so it never
            // triggers navigation.
            e.SuppressKeyPress = (!AllowSpace && e.KeyCode == Keys.Space) || (!AllowPaste && e.Control && e.KeyCode == Keys.V);
            base.OnKeyDown(e);
            if (e.Handled || this.Parent == null)
            {
                return;
            }
            if ((e.KeyCode == Keys.Up && allowUp) || (e.KeyCode == Keys.Down && allowDown) || (e.KeyCode == Keys.Enter && allowEnter))
            {
                // Up moves backward, and Down and Enter move forward in tab order, into nested
                // containers and wrapping at the ends.
                this.Parent.SelectNextControl(this, e.KeyCode != Keys.Up, true, true, true);
                e.Handled = true;
            }
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            bool isNumber = InputType == enumInputType.Decimal || InputType == enumInputType.小数 || InputType == enumInputType.data_V_v || Input_字符输入控制 == enum_字符输入控制.数字控制;
            if (e.Handled || !isNumber || char.IsControl(e.KeyChar) || char.IsDigit(e.KeyChar))
            {
                return;
            }
            // Example with DecimalPlaces 2 and AllowNegative: "-" is taken only at position 0 when
            // no minus exists, and "." only once; letters or a second dot are rejected.
            // DecimalPlaces 0 forbids the dot; otherwise digits after it are not counted here.
            bool ok = (e.KeyChar == '.' && DecimalPlaces > 0 && !this.Text.Contains("."))
                || (e.KeyChar == '-' && AllowNegative && this.SelectionStart == 0 && !this.Text.Contains("-"));
            e.Handled = !ok;
        }

        public bool AllowEmpty { get; set; } = true;
        public bool AllowPaste { get; set; } = true;
        public bool AllowSpace { get; set; } = true;
        /// <summary>
        /// 进入时全选
        /// </summary>
        public bool AutoSelectAll { get; set; }

        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            if (AutoSelectAll)
            {
                this.SelectAll();
            }
        }

        /// <summary>
        /// 不允许空时，空文本离开后为 0
        /// </summary>
        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            if (!AllowEmpty && this.Text.Trim() == "")
            {
                this.Text = "0";
            }
        }
    }
}
