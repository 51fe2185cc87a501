using System.Data.SqlClient;
using System.Windows.Forms;
using Parameters;
using DevComponents.DotNetBar;
namespace Common
{
    public partial class FrmD_批量添加商品 : Frame.FrmBaseDialog
    {
    }
}
