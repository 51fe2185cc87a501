/*
 * Shows a single "..." button that opens the Frm_小资料 dialog for one category of small reference
 * data, then refreshes a bound MyComboBox. The category enum is turned into a caption string by
 * getSmall_CalssName, and that string is passed both to the dialog and to the combo box's option.
 * Binding the combo box copies the current category's string into option right away. So if the
 * category is set after binding, option keeps the old value until the next click.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Common
{
    /// <summary>
    /// 弹出小资料用户控件
    /// </summary>
    public partial class btn_SmallDoc : UserControl
    {
        /// <summary>
        /// The constructor sets this to 单位 before InitializeComponent runs.
        /// </summary>
        private Small_Class _showSmall_Class;
        private MyComboBox  _myComboBox_Using;

        [System.ComponentModel.Description("设置小资料类别")]
        [System.ComponentModel.DefaultValue(Small_Class.单位)]
        [System.ComponentModel.Category("自定义属性")]
        public Small_Class Set_资料分类
        {
            get { return _showSmall_Class; }
            set { _showSmall_Class = value; }
        }


        [System.ComponentModel.Description("绑定MyComboBox下拉列表")]
        [System.ComponentModel.Category("自定义属性")]
        [System.ComponentModel.DefaultValue("")]
        public MyComboBox Set_绑定MyComboBox
        {
            get { return _myComboBox_Using; }
            set
            {
                _myComboBox_Using = value;
                if (value != null)
                {
                    // Uses whatever category is stored at this moment, so the order in which the
                    // two properties are assigned matters.
                    value.option = getSmall_CalssName(_showSmall_Class);
                }
            }
        }

        public btn_SmallDoc()
        {
            _showSmall_Class = Small_Class.单位;
            InitializeComponent();
        }

        private void btn_小资料_Click(object sender, EventArgs e)
        {
            string strCaptionName    =string.Empty;
            string strClassDoc_Value =string.Empty;

            // With no bound combo box, the button does nothing.
            if (null == _myComboBox_Using)
            {
                return;
            }

            strCaptionName    =getSmall_CalssName(this._showSmall_Class);
            // Saved before the dialog and written back after option is reassigned, so the user's
            // current entry is restored.
            strClassDoc_Value =_myComboBox_Using.Text;

            Frm_小资料 frm = new Frm_小资料();
            frm._strSmallClass = strCaptionName;
            frm._strCaptionName = strCaptionName;
            frm.ShowDialog();
            // Assigned again after the modal dialog closes, so the combo box picks up the category
            // once more.
            _myComboBox_Using.option = strCaptionName;
            _myComboBox_Using.Text = strClassDoc_Value;
        }


        private string getSmall_CalssName(Small_Class smallClass)
        {
            string str     =string.Empty;
            switch (smallClass)
            {
                case  Small_Class.所属区域   :str="所属区域";  break;
                case  Small_Class.供应商分类 :str="供应商分类";break;
                case  Small_Class.商品品牌 :str="商品品牌";break;
                case  Small_Class.付款方式   :str="付款方式";break;
                case  Small_Class.单位       :str="单位";    break;
                
                case  Small_Class.摘要_销售  :str="摘要_销售";break;
                case  Small_Class.摘要_采购  :str="摘要_采购";break;
                case  Small_Class.摘要_财务  :str="摘要_财务";break;
                case  Small_Class.摘要_加工  :str="摘要_加工";break;
                case  Small_Class.摘要_盘点  :str="摘要_盘点";break;
                case  Small_Class.摘要_调库  :str="摘要_调库";break;
                case  Small_Class.摘要_损溢  :str="摘要_损溢";break;                


                // Any category not listed gives an empty string, which then reaches the dialog and
                // option unchanged.
                default:
                    str ="";
                    break;
            }

            return str;
        }



    }
}
