using Common;
using Parameters;
using System.Windows.Forms;

namespace Common
{
    partial class FrmD_批量添加商品
    {
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        private DevComponents.DotNetBar.TabControl tab_Main; 
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tabItem_采购入库;
        private System.Windows.Forms.Label lb_进价_入库;
        private System.Windows.Forms.Label lb_数量_入库;
        private System.Windows.Forms.Label lb_批号_入库;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tabItem_销售出库;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
        private DevComponents.DotNetBar.TabItem tabItem_调库;  
        private Frame.TextNumBox txt_批号_入库;
        private Frame.TextNumBox txt_进价_入库;
        private Frame.TextNumBox txt_数量_入库;
        private System.Windows.Forms.Label label1;
        private Frame.TextNumBox txt_单价_出库;
        private System.Windows.Forms.Label label2;
        private Frame.TextNumBox txt_数量_出库;
        private Frame.TextNumBox txt_数量_调库;
        private System.Windows.Forms.Label label3;

        #region 自定义参数区域
        public en_操作类型 _strType;
        public o_Goods _oGoods;//商品对象
        public o_NowLib _oNowLib;
        private DataGridView _dgv_Main; 



        private o_Customer _oCustomer; 
        public string _sCustomerID = ""; 
          
       
         
        private bool _IsHave_赠品销售权 = false;
        public bool _IsHave_低于进价销售权 = false;
        public bool _IsHave_修改销售价权 = false;
        #endregion
        #region 自定义变量
        public decimal dec_折扣=0;
        public bool _IS清空商品ID为空=false;
        private BoiledEventHandler boiledHandler;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel4;
        private DevComponents.DotNetBar.TabItem tabItem_订单;
        private System.Windows.Forms.Label label4;
        private Frame.TextNumBox txt_价格_订单; 
        private System.Windows.Forms.Label label5;
        private Frame.TextNumBox txt_数量_订单; 
        private System.Windows.Forms.RadioButton rb_正常销售;
        private System.Windows.Forms.RadioButton rb_赠品销售;
        #endregion
    }
}
