/*
 * Adds a nested void, parameterless delegate type to the partial dialog class FrmD_SelectGoodsX.
 */
using System.Windows.Forms;
using Frame.MyControls;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace Common
{
    public partial class FrmD_SelectGoodsX : Frame.FrmBaseDialog
    {
        public delegate void BoiledEventHandler();
    }
}
