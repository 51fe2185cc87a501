/*
 * Bare form that only sets its name, title and centred start position; it adds no controls.
 */
using System.Windows.Forms;

namespace Frame
{
    /// <summary>
    /// 数据库工具（宿主程序的部分；这里只用到打开它）
    /// </summary>
    public class SG_Manager : Form
    {
        public SG_Manager()
        {
            this.Name = "SG_Manager";
            this.Text = "数据库工具";
            this.StartPosition = FormStartPosition.CenterScreen;
        }
    }
}
