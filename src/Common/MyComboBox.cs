using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;

namespace Common
{
    /// <summary>
    /// 下拉框的内容类别
    /// </summary>
    public enum EnumContentType
    {
        none, Libs, SmallDoc
    }

    /// <summary>
    /// 下拉框：上下键、回车键可移到上一个或下一个控件
    /// </summary>
    public class MyComboBox : ComboBoxEx
    {
        public bool Add_Space { get; set; }
        public bool allowUp { get; set; }
        public bool allowDown { get; set; }
        public bool allowEnter { get; set; }
        public EnumContentType ContentType { get; set; }
        public string option { get; set; } = "";

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled || this.Parent == null || this.DroppedDown)
            {
                return;
            }
            if ((e.KeyCode == Keys.Up && allowUp) || (e.KeyCode == Keys.Down && allowDown) || (e.KeyCode == Keys.Enter && allowEnter))
            {
                this.Parent.SelectNextControl(this, e.KeyCode != Keys.Up, true, true, true);
                e.Handled = true;
            }
        }
    }
}
