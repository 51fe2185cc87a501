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
        private System.Windows.Forms.Label lb_单位2_当前商品;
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
        private DevComponents.DotNetBar.BalloonTip balloonTipBase;
        private System.Windows.Forms.Label label单位;
        private Parameters.o_Goods o_goods;
        private System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<Parameters.o_GoodsBili>> _dictionary_规则;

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

        #region Windows 窗体设计器生成的代码
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.balloonTipBase = new DevComponents.DotNetBar.BalloonTip();
            this.lb_Msg = new System.Windows.Forms.Label();
            this.txt_品名 = new Frame.TextNumBox();
            this.lb_品名 = new System.Windows.Forms.Label();
            this.lb_分类 = new System.Windows.Forms.Label();
            this.lb_拼音码 = new System.Windows.Forms.Label();
            this.txt_拼音码 = new Frame.TextNumBox();
            this.lb_条码 = new System.Windows.Forms.Label();
            this.txt_条码 = new Frame.TextNumBox();
            this.lb_规格 = new System.Windows.Forms.Label();
            this.txt_规格 = new Frame.TextNumBox();
            this.lb_单位 = new System.Windows.Forms.Label();
            this.lb_零售价 = new System.Windows.Forms.Label();
            this.txt_零售价 = new Frame.TextNumBox();
            this.lb_参考售价 = new System.Windows.Forms.Label();
            this.txt_参考售价 = new Frame.TextNumBox();
            this.lb_特价 = new System.Windows.Forms.Label();
            this.txt_特价 = new Frame.TextNumBox();
            this.lb_预警下限 = new System.Windows.Forms.Label();
            this.txt_预警下限 = new Frame.TextNumBox();
            this.lb_品牌 = new System.Windows.Forms.Label();
            this.lb_商品备注 = new System.Windows.Forms.Label();
            this.btn_多条码 = new DevComponents.DotNetBar.ButtonX();
            this.chk_已停用 = new System.Windows.Forms.CheckBox();
            this.chk_是否特价商品 = new System.Windows.Forms.CheckBox();
            this.cb_单位 = new MyComboBox();
            this.btn_小资料 = new btn_SmallDoc();
            this.tabControl1 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem_商品资料 = new DevComponents.DotNetBar.TabItem();
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.btn_商品分类 = new DevComponents.DotNetBar.ButtonX();
            this.txt_商品分类 = new Frame.MyControls.LableLine();
            this.cb_副单位 = new MyComboBox();
            this.lb_副单位 = new System.Windows.Forms.Label();
            this.txt_副单位比率 = new Frame.TextNumBox();
            this.panel_副单位 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.lb_主单位 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panel_进价 = new System.Windows.Forms.Panel();
            this.lb_最新进价 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.cb_品牌 = new MyComboBox();
            this.btn_SmallDoc1 = new btn_SmallDoc();
            this.txt_普通限价 = new Frame.TextNumBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txt_最低限价 = new Frame.TextNumBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_默认进价 = new Frame.TextNumBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.tabControlPanel3 = new DevComponents.DotNetBar.TabControlPanel();
            this.tab_图片 = new DevComponents.DotNetBar.TabItem();
            this.btn_删除图片 = new DevComponents.DotNetBar.ButtonX();
            this.btn_选择图片 = new DevComponents.DotNetBar.ButtonX();
            this.pic_商品 = new System.Windows.Forms.PictureBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.btn_生成拼音码 = new DevComponents.DotNetBar.ButtonX();
            this.chk_不计算库存 = new System.Windows.Forms.CheckBox();
            this.txt_参考售价2 = new Frame.TextNumBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txt_参考售价3 = new Frame.TextNumBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.txt_商品折扣 = new Frame.TextNumBox();
            this.lab商品折扣提示 = new System.Windows.Forms.Label();
            this.lb_关于售价 = new System.Windows.Forms.LinkLabel();
            this.tabControlPanel4 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem_设置多单位 = new DevComponents.DotNetBar.TabItem();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.lb_品名_当前商品 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.lb_售价_当前商品 = new Frame.MyControls.LableLine();
            this.lb_单位_当前商品 = new Frame.MyControls.LableLine();
            this.lb_规格_当前商品 = new Frame.MyControls.LableLine();
            this.lb_售价_下级商品 = new Frame.MyControls.LableLine();
            this.lb_售价_上级商品 = new Frame.MyControls.LableLine();
            this.lb_单位_上级商品 = new Frame.MyControls.LableLine();
            this.lb_规格_上级商品 = new Frame.MyControls.LableLine();
            this.lb_单位_下级商品 = new Frame.MyControls.LableLine();
            this.lb_规格_下级商品 = new Frame.MyControls.LableLine();
            this.label24 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.lb_换算说明_上级商品 = new System.Windows.Forms.Label();
            this.txt_换算比例_上级商品 = new Frame.TextNumBox();
            this.lb_单位2_当前商品 = new System.Windows.Forms.Label();
            this.txt_换算比例_下级商品 = new Frame.TextNumBox();
            this.lb_单位2_下级商品 = new System.Windows.Forms.Label();
            this.lb_换算说明_下级商品 = new System.Windows.Forms.Label();
            this.txt_规格_上级商品 = new Frame.TextNumBox();
            this.txt_售价_上级商品 = new Frame.TextNumBox();
            this.txt_售价_下级商品 = new Frame.TextNumBox();
            this.txt_规格_下级商品 = new Frame.TextNumBox();
            this.cb_单位_上级商品 = new MyComboBox();
            this.btn_编辑单位_上级商品 = new btn_SmallDoc();
            this.btn_编辑单位_下级商品 = new btn_SmallDoc();
            this.cb_单位_下级商品 = new MyComboBox();
            this.cb_选择上级商品 = new MyComboBox();
            this.cb_选择下级商品 = new MyComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.Panel_上级商品 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.panel_下级商品 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.lb_关于多单位的说明 = new System.Windows.Forms.Label();
            this.txt_商品备注 = new Frame.TextNumBox();
            this.txt_积分金额 = new Frame.TextNumBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.txt_商家编码 = new Frame.TextNumBox();
            this.label27 = new System.Windows.Forms.Label();
            this.chk_设置上级商品 = new System.Windows.Forms.CheckBox();
            this.chk_设置下级商品 = new System.Windows.Forms.CheckBox();
            this.chk_启用序列号 = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // lb_Msg
            this.lb_Msg.Location = new System.Drawing.Point(8, 372);
            this.lb_Msg.Size = new System.Drawing.Size(500, 22);
            this.lb_Msg.Name = "lb_Msg";
            this.lb_Msg.Text = "";
            this.tabControlPanel1.Controls.Add(this.lb_Msg);
            // txt_品名
            this.txt_品名.Location = new System.Drawing.Point(90, 8);
            this.txt_品名.Size = new System.Drawing.Size(180, 22);
            this.txt_品名.Name = "txt_品名";
            this.txt_品名.Leave += new System.EventHandler(this.txt_品名_Leave);
            this.tabControlPanel1.Controls.Add(this.txt_品名);
            // lb_品名
            this.lb_品名.Location = new System.Drawing.Point(8, 11);
            this.lb_品名.Size = new System.Drawing.Size(80, 20);
            this.lb_品名.Name = "lb_品名";
            this.lb_品名.Text = "品名";
            this.tabControlPanel1.Controls.Add(this.lb_品名);
            // lb_分类
            this.lb_分类.Location = new System.Drawing.Point(360, 67);
            this.lb_分类.Size = new System.Drawing.Size(80, 20);
            this.lb_分类.Name = "lb_分类";
            this.lb_分类.Text = "分类";
            this.tabControlPanel1.Controls.Add(this.lb_分类);
            // lb_拼音码
            this.lb_拼音码.Location = new System.Drawing.Point(8, 39);
            this.lb_拼音码.Size = new System.Drawing.Size(80, 20);
            this.lb_拼音码.Name = "lb_拼音码";
            this.lb_拼音码.Text = "拼音码";
            this.tabControlPanel1.Controls.Add(this.lb_拼音码);
            // txt_拼音码
            this.txt_拼音码.Location = new System.Drawing.Point(90, 36);
            this.txt_拼音码.Size = new System.Drawing.Size(180, 22);
            this.txt_拼音码.Name = "txt_拼音码";
            this.tabControlPanel1.Controls.Add(this.txt_拼音码);
            // lb_条码
            this.lb_条码.Location = new System.Drawing.Point(360, 39);
            this.lb_条码.Size = new System.Drawing.Size(80, 20);
            this.lb_条码.Name = "lb_条码";
            this.lb_条码.Text = "条码";
            this.tabControlPanel1.Controls.Add(this.lb_条码);
            // txt_条码
            this.txt_条码.Location = new System.Drawing.Point(442, 36);
            this.txt_条码.Size = new System.Drawing.Size(180, 22);
            this.txt_条码.Name = "txt_条码";
            this.tabControlPanel1.Controls.Add(this.txt_条码);
            // lb_规格
            this.lb_规格.Location = new System.Drawing.Point(360, 11);
            this.lb_规格.Size = new System.Drawing.Size(80, 20);
            this.lb_规格.Name = "lb_规格";
            this.lb_规格.Text = "规格";
            this.tabControlPanel1.Controls.Add(this.lb_规格);
            // txt_规格
            this.txt_规格.Location = new System.Drawing.Point(442, 8);
            this.txt_规格.Size = new System.Drawing.Size(180, 22);
            this.txt_规格.Name = "txt_规格";
            this.tabControlPanel1.Controls.Add(this.txt_规格);
            // lb_单位
            this.lb_单位.Location = new System.Drawing.Point(8, 67);
            this.lb_单位.Size = new System.Drawing.Size(80, 20);
            this.lb_单位.Name = "lb_单位";
            this.lb_单位.Text = "单位";
            this.tabControlPanel1.Controls.Add(this.lb_单位);
            // lb_零售价
            this.lb_零售价.Location = new System.Drawing.Point(8, 123);
            this.lb_零售价.Size = new System.Drawing.Size(80, 20);
            this.lb_零售价.Name = "lb_零售价";
            this.lb_零售价.Text = "零售价";
            this.tabControlPanel1.Controls.Add(this.lb_零售价);
            // txt_零售价
            this.txt_零售价.Location = new System.Drawing.Point(90, 120);
            this.txt_零售价.Size = new System.Drawing.Size(180, 22);
            this.txt_零售价.Name = "txt_零售价";
            this.tabControlPanel1.Controls.Add(this.txt_零售价);
            // lb_参考售价
            this.lb_参考售价.Location = new System.Drawing.Point(360, 123);
            this.lb_参考售价.Size = new System.Drawing.Size(80, 20);
            this.lb_参考售价.Name = "lb_参考售价";
            this.lb_参考售价.Text = "参考售价";
            this.tabControlPanel1.Controls.Add(this.lb_参考售价);
            // txt_参考售价
            this.txt_参考售价.Location = new System.Drawing.Point(442, 120);
            this.txt_参考售价.Size = new System.Drawing.Size(180, 22);
            this.txt_参考售价.Name = "txt_参考售价";
            this.tabControlPanel1.Controls.Add(this.txt_参考售价);
            // lb_特价
            this.lb_特价.Location = new System.Drawing.Point(8, 179);
            this.lb_特价.Size = new System.Drawing.Size(80, 20);
            this.lb_特价.Name = "lb_特价";
            this.lb_特价.Text = "特价";
            this.tabControlPanel1.Controls.Add(this.lb_特价);
            // txt_特价
            this.txt_特价.Location = new System.Drawing.Point(90, 176);
            this.txt_特价.Size = new System.Drawing.Size(180, 22);
            this.txt_特价.Name = "txt_特价";
            this.tabControlPanel1.Controls.Add(this.txt_特价);
            // lb_预警下限
            this.lb_预警下限.Location = new System.Drawing.Point(360, 235);
            this.lb_预警下限.Size = new System.Drawing.Size(80, 20);
            this.lb_预警下限.Name = "lb_预警下限";
            this.lb_预警下限.Text = "预警下限";
            this.tabControlPanel1.Controls.Add(this.lb_预警下限);
            // txt_预警下限
            this.txt_预警下限.Location = new System.Drawing.Point(442, 232);
            this.txt_预警下限.Size = new System.Drawing.Size(180, 22);
            this.txt_预警下限.Name = "txt_预警下限";
            this.tabControlPanel1.Controls.Add(this.txt_预警下限);
            // lb_品牌
            this.lb_品牌.Location = new System.Drawing.Point(8, 263);
            this.lb_品牌.Size = new System.Drawing.Size(80, 20);
            this.lb_品牌.Name = "lb_品牌";
            this.lb_品牌.Text = "品牌";
            this.tabControlPanel1.Controls.Add(this.lb_品牌);
            // lb_商品备注
            this.lb_商品备注.Location = new System.Drawing.Point(360, 291);
            this.lb_商品备注.Size = new System.Drawing.Size(80, 20);
            this.lb_商品备注.Name = "lb_商品备注";
            this.lb_商品备注.Text = "商品备注";
            this.tabControlPanel1.Controls.Add(this.lb_商品备注);
            // btn_多条码
            this.btn_多条码.Location = new System.Drawing.Point(626, 36);
            this.btn_多条码.Size = new System.Drawing.Size(70, 25);
            this.btn_多条码.Name = "btn_多条码";
            this.btn_多条码.Text = "多条码";
            this.btn_多条码.Click += new System.EventHandler(this.btn_多条码_Click);
            this.tabControlPanel1.Controls.Add(this.btn_多条码);
            // chk_已停用
            this.chk_已停用.Location = new System.Drawing.Point(8, 316);
            this.chk_已停用.Size = new System.Drawing.Size(170, 22);
            this.chk_已停用.Name = "chk_已停用";
            this.chk_已停用.Text = "已停用";
            this.tabControlPanel1.Controls.Add(this.chk_已停用);
            // chk_是否特价商品
            this.chk_是否特价商品.Location = new System.Drawing.Point(184, 316);
            this.chk_是否特价商品.Size = new System.Drawing.Size(170, 22);
            this.chk_是否特价商品.Name = "chk_是否特价商品";
            this.chk_是否特价商品.Text = "是否特价商品";
            this.tabControlPanel1.Controls.Add(this.chk_是否特价商品);
            // cb_单位
            this.cb_单位.Location = new System.Drawing.Point(90, 64);
            this.cb_单位.Size = new System.Drawing.Size(180, 22);
            this.cb_单位.Name = "cb_单位";
            this.cb_单位.ContentType = EnumContentType.SmallDoc;
            this.cb_单位.TextChanged += new System.EventHandler(this.cb_单位_TextChanged);
            this.tabControlPanel1.Controls.Add(this.cb_单位);
            // btn_小资料
            this.btn_小资料.Location = new System.Drawing.Point(274, 64);
            this.btn_小资料.Size = new System.Drawing.Size(70, 22);
            this.btn_小资料.Name = "btn_小资料";
            this.btn_小资料.Set_资料分类 = Small_Class.单位;
            this.btn_小资料.Set_绑定MyComboBox = this.cb_单位;
            this.tabControlPanel1.Controls.Add(this.btn_小资料);
            // tabControl1
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedTabChanged += new DevComponents.DotNetBar.TabStrip.SelectedTabChangedEventHandler(this.tabControl1_SelectedTabChanged);
            this.panel_Main.Controls.Add(this.tabControl1);
            // tabControlPanel1
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControl1.Controls.Add(this.tabControlPanel1);
            // btn_商品分类
            this.btn_商品分类.Location = new System.Drawing.Point(626, 64);
            this.btn_商品分类.Size = new System.Drawing.Size(70, 25);
            this.btn_商品分类.Name = "btn_商品分类";
            this.btn_商品分类.Text = "选择";
            this.btn_商品分类.Click += new System.EventHandler(this.btn_商品分类_Click);
            this.tabControlPanel1.Controls.Add(this.btn_商品分类);
            // txt_商品分类
            this.txt_商品分类.Location = new System.Drawing.Point(442, 64);
            this.txt_商品分类.Size = new System.Drawing.Size(180, 22);
            this.txt_商品分类.Name = "txt_商品分类";
            this.tabControlPanel1.Controls.Add(this.txt_商品分类);
            // cb_副单位
            this.cb_副单位.Location = new System.Drawing.Point(90, 92);
            this.cb_副单位.Size = new System.Drawing.Size(180, 22);
            this.cb_副单位.Name = "cb_副单位";
            this.cb_副单位.ContentType = EnumContentType.SmallDoc;
            this.cb_副单位.option = "单位";
            this.tabControlPanel1.Controls.Add(this.cb_副单位);
            // lb_副单位
            this.lb_副单位.Location = new System.Drawing.Point(8, 95);
            this.lb_副单位.Size = new System.Drawing.Size(80, 20);
            this.lb_副单位.Name = "lb_副单位";
            this.lb_副单位.Text = "副单位";
            this.tabControlPanel1.Controls.Add(this.lb_副单位);
            // txt_副单位比率
            this.txt_副单位比率.Location = new System.Drawing.Point(442, 92);
            this.txt_副单位比率.Size = new System.Drawing.Size(180, 22);
            this.txt_副单位比率.Name = "txt_副单位比率";
            this.tabControlPanel1.Controls.Add(this.txt_副单位比率);
            // panel_副单位
            this.panel_副单位.Location = new System.Drawing.Point(700, 372);
            this.panel_副单位.Size = new System.Drawing.Size(10, 10);
            this.panel_副单位.Name = "panel_副单位";
            this.tabControlPanel1.Controls.Add(this.panel_副单位);
            // label3
            this.label3.Location = new System.Drawing.Point(360, 95);
            this.label3.Size = new System.Drawing.Size(80, 20);
            this.label3.Name = "label3";
            this.label3.Text = "副单位比率";
            this.tabControlPanel1.Controls.Add(this.label3);
            // lb_主单位
            this.lb_主单位.Location = new System.Drawing.Point(626, 92);
            this.lb_主单位.Size = new System.Drawing.Size(70, 22);
            this.lb_主单位.Name = "lb_主单位";
            this.lb_主单位.Text = "";
            this.tabControlPanel1.Controls.Add(this.lb_主单位);
            // label1
            this.label1.Location = new System.Drawing.Point(700, 372);
            this.label1.Size = new System.Drawing.Size(10, 10);
            this.label1.Name = "label1";
            this.label1.Text = "";
            this.tabControlPanel1.Controls.Add(this.label1);
            // panel_进价
            this.panel_进价.Location = new System.Drawing.Point(700, 372);
            this.panel_进价.Size = new System.Drawing.Size(10, 10);
            this.panel_进价.Name = "panel_进价";
            this.tabControlPanel1.Controls.Add(this.panel_进价);
            // lb_最新进价
            this.lb_最新进价.Location = new System.Drawing.Point(700, 372);
            this.lb_最新进价.Size = new System.Drawing.Size(10, 10);
            this.lb_最新进价.Name = "lb_最新进价";
            this.lb_最新进价.Text = "";
            this.tabControlPanel1.Controls.Add(this.lb_最新进价);
            // label4
            this.label4.Location = new System.Drawing.Point(700, 372);
            this.label4.Size = new System.Drawing.Size(10, 10);
            this.label4.Name = "label4";
            this.label4.Text = "";
            this.tabControlPanel1.Controls.Add(this.label4);
            // cb_品牌
            this.cb_品牌.Location = new System.Drawing.Point(90, 260);
            this.cb_品牌.Size = new System.Drawing.Size(180, 22);
            this.cb_品牌.Name = "cb_品牌";
            this.cb_品牌.ContentType = EnumContentType.SmallDoc;
            this.tabControlPanel1.Controls.Add(this.cb_品牌);
            // btn_SmallDoc1
            this.btn_SmallDoc1.Location = new System.Drawing.Point(274, 260);
            this.btn_SmallDoc1.Size = new System.Drawing.Size(70, 22);
            this.btn_SmallDoc1.Name = "btn_SmallDoc1";
            this.btn_SmallDoc1.Set_资料分类 = Small_Class.商品品牌;
            this.btn_SmallDoc1.Set_绑定MyComboBox = this.cb_品牌;
            this.tabControlPanel1.Controls.Add(this.btn_SmallDoc1);
            // txt_普通限价
            this.txt_普通限价.Location = new System.Drawing.Point(90, 232);
            this.txt_普通限价.Size = new System.Drawing.Size(180, 22);
            this.txt_普通限价.Name = "txt_普通限价";
            this.tabControlPanel1.Controls.Add(this.txt_普通限价);
            // label6
            this.label6.Location = new System.Drawing.Point(8, 235);
            this.label6.Size = new System.Drawing.Size(80, 20);
            this.label6.Name = "label6";
            this.label6.Text = "普通限价";
            this.tabControlPanel1.Controls.Add(this.label6);
            // txt_最低限价
            this.txt_最低限价.Location = new System.Drawing.Point(442, 204);
            this.txt_最低限价.Size = new System.Drawing.Size(180, 22);
            this.txt_最低限价.Name = "txt_最低限价";
            this.tabControlPanel1.Controls.Add(this.txt_最低限价);
            // label5
            this.label5.Location = new System.Drawing.Point(360, 207);
            this.label5.Size = new System.Drawing.Size(80, 20);
            this.label5.Name = "label5";
            this.label5.Text = "最低限价";
            this.tabControlPanel1.Controls.Add(this.label5);
            // txt_默认进价
            this.txt_默认进价.Location = new System.Drawing.Point(90, 204);
            this.txt_默认进价.Size = new System.Drawing.Size(180, 22);
            this.txt_默认进价.Name = "txt_默认进价";
            this.tabControlPanel1.Controls.Add(this.txt_默认进价);
            // label7
            this.label7.Location = new System.Drawing.Point(8, 207);
            this.label7.Size = new System.Drawing.Size(80, 20);
            this.label7.Name = "label7";
            this.label7.Text = "默认进价";
            this.tabControlPanel1.Controls.Add(this.label7);
            // label9
            this.label9.Location = new System.Drawing.Point(700, 372);
            this.label9.Size = new System.Drawing.Size(10, 10);
            this.label9.Name = "label9";
            this.label9.Text = "";
            this.tabControlPanel1.Controls.Add(this.label9);
            // tabControlPanel3
            this.tabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel3.Name = "tabControlPanel3";
            this.tabControl1.Controls.Add(this.tabControlPanel3);
            // btn_删除图片
            this.btn_删除图片.Location = new System.Drawing.Point(104, 8);
            this.btn_删除图片.Size = new System.Drawing.Size(90, 24);
            this.btn_删除图片.Name = "btn_删除图片";
            this.btn_删除图片.Text = "删除图片";
            this.btn_删除图片.Click += new System.EventHandler(this.btn_删除图片_Click);
            this.tabControlPanel3.Controls.Add(this.btn_删除图片);
            // btn_选择图片
            this.btn_选择图片.Location = new System.Drawing.Point(8, 8);
            this.btn_选择图片.Size = new System.Drawing.Size(90, 24);
            this.btn_选择图片.Name = "btn_选择图片";
            this.btn_选择图片.Text = "选择图片";
            this.btn_选择图片.Click += new System.EventHandler(this.btn_选择图片_Click);
            this.tabControlPanel3.Controls.Add(this.btn_选择图片);
            // pic_商品
            this.pic_商品.Location = new System.Drawing.Point(8, 40);
            this.pic_商品.Size = new System.Drawing.Size(160, 22);
            this.pic_商品.Name = "pic_商品";
            this.tabControlPanel3.Controls.Add(this.pic_商品);
            // label2
            this.label2.Location = new System.Drawing.Point(204, 12);
            this.label2.Size = new System.Drawing.Size(10, 20);
            this.label2.Name = "label2";
            this.label2.Text = "";
            this.tabControlPanel3.Controls.Add(this.label2);
            // label8
            this.label8.Location = new System.Drawing.Point(220, 12);
            this.label8.Size = new System.Drawing.Size(10, 20);
            this.label8.Name = "label8";
            this.label8.Text = "";
            this.tabControlPanel3.Controls.Add(this.label8);
            // btn_生成拼音码
            this.btn_生成拼音码.Location = new System.Drawing.Point(274, 36);
            this.btn_生成拼音码.Size = new System.Drawing.Size(70, 25);
            this.btn_生成拼音码.Name = "btn_生成拼音码";
            this.btn_生成拼音码.Text = "生成";
            this.btn_生成拼音码.Click += new System.EventHandler(this.btn_生成拼音码_Click);
            this.tabControlPanel1.Controls.Add(this.btn_生成拼音码);
            // chk_不计算库存
            this.chk_不计算库存.Location = new System.Drawing.Point(360, 316);
            this.chk_不计算库存.Size = new System.Drawing.Size(170, 22);
            this.chk_不计算库存.Name = "chk_不计算库存";
            this.chk_不计算库存.Text = "不计算库存";
            this.chk_不计算库存.Click += new System.EventHandler(this.check_启用库存管理_Click);
            this.tabControlPanel1.Controls.Add(this.chk_不计算库存);
            // txt_参考售价2
            this.txt_参考售价2.Location = new System.Drawing.Point(90, 148);
            this.txt_参考售价2.Size = new System.Drawing.Size(180, 22);
            this.txt_参考售价2.Name = "txt_参考售价2";
            this.tabControlPanel1.Controls.Add(this.txt_参考售价2);
            // label10
            this.label10.Location = new System.Drawing.Point(8, 151);
            this.label10.Size = new System.Drawing.Size(80, 20);
            this.label10.Name = "label10";
            this.label10.Text = "参考售价2";
            this.tabControlPanel1.Controls.Add(this.label10);
            // txt_参考售价3
            this.txt_参考售价3.Location = new System.Drawing.Point(442, 148);
            this.txt_参考售价3.Size = new System.Drawing.Size(180, 22);
            this.txt_参考售价3.Name = "txt_参考售价3";
            this.tabControlPanel1.Controls.Add(this.txt_参考售价3);
            // label11
            this.label11.Location = new System.Drawing.Point(360, 151);
            this.label11.Size = new System.Drawing.Size(80, 20);
            this.label11.Name = "label11";
            this.label11.Text = "参考售价3";
            this.tabControlPanel1.Controls.Add(this.label11);
            // label12
            this.label12.Location = new System.Drawing.Point(360, 179);
            this.label12.Size = new System.Drawing.Size(80, 20);
            this.label12.Name = "label12";
            this.label12.Text = "商品折扣";
            this.tabControlPanel1.Controls.Add(this.label12);
            // txt_商品折扣
            this.txt_商品折扣.Location = new System.Drawing.Point(442, 176);
            this.txt_商品折扣.Size = new System.Drawing.Size(180, 22);
            this.txt_商品折扣.Name = "txt_商品折扣";
            this.tabControlPanel1.Controls.Add(this.txt_商品折扣);
            // lab商品折扣提示
            this.lab商品折扣提示.Location = new System.Drawing.Point(184, 344);
            this.lab商品折扣提示.Size = new System.Drawing.Size(330, 22);
            this.lab商品折扣提示.Name = "lab商品折扣提示";
            this.lab商品折扣提示.Text = "";
            this.tabControlPanel1.Controls.Add(this.lab商品折扣提示);
            // lb_关于售价
            this.lb_关于售价.Location = new System.Drawing.Point(8, 344);
            this.lb_关于售价.Size = new System.Drawing.Size(170, 22);
            this.lb_关于售价.Name = "lb_关于售价";
            this.lb_关于售价.Text = "";
            this.lb_关于售价.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lb_关于售价_LinkClicked);
            this.tabControlPanel1.Controls.Add(this.lb_关于售价);
            // tabControlPanel4
            this.tabControlPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel4.Name = "tabControlPanel4";
            this.tabControl1.Controls.Add(this.tabControlPanel4);
            // groupPanel1
            this.groupPanel1.Location = new System.Drawing.Point(8, 36);
            this.groupPanel1.Size = new System.Drawing.Size(680, 2);
            this.groupPanel1.Name = "groupPanel1";
            this.tabControlPanel4.Controls.Add(this.groupPanel1);
            // lb_品名_当前商品
            this.lb_品名_当前商品.Location = new System.Drawing.Point(72, 10);
            this.lb_品名_当前商品.Size = new System.Drawing.Size(200, 20);
            this.lb_品名_当前商品.Name = "lb_品名_当前商品";
            this.lb_品名_当前商品.Text = "";
            this.tabControlPanel4.Controls.Add(this.lb_品名_当前商品);
            // label19
            this.label19.Location = new System.Drawing.Point(424, 10);
            this.label19.Size = new System.Drawing.Size(36, 20);
            this.label19.Name = "label19";
            this.label19.Text = "单位";
            this.tabControlPanel4.Controls.Add(this.label19);
            // label18
            this.label18.Location = new System.Drawing.Point(280, 10);
            this.label18.Size = new System.Drawing.Size(36, 20);
            this.label18.Name = "label18";
            this.label18.Text = "规格";
            this.tabControlPanel4.Controls.Add(this.label18);
            // label17
            this.label17.Location = new System.Drawing.Point(8, 10);
            this.label17.Size = new System.Drawing.Size(64, 20);
            this.label17.Name = "label17";
            this.label17.Text = "当前商品";
            this.tabControlPanel4.Controls.Add(this.label17);
            // lb_售价_当前商品
            this.lb_售价_当前商品.Location = new System.Drawing.Point(564, 8);
            this.lb_售价_当前商品.Size = new System.Drawing.Size(80, 22);
            this.lb_售价_当前商品.Name = "lb_售价_当前商品";
            this.tabControlPanel4.Controls.Add(this.lb_售价_当前商品);
            // lb_单位_当前商品
            this.lb_单位_当前商品.Location = new System.Drawing.Point(460, 8);
            this.lb_单位_当前商品.Size = new System.Drawing.Size(60, 22);
            this.lb_单位_当前商品.Name = "lb_单位_当前商品";
            this.tabControlPanel4.Controls.Add(this.lb_单位_当前商品);
            // lb_规格_当前商品
            this.lb_规格_当前商品.Location = new System.Drawing.Point(316, 8);
            this.lb_规格_当前商品.Size = new System.Drawing.Size(100, 22);
            this.lb_规格_当前商品.Name = "lb_规格_当前商品";
            this.tabControlPanel4.Controls.Add(this.lb_规格_当前商品);
            // lb_售价_下级商品
            this.lb_售价_下级商品.Location = new System.Drawing.Point(528, 34);
            this.lb_售价_下级商品.Size = new System.Drawing.Size(80, 22);
            this.lb_售价_下级商品.Name = "lb_售价_下级商品";
            this.panel_下级商品.Controls.Add(this.lb_售价_下级商品);
            // lb_售价_上级商品
            this.lb_售价_上级商品.Location = new System.Drawing.Point(528, 34);
            this.lb_售价_上级商品.Size = new System.Drawing.Size(80, 22);
            this.lb_售价_上级商品.Name = "lb_售价_上级商品";
            this.Panel_上级商品.Controls.Add(this.lb_售价_上级商品);
            // lb_单位_上级商品
            this.lb_单位_上级商品.Location = new System.Drawing.Point(464, 34);
            this.lb_单位_上级商品.Size = new System.Drawing.Size(60, 22);
            this.lb_单位_上级商品.Name = "lb_单位_上级商品";
            this.Panel_上级商品.Controls.Add(this.lb_单位_上级商品);
            // lb_规格_上级商品
            this.lb_规格_上级商品.Location = new System.Drawing.Point(340, 34);
            this.lb_规格_上级商品.Size = new System.Drawing.Size(120, 22);
            this.lb_规格_上级商品.Name = "lb_规格_上级商品";
            this.Panel_上级商品.Controls.Add(this.lb_规格_上级商品);
            // lb_单位_下级商品
            this.lb_单位_下级商品.Location = new System.Drawing.Point(464, 34);
            this.lb_单位_下级商品.Size = new System.Drawing.Size(60, 22);
            this.lb_单位_下级商品.Name = "lb_单位_下级商品";
            this.panel_下级商品.Controls.Add(this.lb_单位_下级商品);
            // lb_规格_下级商品
            this.lb_规格_下级商品.Location = new System.Drawing.Point(340, 34);
            this.lb_规格_下级商品.Size = new System.Drawing.Size(120, 22);
            this.lb_规格_下级商品.Name = "lb_规格_下级商品";
            this.panel_下级商品.Controls.Add(this.lb_规格_下级商品);
            // label24
            this.label24.Location = new System.Drawing.Point(204, 36);
            this.label24.Size = new System.Drawing.Size(36, 20);
            this.label24.Name = "label24";
            this.label24.Text = "售价";
            this.Panel_上级商品.Controls.Add(this.label24);
            // label21
            this.label21.Location = new System.Drawing.Point(8, 8);
            this.label21.Size = new System.Drawing.Size(64, 20);
            this.label21.Name = "label21";
            this.label21.Text = "选择商品";
            this.Panel_上级商品.Controls.Add(this.label21);
            // label23
            this.label23.Location = new System.Drawing.Point(8, 36);
            this.label23.Size = new System.Drawing.Size(64, 20);
            this.label23.Name = "label23";
            this.label23.Text = "规格";
            this.Panel_上级商品.Controls.Add(this.label23);
            // label22
            this.label22.Location = new System.Drawing.Point(384, 8);
            this.label22.Size = new System.Drawing.Size(36, 20);
            this.label22.Name = "label22";
            this.label22.Text = "单位";
            this.Panel_上级商品.Controls.Add(this.label22);
            // label20
            this.label20.Location = new System.Drawing.Point(528, 10);
            this.label20.Size = new System.Drawing.Size(36, 20);
            this.label20.Name = "label20";
            this.label20.Text = "售价";
            this.tabControlPanel4.Controls.Add(this.label20);
            // label15
            this.label15.Location = new System.Drawing.Point(8, 36);
            this.label15.Size = new System.Drawing.Size(64, 20);
            this.label15.Name = "label15";
            this.label15.Text = "规格";
            this.panel_下级商品.Controls.Add(this.label15);
            // lb_换算说明_上级商品
            this.lb_换算说明_上级商品.Location = new System.Drawing.Point(8, 66);
            this.lb_换算说明_上级商品.Size = new System.Drawing.Size(64, 20);
            this.lb_换算说明_上级商品.Name = "lb_换算说明_上级商品";
            this.lb_换算说明_上级商品.Text = "";
            this.Panel_上级商品.Controls.Add(this.lb_换算说明_上级商品);
            // txt_换算比例_上级商品
            this.txt_换算比例_上级商品.Location = new System.Drawing.Point(72, 64);
            this.txt_换算比例_上级商品.Size = new System.Drawing.Size(80, 22);
            this.txt_换算比例_上级商品.Name = "txt_换算比例_上级商品";
            this.Panel_上级商品.Controls.Add(this.txt_换算比例_上级商品);
            // lb_单位2_当前商品
            this.lb_单位2_当前商品.Location = new System.Drawing.Point(156, 66);
            this.lb_单位2_当前商品.Size = new System.Drawing.Size(60, 20);
            this.lb_单位2_当前商品.Name = "lb_单位2_当前商品";
            this.lb_单位2_当前商品.Text = "";
            this.Panel_上级商品.Controls.Add(this.lb_单位2_当前商品);
            // txt_换算比例_下级商品
            this.txt_换算比例_下级商品.Location = new System.Drawing.Point(72, 64);
            this.txt_换算比例_下级商品.Size = new System.Drawing.Size(80, 22);
            this.txt_换算比例_下级商品.Name = "txt_换算比例_下级商品";
            this.panel_下级商品.Controls.Add(this.txt_换算比例_下级商品);
            // lb_单位2_下级商品
            this.lb_单位2_下级商品.Location = new System.Drawing.Point(156, 66);
            this.lb_单位2_下级商品.Size = new System.Drawing.Size(60, 20);
            this.lb_单位2_下级商品.Name = "lb_单位2_下级商品";
            this.lb_单位2_下级商品.Text = "";
            this.panel_下级商品.Controls.Add(this.lb_单位2_下级商品);
            // lb_换算说明_下级商品
            this.lb_换算说明_下级商品.Location = new System.Drawing.Point(8, 66);
            this.lb_换算说明_下级商品.Size = new System.Drawing.Size(64, 20);
            this.lb_换算说明_下级商品.Name = "lb_换算说明_下级商品";
            this.lb_换算说明_下级商品.Text = "";
            this.panel_下级商品.Controls.Add(this.lb_换算说明_下级商品);
            // txt_规格_上级商品
            this.txt_规格_上级商品.Location = new System.Drawing.Point(72, 34);
            this.txt_规格_上级商品.Size = new System.Drawing.Size(120, 22);
            this.txt_规格_上级商品.Name = "txt_规格_上级商品";
            this.txt_规格_上级商品.TextChanged += new System.EventHandler(this.txt_规格_上级商品_TextChanged);
            this.Panel_上级商品.Controls.Add(this.txt_规格_上级商品);
            // txt_售价_上级商品
            this.txt_售价_上级商品.Location = new System.Drawing.Point(240, 34);
            this.txt_售价_上级商品.Size = new System.Drawing.Size(80, 22);
            this.txt_售价_上级商品.Name = "txt_售价_上级商品";
            this.Panel_上级商品.Controls.Add(this.txt_售价_上级商品);
            // txt_售价_下级商品
            this.txt_售价_下级商品.Location = new System.Drawing.Point(240, 34);
            this.txt_售价_下级商品.Size = new System.Drawing.Size(80, 22);
            this.txt_售价_下级商品.Name = "txt_售价_下级商品";
            this.panel_下级商品.Controls.Add(this.txt_售价_下级商品);
            // txt_规格_下级商品
            this.txt_规格_下级商品.Location = new System.Drawing.Point(72, 34);
            this.txt_规格_下级商品.Size = new System.Drawing.Size(120, 22);
            this.txt_规格_下级商品.Name = "txt_规格_下级商品";
            this.txt_规格_下级商品.TextChanged += new System.EventHandler(this.txt_规格_下级商品_TextChanged);
            this.panel_下级商品.Controls.Add(this.txt_规格_下级商品);
            // cb_单位_上级商品
            this.cb_单位_上级商品.Location = new System.Drawing.Point(420, 6);
            this.cb_单位_上级商品.Size = new System.Drawing.Size(80, 22);
            this.cb_单位_上级商品.Name = "cb_单位_上级商品";
            this.cb_单位_上级商品.ContentType = EnumContentType.SmallDoc;
            this.cb_单位_上级商品.TextChanged += new System.EventHandler(this.cb_单位_上级商品_TextChanged);
            this.cb_单位_上级商品.SelectedIndexChanged += new System.EventHandler(this.cb_单位_上级商品_SelectedIndexChanged);
            this.Panel_上级商品.Controls.Add(this.cb_单位_上级商品);
            // btn_编辑单位_上级商品
            this.btn_编辑单位_上级商品.Location = new System.Drawing.Point(504, 6);
            this.btn_编辑单位_上级商品.Size = new System.Drawing.Size(28, 22);
            this.btn_编辑单位_上级商品.Name = "btn_编辑单位_上级商品";
            this.btn_编辑单位_上级商品.Set_资料分类 = Small_Class.单位;
            this.btn_编辑单位_上级商品.Set_绑定MyComboBox = this.cb_单位_上级商品;
            this.Panel_上级商品.Controls.Add(this.btn_编辑单位_上级商品);
            // btn_编辑单位_下级商品
            this.btn_编辑单位_下级商品.Location = new System.Drawing.Point(504, 6);
            this.btn_编辑单位_下级商品.Size = new System.Drawing.Size(28, 22);
            this.btn_编辑单位_下级商品.Name = "btn_编辑单位_下级商品";
            this.btn_编辑单位_下级商品.Set_资料分类 = Small_Class.单位;
            this.btn_编辑单位_下级商品.Set_绑定MyComboBox = this.cb_单位_下级商品;
            this.panel_下级商品.Controls.Add(this.btn_编辑单位_下级商品);
            // cb_单位_下级商品
            this.cb_单位_下级商品.Location = new System.Drawing.Point(420, 6);
            this.cb_单位_下级商品.Size = new System.Drawing.Size(80, 22);
            this.cb_单位_下级商品.Name = "cb_单位_下级商品";
            this.cb_单位_下级商品.ContentType = EnumContentType.SmallDoc;
            this.cb_单位_下级商品.TextChanged += new System.EventHandler(this.cb_单位_下级商品_TextChanged);
            this.cb_单位_下级商品.SelectedIndexChanged += new System.EventHandler(this.cb_单位_下级商品_SelectedIndexChanged);
            this.panel_下级商品.Controls.Add(this.cb_单位_下级商品);
            // cb_选择上级商品
            this.cb_选择上级商品.Location = new System.Drawing.Point(72, 6);
            this.cb_选择上级商品.Size = new System.Drawing.Size(300, 22);
            this.cb_选择上级商品.Name = "cb_选择上级商品";
            this.cb_选择上级商品.SelectedIndexChanged += new System.EventHandler(this.cb_选择上级商品_SelectedIndexChanged);
            this.Panel_上级商品.Controls.Add(this.cb_选择上级商品);
            // cb_选择下级商品
            this.cb_选择下级商品.Location = new System.Drawing.Point(72, 6);
            this.cb_选择下级商品.Size = new System.Drawing.Size(300, 22);
            this.cb_选择下级商品.Name = "cb_选择下级商品";
            this.cb_选择下级商品.SelectedIndexChanged += new System.EventHandler(this.cb_选择下级商品_SelectedIndexChanged);
            this.panel_下级商品.Controls.Add(this.cb_选择下级商品);
            // label16
            this.label16.Location = new System.Drawing.Point(204, 36);
            this.label16.Size = new System.Drawing.Size(36, 20);
            this.label16.Name = "label16";
            this.label16.Text = "售价";
            this.panel_下级商品.Controls.Add(this.label16);
            // label26
            this.label26.Location = new System.Drawing.Point(384, 8);
            this.label26.Size = new System.Drawing.Size(36, 20);
            this.label26.Name = "label26";
            this.label26.Text = "单位";
            this.panel_下级商品.Controls.Add(this.label26);
            // label25
            this.label25.Location = new System.Drawing.Point(8, 8);
            this.label25.Size = new System.Drawing.Size(64, 20);
            this.label25.Name = "label25";
            this.label25.Text = "选择商品";
            this.panel_下级商品.Controls.Add(this.label25);
            // Panel_上级商品
            this.Panel_上级商品.Location = new System.Drawing.Point(8, 68);
            this.Panel_上级商品.Size = new System.Drawing.Size(680, 100);
            this.Panel_上级商品.Name = "Panel_上级商品";
            this.Panel_上级商品.Enabled = false;
            this.tabControlPanel4.Controls.Add(this.Panel_上级商品);
            // panel_下级商品
            this.panel_下级商品.Location = new System.Drawing.Point(8, 200);
            this.panel_下级商品.Size = new System.Drawing.Size(680, 100);
            this.panel_下级商品.Name = "panel_下级商品";
            this.panel_下级商品.Enabled = false;
            this.tabControlPanel4.Controls.Add(this.panel_下级商品);
            // lb_关于多单位的说明
            this.lb_关于多单位的说明.Location = new System.Drawing.Point(8, 310);
            this.lb_关于多单位的说明.Size = new System.Drawing.Size(680, 40);
            this.lb_关于多单位的说明.Name = "lb_关于多单位的说明";
            this.lb_关于多单位的说明.Text = "";
            this.tabControlPanel4.Controls.Add(this.lb_关于多单位的说明);
            // txt_商品备注
            this.txt_商品备注.Location = new System.Drawing.Point(442, 288);
            this.txt_商品备注.Size = new System.Drawing.Size(180, 22);
            this.txt_商品备注.Name = "txt_商品备注";
            this.txt_商品备注.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_商品备注_KeyDown);
            this.tabControlPanel1.Controls.Add(this.txt_商品备注);
            // txt_积分金额
            this.txt_积分金额.Location = new System.Drawing.Point(442, 260);
            this.txt_积分金额.Size = new System.Drawing.Size(180, 22);
            this.txt_积分金额.Name = "txt_积分金额";
            this.tabControlPanel1.Controls.Add(this.txt_积分金额);
            // label13
            this.label13.Location = new System.Drawing.Point(360, 263);
            this.label13.Size = new System.Drawing.Size(80, 20);
            this.label13.Name = "label13";
            this.label13.Text = "积分金额";
            this.tabControlPanel1.Controls.Add(this.label13);
            // label14
            this.label14.Location = new System.Drawing.Point(8, 291);
            this.label14.Size = new System.Drawing.Size(80, 20);
            this.label14.Name = "label14";
            this.label14.Text = "商家编码";
            this.tabControlPanel1.Controls.Add(this.label14);
            // txt_商家编码
            this.txt_商家编码.Location = new System.Drawing.Point(90, 288);
            this.txt_商家编码.Size = new System.Drawing.Size(180, 22);
            this.txt_商家编码.Name = "txt_商家编码";
            this.tabControlPanel1.Controls.Add(this.txt_商家编码);
            // label27
            this.label27.Location = new System.Drawing.Point(700, 372);
            this.label27.Size = new System.Drawing.Size(10, 10);
            this.label27.Name = "label27";
            this.label27.Text = "";
            this.tabControlPanel1.Controls.Add(this.label27);
            // chk_设置上级商品
            this.chk_设置上级商品.Location = new System.Drawing.Point(8, 44);
            this.chk_设置上级商品.Size = new System.Drawing.Size(300, 22);
            this.chk_设置上级商品.Name = "chk_设置上级商品";
            this.chk_设置上级商品.Text = "设置上级商品（大包装）";
            this.chk_设置上级商品.CheckedChanged += new System.EventHandler(this.chk_设置上级商品_CheckedChanged);
            this.tabControlPanel4.Controls.Add(this.chk_设置上级商品);
            // chk_设置下级商品
            this.chk_设置下级商品.Location = new System.Drawing.Point(8, 176);
            this.chk_设置下级商品.Size = new System.Drawing.Size(300, 22);
            this.chk_设置下级商品.Name = "chk_设置下级商品";
            this.chk_设置下级商品.Text = "设置下级商品（小包装）";
            this.chk_设置下级商品.CheckedChanged += new System.EventHandler(this.chk_设置下级商品_CheckedChanged);
            this.tabControlPanel4.Controls.Add(this.chk_设置下级商品);
            // chk_启用序列号
            this.chk_启用序列号.Location = new System.Drawing.Point(536, 316);
            this.chk_启用序列号.Size = new System.Drawing.Size(170, 22);
            this.chk_启用序列号.Name = "chk_启用序列号";
            this.chk_启用序列号.Text = "启用序列号";
            this.tabControlPanel1.Controls.Add(this.chk_启用序列号);
            this.pic_商品.Size = new System.Drawing.Size(400, 300);
            this.pic_商品.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.tabItem_商品资料.Name = "tabItem_商品资料";
            this.tabItem_商品资料.Text = "商品资料";
            this.tabItem_商品资料.AttachedControl = this.tabControlPanel1;
            this.tabControlPanel1.TabItem = this.tabItem_商品资料;
            this.tabControl1.Tabs.Add(this.tabItem_商品资料);
            this.tab_图片.Name = "tab_图片";
            this.tab_图片.Text = "图片";
            this.tab_图片.AttachedControl = this.tabControlPanel3;
            this.tabControlPanel3.TabItem = this.tab_图片;
            this.tabControl1.Tabs.Add(this.tab_图片);
            this.tabItem_设置多单位.Name = "tabItem_设置多单位";
            this.tabItem_设置多单位.Text = "设置多单位";
            this.tabItem_设置多单位.AttachedControl = this.tabControlPanel4;
            this.tabControlPanel4.TabItem = this.tabItem_设置多单位;
            this.tabControl1.Tabs.Add(this.tabItem_设置多单位);
            this.tabControl1.SelectedTabIndex = 0;
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // FrmD_InputGoods
            this.ClientSize = new System.Drawing.Size(720, 560);
            this.Name = "FrmD_InputGoods";
            this.Text = "商品资料";
            this.Load += new System.EventHandler(this.FrmD_InputGoods_Load);
            this.ResumeLayout(false);
        }
        #endregion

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
