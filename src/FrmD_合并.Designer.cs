namespace Common
{
    partial class FrmD_合并
    {
        #region 字段属性
        /// <summary>
        /// 当前商品（小单位）
        /// </summary>
        public Parameters.o_Goods _oGoods_当前商品 = null;
        /// <summary>
        /// 当前商品库位信息
        /// </summary>
        public Parameters.o_Lib _oLib = null;
        /// <summary>
        /// 当前商品所属仓库库存信息
        /// </summary>
        public Parameters.o_NowLib nowLib = null;
        private bool _IsHave_进价利润查看权 = false;
        private Parameters.o_GoodsBili _oGoodsBili = null;
        private Parameters.o_Goods _oGoods_上级商品 = null;
        #endregion

        private System.ComponentModel.IContainer components;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel_商品转换 = new DevComponents.DotNetBar.PanelEx();
            this.groupPanel_当前商品 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.groupPanel_上级商品 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.lb_品名_当前商品 = new System.Windows.Forms.Label();
            this.label_规格 = new System.Windows.Forms.Label();
            this.lb_规格_当前商品 = new Frame.MyControls.LableLine(this.components);
            this.label_单位 = new System.Windows.Forms.Label();
            this.lb_单位_当前商品 = new Frame.MyControls.LableLine(this.components);
            this.label_售价 = new System.Windows.Forms.Label();
            this.lb_售价_当前商品 = new Frame.MyControls.LableLine(this.components);
            this.label_仓库 = new System.Windows.Forms.Label();
            this.txt_仓库_当前商品 = new Frame.MyControls.LableLine(this.components);
            this.cb_仓库_当前商品 = new MyComboBox();
            this.label_数量 = new System.Windows.Forms.Label();
            this.txt_数量_当前商品 = new Frame.MyControls.LableLine(this.components);
            this.chk_指定批次 = new System.Windows.Forms.CheckBox();
            this.lb_说明_选择上级商品 = new System.Windows.Forms.Label();
            this.cb_选择上级商品 = new MyComboBox();
            this.label_上级规格 = new System.Windows.Forms.Label();
            this.lb_规格_上级商品 = new Frame.MyControls.LableLine(this.components);
            this.txt_规格_上级商品 = new Frame.TextNumBox();
            this.label_上级单位 = new System.Windows.Forms.Label();
            this.lb_单位_上级商品 = new Frame.MyControls.LableLine(this.components);
            this.cb_单位_上级商品 = new MyComboBox();
            this.btn_编辑单位_上级商品 = new btn_SmallDoc();
            this.label_上级售价 = new System.Windows.Forms.Label();
            this.lb_售价_上级商品 = new Frame.MyControls.LableLine(this.components);
            this.txt_售价_上级商品 = new Frame.TextNumBox();
            this.lb_换算说明_上级商品 = new System.Windows.Forms.Label();
            this.lb_拆分比例 = new Frame.MyControls.LableLine(this.components);
            this.txt_拆分比例 = new Frame.TextNumBox();
            this.lb_当前商品_单位 = new System.Windows.Forms.Label();
            this.label_合并数量 = new System.Windows.Forms.Label();
            this.txt_合并数量 = new Frame.TextNumBox();
            this.label_合并后数量 = new System.Windows.Forms.Label();
            this.txt_合并后数量 = new Frame.MyControls.LableLine(this.components);
            this.btn_编辑上级商品 = new DevComponents.DotNetBar.ButtonX();
            this.panel_Main.SuspendLayout();
            this.panel_商品转换.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Ok
            // 
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.panel_商品转换);
            this.panel_Main.Controls.SetChildIndex(this.panel_商品转换, 0);
            // 
            // panel_商品转换
            // 
            this.panel_商品转换.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_商品转换.Name = "panel_商品转换";
            this.panel_商品转换.TabIndex = 152;
            // 
            // groupPanel_当前商品
            // 
            this.panel_商品转换.Controls.Add(this.groupPanel_当前商品);
            this.groupPanel_当前商品.Location = new System.Drawing.Point(21, 30);
            this.groupPanel_当前商品.Name = "groupPanel_当前商品";
            this.groupPanel_当前商品.Size = new System.Drawing.Size(179, 210);
            this.groupPanel_当前商品.TabIndex = 0;
            // 
            // groupPanel_上级商品
            // 
            this.panel_商品转换.Controls.Add(this.groupPanel_上级商品);
            this.groupPanel_上级商品.Location = new System.Drawing.Point(288, 30);
            this.groupPanel_上级商品.Name = "groupPanel_上级商品";
            this.groupPanel_上级商品.Size = new System.Drawing.Size(240, 210);
            this.groupPanel_上级商品.TabIndex = 1;
            // 
            // lb_品名_当前商品
            // 
            this.groupPanel_当前商品.Controls.Add(this.lb_品名_当前商品);
            this.lb_品名_当前商品.Location = new System.Drawing.Point(20, 22);
            this.lb_品名_当前商品.Name = "lb_品名_当前商品";
            this.lb_品名_当前商品.Size = new System.Drawing.Size(150, 14);
            this.lb_品名_当前商品.TabIndex = 2;
            this.lb_品名_当前商品.Text = "";
            this.lb_品名_当前商品.AutoSize = true;
            // 
            // label_规格
            // 
            this.groupPanel_当前商品.Controls.Add(this.label_规格);
            this.label_规格.Location = new System.Drawing.Point(13, 52);
            this.label_规格.Name = "label_规格";
            this.label_规格.Size = new System.Drawing.Size(35, 14);
            this.label_规格.TabIndex = 3;
            this.label_规格.Text = "规格";
            this.label_规格.AutoSize = true;
            // 
            // lb_规格_当前商品
            // 
            this.groupPanel_当前商品.Controls.Add(this.lb_规格_当前商品);
            this.lb_规格_当前商品.Location = new System.Drawing.Point(46, 47);
            this.lb_规格_当前商品.Name = "lb_规格_当前商品";
            this.lb_规格_当前商品.Size = new System.Drawing.Size(113, 20);
            this.lb_规格_当前商品.TabIndex = 4;
            this.lb_规格_当前商品.Text = "";
            // 
            // label_单位
            // 
            this.groupPanel_当前商品.Controls.Add(this.label_单位);
            this.label_单位.Location = new System.Drawing.Point(13, 78);
            this.label_单位.Name = "label_单位";
            this.label_单位.Size = new System.Drawing.Size(35, 14);
            this.label_单位.TabIndex = 5;
            this.label_单位.Text = "单位";
            this.label_单位.AutoSize = true;
            // 
            // lb_单位_当前商品
            // 
            this.groupPanel_当前商品.Controls.Add(this.lb_单位_当前商品);
            this.lb_单位_当前商品.Location = new System.Drawing.Point(46, 74);
            this.lb_单位_当前商品.Name = "lb_单位_当前商品";
            this.lb_单位_当前商品.Size = new System.Drawing.Size(113, 20);
            this.lb_单位_当前商品.TabIndex = 6;
            this.lb_单位_当前商品.Text = "";
            // 
            // label_售价
            // 
            this.groupPanel_当前商品.Controls.Add(this.label_售价);
            this.label_售价.Location = new System.Drawing.Point(13, 105);
            this.label_售价.Name = "label_售价";
            this.label_售价.Size = new System.Drawing.Size(35, 14);
            this.label_售价.TabIndex = 7;
            this.label_售价.Text = "售价";
            this.label_售价.AutoSize = true;
            // 
            // lb_售价_当前商品
            // 
            this.groupPanel_当前商品.Controls.Add(this.lb_售价_当前商品);
            this.lb_售价_当前商品.Location = new System.Drawing.Point(46, 100);
            this.lb_售价_当前商品.Name = "lb_售价_当前商品";
            this.lb_售价_当前商品.Size = new System.Drawing.Size(113, 20);
            this.lb_售价_当前商品.TabIndex = 8;
            this.lb_售价_当前商品.Text = "";
            // 
            // label_仓库
            // 
            this.groupPanel_当前商品.Controls.Add(this.label_仓库);
            this.label_仓库.Location = new System.Drawing.Point(13, 132);
            this.label_仓库.Name = "label_仓库";
            this.label_仓库.Size = new System.Drawing.Size(35, 14);
            this.label_仓库.TabIndex = 9;
            this.label_仓库.Text = "仓库";
            this.label_仓库.AutoSize = true;
            // 
            // txt_仓库_当前商品
            // 
            this.groupPanel_当前商品.Controls.Add(this.cb_仓库_当前商品);
            this.groupPanel_当前商品.Controls.Add(this.txt_仓库_当前商品);
            this.txt_仓库_当前商品.Location = new System.Drawing.Point(46, 128);
            this.txt_仓库_当前商品.Name = "txt_仓库_当前商品";
            this.txt_仓库_当前商品.Size = new System.Drawing.Size(113, 20);
            this.txt_仓库_当前商品.TabIndex = 10;
            this.txt_仓库_当前商品.Text = "";
            // 
            // cb_仓库_当前商品
            // 
            this.cb_仓库_当前商品.Location = new System.Drawing.Point(46, 128);
            this.cb_仓库_当前商品.Name = "cb_仓库_当前商品";
            this.cb_仓库_当前商品.Size = new System.Drawing.Size(113, 23);
            this.cb_仓库_当前商品.TabIndex = 11;
            this.cb_仓库_当前商品.ContentType = EnumContentType.Libs;
            this.cb_仓库_当前商品.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_仓库_当前商品.SelectedIndexChanged += new System.EventHandler(this.cb_仓库_当前商品_SelectedIndexChanged);
            // 
            // label_数量
            // 
            this.groupPanel_当前商品.Controls.Add(this.label_数量);
            this.label_数量.Location = new System.Drawing.Point(13, 157);
            this.label_数量.Name = "label_数量";
            this.label_数量.Size = new System.Drawing.Size(35, 14);
            this.label_数量.TabIndex = 12;
            this.label_数量.Text = "数量";
            this.label_数量.AutoSize = true;
            // 
            // txt_数量_当前商品
            // 
            this.groupPanel_当前商品.Controls.Add(this.txt_数量_当前商品);
            this.txt_数量_当前商品.Location = new System.Drawing.Point(46, 152);
            this.txt_数量_当前商品.Name = "txt_数量_当前商品";
            this.txt_数量_当前商品.Size = new System.Drawing.Size(113, 20);
            this.txt_数量_当前商品.TabIndex = 13;
            this.txt_数量_当前商品.Text = "";
            // 
            // chk_指定批次
            // 
            this.groupPanel_当前商品.Controls.Add(this.chk_指定批次);
            this.chk_指定批次.Location = new System.Drawing.Point(46, 183);
            this.chk_指定批次.Name = "chk_指定批次";
            this.chk_指定批次.Size = new System.Drawing.Size(82, 18);
            this.chk_指定批次.TabIndex = 14;
            this.chk_指定批次.Text = "指定批次";
            // 
            // lb_说明_选择上级商品
            // 
            this.groupPanel_上级商品.Controls.Add(this.lb_说明_选择上级商品);
            this.lb_说明_选择上级商品.Location = new System.Drawing.Point(18, 5);
            this.lb_说明_选择上级商品.Name = "lb_说明_选择上级商品";
            this.lb_说明_选择上级商品.Size = new System.Drawing.Size(150, 12);
            this.lb_说明_选择上级商品.TabIndex = 15;
            this.lb_说明_选择上级商品.Text = "选择要合并成的商品";
            this.lb_说明_选择上级商品.AutoSize = true;
            // 
            // cb_选择上级商品
            // 
            this.groupPanel_上级商品.Controls.Add(this.cb_选择上级商品);
            this.cb_选择上级商品.Location = new System.Drawing.Point(19, 19);
            this.cb_选择上级商品.Name = "cb_选择上级商品";
            this.cb_选择上级商品.Size = new System.Drawing.Size(173, 23);
            this.cb_选择上级商品.TabIndex = 16;
            this.cb_选择上级商品.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_选择上级商品.SelectedIndexChanged += new System.EventHandler(this.cb_选择上级商品_SelectedIndexChanged);
            // 
            // label_上级规格
            // 
            this.groupPanel_上级商品.Controls.Add(this.label_上级规格);
            this.label_上级规格.Location = new System.Drawing.Point(19, 53);
            this.label_上级规格.Name = "label_上级规格";
            this.label_上级规格.Size = new System.Drawing.Size(35, 14);
            this.label_上级规格.TabIndex = 17;
            this.label_上级规格.Text = "规格";
            this.label_上级规格.AutoSize = true;
            // 
            // lb_规格_上级商品
            // 
            this.groupPanel_上级商品.Controls.Add(this.lb_规格_上级商品);
            this.lb_规格_上级商品.Location = new System.Drawing.Point(55, 47);
            this.lb_规格_上级商品.Name = "lb_规格_上级商品";
            this.lb_规格_上级商品.Size = new System.Drawing.Size(70, 22);
            this.lb_规格_上级商品.TabIndex = 18;
            this.lb_规格_上级商品.Text = "";
            // 
            // txt_规格_上级商品
            // 
            this.groupPanel_上级商品.Controls.Add(this.txt_规格_上级商品);
            this.txt_规格_上级商品.Location = new System.Drawing.Point(128, 47);
            this.txt_规格_上级商品.Name = "txt_规格_上级商品";
            this.txt_规格_上级商品.Size = new System.Drawing.Size(80, 23);
            this.txt_规格_上级商品.TabIndex = 19;
            this.txt_规格_上级商品.MaxLength = 40;
            this.txt_规格_上级商品.TextChanged += new System.EventHandler(this.txt_规格_上级商品_TextChanged);
            // 
            // label_上级单位
            // 
            this.groupPanel_上级商品.Controls.Add(this.label_上级单位);
            this.label_上级单位.Location = new System.Drawing.Point(19, 80);
            this.label_上级单位.Name = "label_上级单位";
            this.label_上级单位.Size = new System.Drawing.Size(35, 14);
            this.label_上级单位.TabIndex = 20;
            this.label_上级单位.Text = "单位";
            this.label_上级单位.AutoSize = true;
            // 
            // lb_单位_上级商品
            // 
            this.groupPanel_上级商品.Controls.Add(this.lb_单位_上级商品);
            this.lb_单位_上级商品.Location = new System.Drawing.Point(55, 74);
            this.lb_单位_上级商品.Name = "lb_单位_上级商品";
            this.lb_单位_上级商品.Size = new System.Drawing.Size(70, 22);
            this.lb_单位_上级商品.TabIndex = 21;
            this.lb_单位_上级商品.Text = "";
            // 
            // cb_单位_上级商品
            // 
            this.groupPanel_上级商品.Controls.Add(this.cb_单位_上级商品);
            this.cb_单位_上级商品.Location = new System.Drawing.Point(128, 74);
            this.cb_单位_上级商品.Name = "cb_单位_上级商品";
            this.cb_单位_上级商品.Size = new System.Drawing.Size(80, 23);
            this.cb_单位_上级商品.TabIndex = 22;
            this.cb_单位_上级商品.ContentType = EnumContentType.SmallDoc;
            this.cb_单位_上级商品.SelectedIndexChanged += new System.EventHandler(this.cb_单位_上级商品_SelectedIndexChanged);
            this.cb_单位_上级商品.TextChanged += new System.EventHandler(this.cb_单位_上级商品_TextChanged);
            // 
            // btn_编辑单位_上级商品
            // 
            this.groupPanel_上级商品.Controls.Add(this.btn_编辑单位_上级商品);
            this.btn_编辑单位_上级商品.Location = new System.Drawing.Point(208, 74);
            this.btn_编辑单位_上级商品.Name = "btn_编辑单位_上级商品";
            this.btn_编辑单位_上级商品.Size = new System.Drawing.Size(25, 25);
            this.btn_编辑单位_上级商品.TabIndex = 23;
            this.btn_编辑单位_上级商品.Set_绑定MyComboBox = this.cb_单位_上级商品;
            // 
            // label_上级售价
            // 
            this.groupPanel_上级商品.Controls.Add(this.label_上级售价);
            this.label_上级售价.Location = new System.Drawing.Point(19, 109);
            this.label_上级售价.Name = "label_上级售价";
            this.label_上级售价.Size = new System.Drawing.Size(35, 14);
            this.label_上级售价.TabIndex = 24;
            this.label_上级售价.Text = "售价";
            this.label_上级售价.AutoSize = true;
            // 
            // lb_售价_上级商品
            // 
            this.groupPanel_上级商品.Controls.Add(this.lb_售价_上级商品);
            this.lb_售价_上级商品.Location = new System.Drawing.Point(55, 101);
            this.lb_售价_上级商品.Name = "lb_售价_上级商品";
            this.lb_售价_上级商品.Size = new System.Drawing.Size(70, 22);
            this.lb_售价_上级商品.TabIndex = 25;
            this.lb_售价_上级商品.Text = "";
            // 
            // txt_售价_上级商品
            // 
            this.groupPanel_上级商品.Controls.Add(this.txt_售价_上级商品);
            this.txt_售价_上级商品.Location = new System.Drawing.Point(128, 101);
            this.txt_售价_上级商品.Name = "txt_售价_上级商品";
            this.txt_售价_上级商品.Size = new System.Drawing.Size(80, 23);
            this.txt_售价_上级商品.TabIndex = 26;
            this.txt_售价_上级商品.DecimalPlaces = 4;
            this.txt_售价_上级商品.InputType = Frame.TextNumBox.enumInputType.Decimal;
            // 
            // lb_换算说明_上级商品
            // 
            this.groupPanel_上级商品.Controls.Add(this.lb_换算说明_上级商品);
            this.lb_换算说明_上级商品.Location = new System.Drawing.Point(4, 130);
            this.lb_换算说明_上级商品.Name = "lb_换算说明_上级商品";
            this.lb_换算说明_上级商品.Size = new System.Drawing.Size(230, 14);
            this.lb_换算说明_上级商品.TabIndex = 27;
            this.lb_换算说明_上级商品.Text = "";
            this.lb_换算说明_上级商品.AutoSize = true;
            // 
            // lb_拆分比例
            // 
            this.groupPanel_上级商品.Controls.Add(this.lb_拆分比例);
            this.lb_拆分比例.Location = new System.Drawing.Point(128, 151);
            this.lb_拆分比例.Name = "lb_拆分比例";
            this.lb_拆分比例.Size = new System.Drawing.Size(45, 20);
            this.lb_拆分比例.TabIndex = 28;
            this.lb_拆分比例.Text = "";
            // 
            // txt_拆分比例
            // 
            this.groupPanel_上级商品.Controls.Add(this.txt_拆分比例);
            this.txt_拆分比例.Location = new System.Drawing.Point(55, 148);
            this.txt_拆分比例.Name = "txt_拆分比例";
            this.txt_拆分比例.Size = new System.Drawing.Size(70, 23);
            this.txt_拆分比例.TabIndex = 29;
            this.txt_拆分比例.DecimalPlaces = 4;
            this.txt_拆分比例.InputType = Frame.TextNumBox.enumInputType.Decimal;
            this.txt_拆分比例.TextChanged += new System.EventHandler(this.txt_拆分比例_TextChanged);
            // 
            // lb_当前商品_单位
            // 
            this.groupPanel_上级商品.Controls.Add(this.lb_当前商品_单位);
            this.lb_当前商品_单位.Location = new System.Drawing.Point(175, 154);
            this.lb_当前商品_单位.Name = "lb_当前商品_单位";
            this.lb_当前商品_单位.Size = new System.Drawing.Size(50, 14);
            this.lb_当前商品_单位.TabIndex = 30;
            this.lb_当前商品_单位.Text = "";
            this.lb_当前商品_单位.AutoSize = true;
            // 
            // label_合并数量
            // 
            this.panel_商品转换.Controls.Add(this.label_合并数量);
            this.label_合并数量.Location = new System.Drawing.Point(25, 250);
            this.label_合并数量.Name = "label_合并数量";
            this.label_合并数量.Size = new System.Drawing.Size(70, 14);
            this.label_合并数量.TabIndex = 31;
            this.label_合并数量.Text = "合并数量";
            this.label_合并数量.AutoSize = true;
            // 
            // txt_合并数量
            // 
            this.panel_商品转换.Controls.Add(this.txt_合并数量);
            this.txt_合并数量.Location = new System.Drawing.Point(95, 246);
            this.txt_合并数量.Name = "txt_合并数量";
            this.txt_合并数量.Size = new System.Drawing.Size(106, 23);
            this.txt_合并数量.TabIndex = 32;
            this.txt_合并数量.DecimalPlaces = 4;
            this.txt_合并数量.InputType = Frame.TextNumBox.enumInputType.Decimal;
            this.txt_合并数量.TextChanged += new System.EventHandler(this.txt_合并数量_TextChanged);
            // 
            // label_合并后数量
            // 
            this.panel_商品转换.Controls.Add(this.label_合并后数量);
            this.label_合并后数量.Location = new System.Drawing.Point(280, 250);
            this.label_合并后数量.Name = "label_合并后数量";
            this.label_合并后数量.Size = new System.Drawing.Size(70, 14);
            this.label_合并后数量.TabIndex = 33;
            this.label_合并后数量.Text = "合并后数量";
            this.label_合并后数量.AutoSize = true;
            // 
            // txt_合并后数量
            // 
            this.panel_商品转换.Controls.Add(this.txt_合并后数量);
            this.txt_合并后数量.Location = new System.Drawing.Point(352, 246);
            this.txt_合并后数量.Name = "txt_合并后数量";
            this.txt_合并后数量.Size = new System.Drawing.Size(115, 23);
            this.txt_合并后数量.TabIndex = 34;
            this.txt_合并后数量.Text = "";
            // 
            // btn_编辑上级商品
            // 
            this.panel_Top.Controls.Add(this.btn_编辑上级商品);
            this.panel_Top.Controls.SetChildIndex(this.btn_编辑上级商品, 0);
            this.btn_编辑上级商品.Location = new System.Drawing.Point(4, 2);
            this.btn_编辑上级商品.Name = "btn_编辑上级商品";
            this.btn_编辑上级商品.Size = new System.Drawing.Size(82, 35);
            this.btn_编辑上级商品.TabIndex = 35;
            this.btn_编辑上级商品.Text = "编辑(&E)";
            this.btn_编辑上级商品.Enabled = false;
            this.btn_编辑上级商品.Click += new System.EventHandler(this.btn_编辑上级商品_Click);
            // 
            // FrmD_合并
            // 
            this.ClientSize = new System.Drawing.Size(536, 362);
            this.Name = "FrmD_合并";
            this.Load += new System.EventHandler(this.FrmD_合并_Load);
            this.Shown += new System.EventHandler(this.FrmD_合并_Shown);
            this.panel_商品转换.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevComponents.DotNetBar.PanelEx panel_商品转换;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel_当前商品;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel_上级商品;
        private System.Windows.Forms.Label lb_品名_当前商品;
        private System.Windows.Forms.Label label_规格;
        private Frame.MyControls.LableLine lb_规格_当前商品;
        private System.Windows.Forms.Label label_单位;
        private Frame.MyControls.LableLine lb_单位_当前商品;
        private System.Windows.Forms.Label label_售价;
        private Frame.MyControls.LableLine lb_售价_当前商品;
        private System.Windows.Forms.Label label_仓库;
        private Frame.MyControls.LableLine txt_仓库_当前商品;
        private MyComboBox cb_仓库_当前商品;
        private System.Windows.Forms.Label label_数量;
        private Frame.MyControls.LableLine txt_数量_当前商品;
        private System.Windows.Forms.CheckBox chk_指定批次;
        private System.Windows.Forms.Label lb_说明_选择上级商品;
        private MyComboBox cb_选择上级商品;
        private System.Windows.Forms.Label label_上级规格;
        private Frame.MyControls.LableLine lb_规格_上级商品;
        private Frame.TextNumBox txt_规格_上级商品;
        private System.Windows.Forms.Label label_上级单位;
        private Frame.MyControls.LableLine lb_单位_上级商品;
        private MyComboBox cb_单位_上级商品;
        private btn_SmallDoc btn_编辑单位_上级商品;
        private System.Windows.Forms.Label label_上级售价;
        private Frame.MyControls.LableLine lb_售价_上级商品;
        private Frame.TextNumBox txt_售价_上级商品;
        private System.Windows.Forms.Label lb_换算说明_上级商品;
        private Frame.MyControls.LableLine lb_拆分比例;
        private Frame.TextNumBox txt_拆分比例;
        private System.Windows.Forms.Label lb_当前商品_单位;
        private System.Windows.Forms.Label label_合并数量;
        private Frame.TextNumBox txt_合并数量;
        private System.Windows.Forms.Label label_合并后数量;
        private Frame.MyControls.LableLine txt_合并后数量;
        private DevComponents.DotNetBar.ButtonX btn_编辑上级商品;
    }
}
