namespace Common
{
    public partial class FrmD_InputGoods : Frame.FrmBaseDialog
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label lb_Msg;
        private Frame.TextNumBox txt_品名;
        private System.Windows.Forms.Label lb_品名;
        private System.Windows.Forms.Label lb_分类;
        private System.Windows.Forms.Label lb_拼音码;
        private Frame.TextNumBox txt_拼音码;
        private System.Windows.Forms.Label lb_条码;
        private Frame.TextNumBox txt_条码;
        private System.Windows.Forms.Label lb_规格;
        private Frame.TextNumBox txt_规格;
        private System.Windows.Forms.Label lb_单位;
        private System.Windows.Forms.Label lb_零售价;
        private Frame.TextNumBox txt_零售价;
        private System.Windows.Forms.Label lb_参考售价;
        private Frame.TextNumBox txt_参考售价;
        private System.Windows.Forms.Label lb_特价;
        private Frame.TextNumBox txt_特价;
        private System.Windows.Forms.Label lb_预警下限;
        private Frame.TextNumBox txt_预警下限;
        private System.Windows.Forms.Label lb_品牌;
        private System.Windows.Forms.Label lb_商品备注;
        private DevComponents.DotNetBar.ButtonX btn_多条码;
        private System.Windows.Forms.CheckBox chk_已停用;
        private System.Windows.Forms.CheckBox chk_是否特价商品;
        private MyComboBox cb_单位;
        private btn_SmallDoc btn_小资料;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tabItem_商品资料;
        private DevComponents.DotNetBar.Bar bar1;
        private DevComponents.DotNetBar.ButtonX btn_商品分类;
        private Frame.MyControls.LableLine txt_商品分类;
        private MyComboBox cb_副单位;
        private System.Windows.Forms.Label lb_副单位;
        private Frame.TextNumBox txt_副单位比率;
        private System.Windows.Forms.Panel panel_副单位;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lb_主单位;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel_进价;
        private System.Windows.Forms.Label lb_最新进价;
        private System.Windows.Forms.Label label4;
        private MyComboBox cb_品牌;
        private btn_SmallDoc btn_SmallDoc1;
        private Frame.TextNumBox txt_普通限价;
        private System.Windows.Forms.Label label6;
        private Frame.TextNumBox txt_最低限价;
        private System.Windows.Forms.Label label5;
        private Frame.TextNumBox txt_默认进价;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label9;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
        private DevComponents.DotNetBar.TabItem tab_图片;
        private DevComponents.DotNetBar.ButtonX btn_删除图片;
        private DevComponents.DotNetBar.ButtonX btn_选择图片;
        private System.Windows.Forms.PictureBox pic_商品;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label8;
        private DevComponents.DotNetBar.ButtonX btn_生成拼音码;
        private System.Windows.Forms.CheckBox chk_不计算库存;
        private Frame.TextNumBox txt_参考售价2;
        private System.Windows.Forms.Label label10;
        private Frame.TextNumBox txt_参考售价3;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private Frame.TextNumBox txt_商品折扣;
        private System.Windows.Forms.Label lab商品折扣提示;
        private System.Windows.Forms.LinkLabel lb_关于售价;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel4;
        private DevComponents.DotNetBar.TabItem tabItem_设置多单位;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private System.Windows.Forms.Label lb_品名_当前商品;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        private Frame.MyControls.LableLine lb_售价_当前商品;
        private Frame.MyControls.LableLine lb_单位_当前商品;
        private Frame.MyControls.LableLine lb_规格_当前商品;
        private Frame.MyControls.LableLine lb_售价_下级商品;
        private Frame.MyControls.LableLine lb_售价_上级商品;
        private Frame.MyControls.LableLine lb_单位_上级商品;
        private Frame.MyControls.LableLine lb_规格_上级商品;
        private Frame.MyControls.LableLine lb_单位_下级商品;
        private Frame.MyControls.LableLine lb_规格_下级商品;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label lb_换算说明_上级商品;
        private Frame.TextNumBox txt_换算比例_上级商品;
        private System.Windows.Forms.Label txt_单位2_当前商品;
        private Frame.TextNumBox txt_换算比例_下级商品;
        private System.Windows.Forms.Label lb_单位2_下级商品;
        private System.Windows.Forms.Label lb_换算说明_下级商品;
        private Frame.TextNumBox txt_规格_上级商品;
        private Frame.TextNumBox txt_售价_上级商品;
        private Frame.TextNumBox txt_售价_下级商品;
        private Frame.TextNumBox txt_规格_下级商品;
        private MyComboBox cb_单位_上级商品;
        private btn_SmallDoc btn_编辑单位_上级商品;
        private btn_SmallDoc btn_编辑单位_下级商品;
        private MyComboBox cb_单位_下级商品;
        private MyComboBox cb_选择上级商品;
        private MyComboBox cb_选择下级商品;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label25;
        private DevComponents.DotNetBar.Controls.GroupPanel Panel_上级商品;
        private DevComponents.DotNetBar.Controls.GroupPanel panel_下级商品;
        private System.Windows.Forms.Label lb_关于多单位的说明;
        private Frame.TextNumBox txt_商品备注;
        private Frame.TextNumBox txt_积分金额;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private Frame.TextNumBox txt_商家编码;
        private System.Windows.Forms.Label label27;
        public System.Windows.Forms.CheckBox chk_设置上级商品;
        public System.Windows.Forms.CheckBox chk_设置下级商品;
        private System.Windows.Forms.CheckBox chk_启用序列号;

        public string _strOperatorType;
        public Parameters.o_Goods _oGoods;
        public string _GoodsTypeNumber;
        public string _GoodsTypeName;
        private string _ID_商品;
        private bool _Is_保存图片;
        private string _Is_新增or修改图片;
        private string _sPicType;
        private int default不计算库存;
        private bool _是否启用序列号管理;
        private Parameters.o_GoodsBili _oGoodsBili_上级;
        private Parameters.o_GoodsBili _oGoodsBili_下级;
        private bool _is_正在初始化多单位显示;
        private bool _is_切换过_多单位分页;
        private int int_递归循环次数;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
