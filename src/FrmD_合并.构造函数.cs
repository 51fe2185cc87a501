/*
 * Constructors for a dialog built on FrmBaseDialog; both paths end in InitializeComponent.
 */
using System.Windows.Forms;
using Frame; using Lib.SQLServerDAL;
using Lib.Model;
using Lib.Frame;
using Lib.Helper;



namespace Common
{
    public partial class FrmD_合并
  : Frame.FrmBaseDialog
    {
        /// <summary>
        /// Chains to the overload below with a new clsLoginSN_單據, so both constructors share one
        /// setup path.
        /// </summary>
        public FrmD_合并() : this(new clsLoginSN_單據())
        {
        }
        public FrmD_合并(clsLoginSN_單據 _LoginSN_單據)
        {
            
            InitializeComponent();
        }

    }
}
