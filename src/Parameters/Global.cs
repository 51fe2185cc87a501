/*
 * Gives a MagicQuery an F5 shortcut that clicks its query button, attached through the Load event
 * because the parent form is only known once the control has loaded.
 */
using System.Windows.Forms;
using Common;

namespace Parameters
{
    /// <summary>
    /// 全局的公用功能
    /// </summary>
    public static class Global
    {
        /// <summary>
        /// 查询组件的快捷键：在组件所在窗体上按F5即查询。
        /// 在组件的控件创建之前调用，所以只挂事件，到组件载入时才找它的窗体
        /// </summary>
        public static void MagicOrderBy(MagicQuery q)
        {
            q.Load += delegate
            {
                Form frm = q.ParentForm;
                if (frm == null)
                    return;
                // With KeyPreview set, the form sees F5 before the focused child control does.
                frm.KeyPreview = true;
                frm.KeyDown += delegate(object sender, KeyEventArgs e)
                {
                    if (e.KeyCode == Keys.F5)
                        q.btn_查询.PerformClick();
                };
            };
        }
    }
}
