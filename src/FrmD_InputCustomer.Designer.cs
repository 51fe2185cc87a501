namespace Common
{
    partial class FrmD_InputCustomer
    {
        #region Windows 窗体设计器生成的代码
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lb_顾客名称 = new System.Windows.Forms.Label();
            this.lb_拼音码 = new System.Windows.Forms.Label();
            this.txt_拼音码 = new Frame.TextNumBox();
            this.lb_条码 = new System.Windows.Forms.Label();
            this.txt_条码 = new Frame.TextNumBox();
            this.lb_证件号码 = new System.Windows.Forms.Label();
            this.txt_证件号码 = new Frame.TextNumBox();
            this.lb_顾客类型 = new System.Windows.Forms.Label();
            this.lb_积分 = new System.Windows.Forms.Label();
            this.txt_积分 = new Frame.TextNumBox();
            this.lb_应收额 = new System.Windows.Forms.Label();
            this.txt_应收额 = new Frame.TextNumBox();
            this.lb_开户日期 = new System.Windows.Forms.Label();
            this.lb_联系电话 = new System.Windows.Forms.Label();
            this.txt_联系电话 = new Frame.TextNumBox();
            this.lb_顾客地址 = new System.Windows.Forms.Label();
            this.txt_顾客地址 = new Frame.TextNumBox();
            this.lb_顾客备注 = new System.Windows.Forms.Label();
            this.txt_顾客备注 = new Frame.TextNumBox();
            this.lb_Msg = new System.Windows.Forms.Label();
            this.lb_所属区域 = new System.Windows.Forms.Label();
            this.txt_期初应收额 = new Frame.TextNumBox();
            this.lb_期初应收额 = new System.Windows.Forms.Label();
            this.cb_顾客类型 = new Common.MyComboBox();
            this.lb_折扣 = new System.Windows.Forms.Label();
            this.txt_折扣 = new Frame.MyControls.LableLine();
            this.chk_是否允许欠款 = new System.Windows.Forms.CheckBox();
            this.chk_已停用 = new System.Windows.Forms.CheckBox();
            this.txt_所属区域 = new Common.MyComboBox();
            this.lb_默认顾客 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.btn_小资料 = new btn_SmallDoc();
            this.dgv_Main = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.btn_删除 = new DevComponents.DotNetBar.ButtonX();
            this.btn_新增 = new DevComponents.DotNetBar.ButtonX();
            this.btn_修改 = new DevComponents.DotNetBar.ButtonX();
            this.tabControl1 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel_顾客资料 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem_顾客 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel_附加信息 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem_附加信息 = new DevComponents.DotNetBar.TabItem(this.components);
            this.btn_顾客类型 = new DevComponents.DotNetBar.ButtonX();
            this.txt_分类 = new Frame.MyControls.LableLine();
            this.btn_分类 = new DevComponents.DotNetBar.ButtonX();
            this.lb_分类 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.dtp_生日 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.btn_生成拼音码 = new DevComponents.DotNetBar.ButtonX();
            this.cb_选定价格 = new Common.MyComboBox();
            this.售价 = new DevComponents.Editors.ComboItem();
            this.参考售价1 = new DevComponents.Editors.ComboItem();
            this.参考售价2 = new DevComponents.Editors.ComboItem();
            this.参考售价3 = new DevComponents.Editors.ComboItem();
            this.txt_传真 = new Frame.TextNumBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_联系电话2 = new Frame.TextNumBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txt_QQ = new Frame.TextNumBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txt_Email = new Frame.TextNumBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.cb_默认业务员 = new Common.MyComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.cb_默认付款方式 = new Common.MyComboBox();
            this.txt_联系人 = new Frame.TextNumBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txt_累计积分 = new Frame.TextNumBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txt_累计消费金额 = new Frame.TextNumBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txt_欠款限额 = new Frame.TextNumBox();
            this.label15 = new System.Windows.Forms.Label();
            this.chk_是否积分 = new System.Windows.Forms.CheckBox();
            this.dtp_开户日期 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.信息ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.信息 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txt_顾客名称 = new Frame.TextNumBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txt_预收款 = new Frame.TextNumBox();
            this.lb_预收款 = new System.Windows.Forms.Label();
            this.txt_期初预收额 = new Frame.TextNumBox();
            this.label6 = new System.Windows.Forms.Label();
            this.panel_Main.SuspendLayout();
            this.panel_Bottom.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // 顾客名称、拼音码、条码（lb_默认顾客 在名称后显示 ※）
            // 
            this.lb_顾客名称.Location = new System.Drawing.Point(8, 12);
            this.lb_顾客名称.Name = "lb_顾客名称";
            this.lb_顾客名称.Size = new System.Drawing.Size(80, 20);
            this.lb_顾客名称.Text = "顾客名称";
            this.lb_顾客名称.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabControlPanel_顾客资料.Controls.Add(this.lb_顾客名称);
            this.txt_顾客名称.Location = new System.Drawing.Point(92, 12);
            this.txt_顾客名称.Name = "txt_顾客名称";
            this.txt_顾客名称.Size = new System.Drawing.Size(150, 20);
            this.tabControlPanel_顾客资料.Controls.Add(this.txt_顾客名称);
            this.lb_默认顾客.Location = new System.Drawing.Point(244, 12);
            this.lb_默认顾客.Name = "lb_默认顾客";
            this.lb_默认顾客.Size = new System.Drawing.Size(16, 20);
            this.tabControlPanel_顾客资料.Controls.Add(this.lb_默认顾客);
            this.lb_拼音码.Location = new System.Drawing.Point(262, 12);
            this.lb_拼音码.Name = "lb_拼音码";
            this.lb_拼音码.Size = new System.Drawing.Size(80, 20);
            this.lb_拼音码.Text = "拼音码";
            this.lb_拼音码.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabControlPanel_顾客资料.Controls.Add(this.lb_拼音码);
            this.txt_拼音码.Location = new System.Drawing.Point(346, 12);
            this.txt_拼音码.Name = "txt_拼音码";
            this.txt_拼音码.Size = new System.Drawing.Size(100, 20);
            this.tabControlPanel_顾客资料.Controls.Add(this.txt_拼音码);
            this.btn_生成拼音码.Location = new System.Drawing.Point(448, 10);
            this.btn_生成拼音码.Name = "btn_生成拼音码";
            this.btn_生成拼音码.Size = new System.Drawing.Size(48, 24);
            this.btn_生成拼音码.Text = "生成";
            this.tabControlPanel_顾客资料.Controls.Add(this.btn_生成拼音码);
            this.lb_条码.Location = new System.Drawing.Point(516, 12);
            this.lb_条码.Name = "lb_条码";
            this.lb_条码.Size = new System.Drawing.Size(80, 20);
            this.lb_条码.Text = "条码";
            this.lb_条码.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabControlPanel_顾客资料.Controls.Add(this.lb_条码);
            this.txt_条码.Location = new System.Drawing.Point(600, 12);
            this.txt_条码.Name = "txt_条码";
            this.txt_条码.Size = new System.Drawing.Size(150, 20);
            this.tabControlPanel_顾客资料.Controls.Add(this.txt_条码);
            // 
            // 顾客类型（或选定价格）、折扣、分类
            // 
            this.lb_顾客类型.Location = new System.Drawing.Point(8, 42);
            this.lb_顾客类型.Name = "lb_顾客类型";
            this.lb_顾客类型.Size = new System.Drawing.Size(80, 20);
            this.lb_顾客类型.Text = "顾客类型";
            this.lb_顾客类型.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabControlPanel_顾客资料.Controls.Add(this.lb_顾客类型);
            this.cb_顾客类型.Location = new System.Drawing.Point(92, 42);
            this.cb_顾客类型.Name = "cb_顾客类型";
            this.cb_顾客类型.Size = new System.Drawing.Size(120, 20);
            this.cb_顾客类型.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tabControlPanel_顾客资料.Controls.Add(this.cb_顾客类型);
            this.btn_顾客类型.Location = new System.Drawing.Point(214, 40);
            this.btn_顾客类型.Name = "btn_顾客类型";
            this.btn_顾客类型.Size = new System.Drawing.Size(28, 24);
            this.btn_顾客类型.Text = "...";
            this.tabControlPanel_顾客资料.Controls.Add(this.btn_顾客类型);
            this.cb_选定价格.Location = new System.Drawing.Point(92, 42);
            this.cb_选定价格.Name = "cb_选定价格";
            this.cb_选定价格.Size = new System.Drawing.Size(150, 20);
            this.cb_选定价格.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tabControlPanel_顾客资料.Controls.Add(this.cb_选定价格);
            this.lb_折扣.Location = new System.Drawing.Point(262, 42);
            this.lb_折扣.Name = "lb_折扣";
            this.lb_折扣.Size = new System.Drawing.Size(80, 20);
            this.lb_折扣.Text = "折扣";
            this.lb_折扣.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabControlPanel_顾客资料.Controls.Add(this.lb_折扣);
            this.txt_折扣.Location = new System.Drawing.Point(346, 42);
            this.txt_折扣.Name = "txt_折扣";
            this.txt_折扣.Size = new System.Drawing.Size(150, 20);
            this.txt_折扣.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tabControlPanel_顾客资料.Controls.Add(this.txt_折扣);
            this.lb_分类.Location = new System.Drawing.Point(516, 42);
            this.lb_分类.Name = "lb_分类";
            this.lb_分类.Size = new System.Drawing.Size(80, 20);
            this.lb_分类.Text = "分类";
            this.lb_分类.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabControlPanel_顾客资料.Controls.Add(this.lb_分类);
            this.txt_分类.Location = new System.Drawing.Point(600, 42);
            this.txt_分类.Name = "txt_分类";
            this.txt_分类.Size = new System.Drawing.Size(120, 20);
            this.txt_分类.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tabControlPanel_顾客资料.Controls.Add(this.txt_分类);
            this.btn_分类.Location = new System.Drawing.Point(722, 40);
            this.btn_分类.Name = "btn_分类";
            this.btn_分类.Size = new System.Drawing.Size(28, 24);
            this.btn_分类.Text = "...";
            this.btn_分类.Click += new System.EventHandler(this.btn_分类_Click);
            this.tabControlPanel_顾客资料.Controls.Add(this.btn_分类);
            // 
            // 所属区域、证件号码、生日
            // 
            this.lb_所属区域.Location = new System.Drawing.Point(8, 72);
            this.lb_所属区域.Name = "lb_所属区域";
            this.lb_所属区域.Size = new System.Drawing.Size(80, 20);
            this.lb_所属区域.Text = "所属区域";
            this.lb_所属区域.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabControlPanel_顾客资料.Controls.Add(this.lb_所属区域);
            this.txt_所属区域.Location = new System.Drawing.Point(92, 72);
            this.txt_所属区域.Name = "txt_所属区域";
            this.txt_所属区域.Size = new System.Drawing.Size(120, 20);
            this.tabControlPanel_顾客资料.Controls.Add(this.txt_所属区域);
            this.btn_小资料.Location = new System.Drawing.Point(214, 70);
            this.btn_小资料.Name = "btn_小资料";
            this.btn_小资料.Size = new System.Drawing.Size(28, 24);
            this.tabControlPanel_顾客资料.Controls.Add(this.btn_小资料);
            this.lb_证件号码.Location = new System.Drawing.Point(262, 72);
            this.lb_证件号码.Name = "lb_证件号码";
            this.lb_证件号码.Size = new System.Drawing.Size(80, 20);
            this.lb_证件号码.Text = "证件号码";
            this.lb_证件号码.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabControlPanel_顾客资料.Controls.Add(this.lb_证件号码);
            this.txt_证件号码.Location = new System.Drawing.Point(346, 72);
            this.txt_证件号码.Name = "txt_证件号码";
            this.txt_证件号码.Size = new System.Drawing.Size(150, 20);
            this.tabControlPanel_顾客资料.Controls.Add(this.txt_证件号码);
            this.label5.Location = new System.Drawing.Point(516, 72);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(80, 20);
            this.label5.Text = "生日";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabControlPanel_顾客资料.Controls.Add(this.label5);
            this.dtp_生日.Location = new System.Drawing.Point(600, 72);
            this.dtp_生日.Name = "dtp_生日";
            this.dtp_生日.Size = new System.Drawing.Size(150, 20);
            this.dtp_生日.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.dtp_生日.CustomFormat = "yyyy-MM-dd";
            this.tabControlPanel_顾客资料.Controls.Add(this.dtp_生日);
            // 
            // 联系人、联系电话、联系电话2
            // 
            this.label9.Location = new System.Drawing.Point(8, 102);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(80, 20);
            this.label9.Text = "联系人";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabControlPanel_顾客资料.Controls.Add(this.label9);
            this.txt_联系人.Location = new System.Drawing.Point(92, 102);
            this.txt_联系人.Name = "txt_联系人";
            this.txt_联系人.Size = new System.Drawing.Size(150, 20);
            this.tabControlPanel_顾客资料.Controls.Add(this.txt_联系人);
            this.lb_联系电话.Location = new System.Drawing.Point(262, 102);
            this.lb_联系电话.Name = "lb_联系电话";
            this.lb_联系电话.Size = new System.Drawing.Size(80, 20);
            this.lb_联系电话.Text = "联系电话";
            this.lb_联系电话.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabControlPanel_顾客资料.Controls.Add(this.lb_联系电话);
            this.txt_联系电话.Location = new System.Drawing.Point(346, 102);
            this.txt_联系电话.Name = "txt_联系电话";
            this.txt_联系电话.Size = new System.Drawing.Size(150, 20);
            this.tabControlPanel_顾客资料.Controls.Add(this.txt_联系电话);
            this.label10.Location = new System.Drawing.Point(516, 102);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(80, 20);
            this.label10.Text = "联系电话2";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabControlPanel_顾客资料.Controls.Add(this.label10);
            this.txt_联系电话2.Location = new System.Drawing.Point(600, 102);
            this.txt_联系电话2.Name = "txt_联系电话2";
            this.txt_联系电话2.Size = new System.Drawing.Size(150, 20);
            this.tabControlPanel_顾客资料.Controls.Add(this.txt_联系电话2);
            // 
            // 传真、QQ、Email
            // 
            this.label1.Location = new System.Drawing.Point(8, 132);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 20);
            this.label1.Text = "传真";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabControlPanel_顾客资料.Controls.Add(this.label1);
            this.txt_传真.Location = new System.Drawing.Point(92, 132);
            this.txt_传真.Name = "txt_传真";
            this.txt_传真.Size = new System.Drawing.Size(150, 20);
            this.tabControlPanel_顾客资料.Controls.Add(this.txt_传真);
            this.label8.Location = new System.Drawing.Point(262, 132);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(80, 20);
            this.label8.Text = "QQ";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabControlPanel_顾客资料.Controls.Add(this.label8);
            this.txt_QQ.Location = new System.Drawing.Point(346, 132);
            this.txt_QQ.Name = "txt_QQ";
            this.txt_QQ.Size = new System.Drawing.Size(150, 20);
            this.tabControlPanel_顾客资料.Controls.Add(this.txt_QQ);
            this.label7.Location = new System.Drawing.Point(516, 132);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(80, 20);
            this.label7.Text = "Email";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabControlPanel_顾客资料.Controls.Add(this.label7);
            this.txt_Email.Location = new System.Drawing.Point(600, 132);
            this.txt_Email.Name = "txt_Email";
            this.txt_Email.Size = new System.Drawing.Size(150, 20);
            this.tabControlPanel_顾客资料.Controls.Add(this.txt_Email);
            // 
            // 顾客地址
            // 
            this.lb_顾客地址.Location = new System.Drawing.Point(8, 162);
            this.lb_顾客地址.Name = "lb_顾客地址";
            this.lb_顾客地址.Size = new System.Drawing.Size(80, 20);
            this.lb_顾客地址.Text = "顾客地址";
            this.lb_顾客地址.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabControlPanel_顾客资料.Controls.Add(this.lb_顾客地址);
            this.txt_顾客地址.Location = new System.Drawing.Point(92, 162);
            this.txt_顾客地址.Name = "txt_顾客地址";
            this.txt_顾客地址.Size = new System.Drawing.Size(658, 20);
            this.tabControlPanel_顾客资料.Controls.Add(this.txt_顾客地址);
            // 
            // 默认业务员、默认付款方式、开户日期
            // 
            this.label12.Location = new System.Drawing.Point(8, 192);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(80, 20);
            this.label12.Text = "默认业务员";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabControlPanel_顾客资料.Controls.Add(this.label12);
            this.cb_默认业务员.Location = new System.Drawing.Point(92, 192);
            this.cb_默认业务员.Name = "cb_默认业务员";
            this.cb_默认业务员.Size = new System.Drawing.Size(150, 20);
            this.cb_默认业务员.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tabControlPanel_顾客资料.Controls.Add(this.cb_默认业务员);
            this.label11.Location = new System.Drawing.Point(262, 192);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(80, 20);
            this.label11.Text = "默认付款方式";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabControlPanel_顾客资料.Controls.Add(this.label11);
            this.cb_默认付款方式.Location = new System.Drawing.Point(346, 192);
            this.cb_默认付款方式.Name = "cb_默认付款方式";
            this.cb_默认付款方式.Size = new System.Drawing.Size(150, 20);
            this.cb_默认付款方式.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tabControlPanel_顾客资料.Controls.Add(this.cb_默认付款方式);
            this.lb_开户日期.Location = new System.Drawing.Point(516, 192);
            this.lb_开户日期.Name = "lb_开户日期";
            this.lb_开户日期.Size = new System.Drawing.Size(80, 20);
            this.lb_开户日期.Text = "开户日期";
            this.lb_开户日期.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabControlPanel_顾客资料.Controls.Add(this.lb_开户日期);
            this.dtp_开户日期.Location = new System.Drawing.Point(600, 192);
            this.dtp_开户日期.Name = "dtp_开户日期";
            this.dtp_开户日期.Size = new System.Drawing.Size(150, 20);
            this.dtp_开户日期.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.dtp_开户日期.CustomFormat = "yyyy-MM-dd";
            this.tabControlPanel_顾客资料.Controls.Add(this.dtp_开户日期);
            // 
            // 金额：期初应收额、期初预收额、欠款限额
            // 
            this.lb_期初应收额.Location = new System.Drawing.Point(8, 228);
            this.lb_期初应收额.Name = "lb_期初应收额";
            this.lb_期初应收额.Size = new System.Drawing.Size(80, 20);
            this.lb_期初应收额.Text = "期初应收额";
            this.lb_期初应收额.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabControlPanel_顾客资料.Controls.Add(this.lb_期初应收额);
            this.txt_期初应收额.Location = new System.Drawing.Point(92, 228);
            this.txt_期初应收额.Name = "txt_期初应收额";
            this.txt_期初应收额.Size = new System.Drawing.Size(150, 20);
            this.txt_期初应收额.Text = "0";
            this.txt_期初应收额.ReadOnly = true;
            this.tabControlPanel_顾客资料.Controls.Add(this.txt_期初应收额);
            this.label6.Location = new System.Drawing.Point(262, 228);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(80, 20);
            this.label6.Text = "期初预收额";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabControlPanel_顾客资料.Controls.Add(this.label6);
            this.txt_期初预收额.Location = new System.Drawing.Point(346, 228);
            this.txt_期初预收额.Name = "txt_期初预收额";
            this.txt_期初预收额.Size = new System.Drawing.Size(150, 20);
            this.txt_期初预收额.Text = "0";
            this.txt_期初预收额.ReadOnly = true;
            this.tabControlPanel_顾客资料.Controls.Add(this.txt_期初预收额);
            this.label15.Location = new System.Drawing.Point(516, 228);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(80, 20);
            this.label15.Text = "欠款限额";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabControlPanel_顾客资料.Controls.Add(this.label15);
            this.txt_欠款限额.Location = new System.Drawing.Point(600, 228);
            this.txt_欠款限额.Name = "txt_欠款限额";
            this.txt_欠款限额.Size = new System.Drawing.Size(150, 20);
            this.txt_欠款限额.Text = "0";
            this.tabControlPanel_顾客资料.Controls.Add(this.txt_欠款限额);
            // 
            // 金额：应收额、预收款、累计消费金额
            // 
            this.lb_应收额.Location = new System.Drawing.Point(8, 258);
            this.lb_应收额.Name = "lb_应收额";
            this.lb_应收额.Size = new System.Drawing.Size(80, 20);
            this.lb_应收额.Text = "应收额";
            this.lb_应收额.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabControlPanel_顾客资料.Controls.Add(this.lb_应收额);
            this.txt_应收额.Location = new System.Drawing.Point(92, 258);
            this.txt_应收额.Name = "txt_应收额";
            this.txt_应收额.Size = new System.Drawing.Size(150, 20);
            this.txt_应收额.Text = "0";
            this.tabControlPanel_顾客资料.Controls.Add(this.txt_应收额);
            this.lb_预收款.Location = new System.Drawing.Point(262, 258);
            this.lb_预收款.Name = "lb_预收款";
            this.lb_预收款.Size = new System.Drawing.Size(80, 20);
            this.lb_预收款.Text = "预收款";
            this.lb_预收款.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabControlPanel_顾客资料.Controls.Add(this.lb_预收款);
            this.txt_预收款.Location = new System.Drawing.Point(346, 258);
            this.txt_预收款.Name = "txt_预收款";
            this.txt_预收款.Size = new System.Drawing.Size(150, 20);
            this.txt_预收款.Text = "0";
            this.tabControlPanel_顾客资料.Controls.Add(this.txt_预收款);
            this.label14.Location = new System.Drawing.Point(516, 258);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(80, 20);
            this.label14.Text = "累计消费金额";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabControlPanel_顾客资料.Controls.Add(this.label14);
            this.txt_累计消费金额.Location = new System.Drawing.Point(600, 258);
            this.txt_累计消费金额.Name = "txt_累计消费金额";
            this.txt_累计消费金额.Size = new System.Drawing.Size(150, 20);
            this.txt_累计消费金额.Text = "0";
            this.tabControlPanel_顾客资料.Controls.Add(this.txt_累计消费金额);
            // 
            // 积分、累计积分
            // 
            this.lb_积分.Location = new System.Drawing.Point(8, 288);
            this.lb_积分.Name = "lb_积分";
            this.lb_积分.Size = new System.Drawing.Size(80, 20);
            this.lb_积分.Text = "积分";
            this.lb_积分.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabControlPanel_顾客资料.Controls.Add(this.lb_积分);
            this.txt_积分.Location = new System.Drawing.Point(92, 288);
            this.txt_积分.Name = "txt_积分";
            this.txt_积分.Size = new System.Drawing.Size(150, 20);
            this.txt_积分.Text = "0";
            this.tabControlPanel_顾客资料.Controls.Add(this.txt_积分);
            this.label13.Location = new System.Drawing.Point(262, 288);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(80, 20);
            this.label13.Text = "累计积分";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabControlPanel_顾客资料.Controls.Add(this.label13);
            this.txt_累计积分.Location = new System.Drawing.Point(346, 288);
            this.txt_累计积分.Name = "txt_累计积分";
            this.txt_累计积分.Size = new System.Drawing.Size(150, 20);
            this.txt_累计积分.Text = "0";
            this.tabControlPanel_顾客资料.Controls.Add(this.txt_累计积分);
            // 
            // 顾客备注
            // 
            this.lb_顾客备注.Location = new System.Drawing.Point(8, 324);
            this.lb_顾客备注.Name = "lb_顾客备注";
            this.lb_顾客备注.Size = new System.Drawing.Size(80, 20);
            this.lb_顾客备注.Text = "顾客备注";
            this.lb_顾客备注.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabControlPanel_顾客资料.Controls.Add(this.lb_顾客备注);
            this.txt_顾客备注.Location = new System.Drawing.Point(92, 324);
            this.txt_顾客备注.Name = "txt_顾客备注";
            this.txt_顾客备注.Size = new System.Drawing.Size(658, 20);
            this.tabControlPanel_顾客资料.Controls.Add(this.txt_顾客备注);
            // 
            // 标志：是否允许欠款、已停用、是否积分
            // 
            this.chk_是否允许欠款.Location = new System.Drawing.Point(92, 354);
            this.chk_是否允许欠款.Name = "chk_是否允许欠款";
            this.chk_是否允许欠款.Size = new System.Drawing.Size(130, 22);
            this.chk_是否允许欠款.Text = "是否允许欠款";
            this.tabControlPanel_顾客资料.Controls.Add(this.chk_是否允许欠款);
            this.chk_已停用.Location = new System.Drawing.Point(232, 354);
            this.chk_已停用.Name = "chk_已停用";
            this.chk_已停用.Size = new System.Drawing.Size(100, 22);
            this.chk_已停用.Text = "已停用";
            this.tabControlPanel_顾客资料.Controls.Add(this.chk_已停用);
            this.chk_是否积分.Location = new System.Drawing.Point(342, 354);
            this.chk_是否积分.Name = "chk_是否积分";
            this.chk_是否积分.Size = new System.Drawing.Size(100, 22);
            this.chk_是否积分.Text = "是否积分";
            this.tabControlPanel_顾客资料.Controls.Add(this.chk_是否积分);
            // 
            // label2、label3、label4、label16：不在任何控件旁，文字不详，空着
            // 
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(0, 0);
            this.label2.Text = "";
            this.tabControlPanel_顾客资料.Controls.Add(this.label2);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(0, 0);
            this.label3.Text = "";
            this.tabControlPanel_顾客资料.Controls.Add(this.label3);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(0, 0);
            this.label4.Text = "";
            this.tabControlPanel_顾客资料.Controls.Add(this.label4);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(0, 0);
            this.label16.Text = "";
            this.tabControlPanel_顾客资料.Controls.Add(this.label16);
            // 
            // 售价 … 参考售价3
            // 
            this.售价.Text = "售价";
            this.参考售价1.Text = "参考售价1";
            this.参考售价2.Text = "参考售价2";
            this.参考售价3.Text = "参考售价3";
            this.cb_选定价格.Items.AddRange(new object[] { this.售价, this.参考售价1, this.参考售价2, this.参考售价3 });
            this.cb_顾客类型.SelectedIndexChanged += new System.EventHandler(this.cb_顾客类型_SelectedIndexChanged);
            this.txt_顾客名称.Leave += new System.EventHandler(this.txt_名称_Leave);
            this.txt_顾客名称.MaxLength = 50;
            this.txt_条码.MaxLength = 50;
            this.chk_是否积分.Visible = false;
            this.btn_小资料.Set_资料分类 = Common.Small_Class.所属区域;
            this.btn_小资料.Set_绑定MyComboBox = this.txt_所属区域;
            // 
            // 信息ID … 信息
            // 
            this.信息ID.DataPropertyName = "信息ID";
            this.信息ID.Name = "信息ID";
            this.信息ID.Visible = false;
            this.顾客ID.DataPropertyName = "顾客ID";
            this.顾客ID.Name = "顾客ID";
            this.顾客ID.Visible = false;
            this.名称.DataPropertyName = "名称";
            this.名称.HeaderText = "名称";
            this.名称.Name = "名称";
            this.名称.Width = 200;
            this.信息.DataPropertyName = "信息";
            this.信息.HeaderText = "信息";
            this.信息.Name = "信息";
            this.信息.Width = 400;
            // 
            // dgv_Main
            // 
            this.dgv_Main.AllowUserToAddRows = false;
            this.dgv_Main.AllowUserToDeleteRows = false;
            this.dgv_Main.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.信息ID, this.顾客ID, this.名称, this.信息 });
            this.dgv_Main.Location = new System.Drawing.Point(10, 10);
            this.dgv_Main.MultiSelect = false;
            this.dgv_Main.Name = "dgv_Main";
            this.dgv_Main.ReadOnly = true;
            this.dgv_Main.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Main.Size = new System.Drawing.Size(660, 410);
            // 
            // btn_新增、btn_修改、btn_删除
            // 
            this.btn_新增.Location = new System.Drawing.Point(680, 10);
            this.btn_新增.Name = "btn_新增";
            this.btn_新增.Size = new System.Drawing.Size(75, 26);
            this.btn_新增.Text = "新增";
            this.btn_新增.Click += new System.EventHandler(this.btn_新增_Click);
            this.btn_修改.Location = new System.Drawing.Point(680, 45);
            this.btn_修改.Name = "btn_修改";
            this.btn_修改.Size = new System.Drawing.Size(75, 26);
            this.btn_修改.Text = "修改";
            this.btn_修改.Click += new System.EventHandler(this.btn_修改_Click);
            this.btn_删除.Location = new System.Drawing.Point(680, 80);
            this.btn_删除.Name = "btn_删除";
            this.btn_删除.Size = new System.Drawing.Size(75, 26);
            this.btn_删除.Text = "删除";
            this.btn_删除.Click += new System.EventHandler(this.btn_删除_Click);
            // 
            // tabControlPanel_顾客资料、tabControlPanel_附加信息
            // 
            this.tabControlPanel_顾客资料.Name = "tabControlPanel_顾客资料";
            this.tabControlPanel_顾客资料.TabItem = this.tabItem_顾客;
            this.tabControlPanel_附加信息.Controls.Add(this.dgv_Main);
            this.tabControlPanel_附加信息.Controls.Add(this.btn_新增);
            this.tabControlPanel_附加信息.Controls.Add(this.btn_修改);
            this.tabControlPanel_附加信息.Controls.Add(this.btn_删除);
            this.tabControlPanel_附加信息.Name = "tabControlPanel_附加信息";
            this.tabControlPanel_附加信息.TabItem = this.tabItem_附加信息;
            this.tabItem_顾客.AttachedControl = this.tabControlPanel_顾客资料;
            this.tabItem_顾客.Name = "tabItem_顾客";
            this.tabItem_顾客.Text = "顾客资料";
            this.tabItem_附加信息.AttachedControl = this.tabControlPanel_附加信息;
            this.tabItem_附加信息.Name = "tabItem_附加信息";
            this.tabItem_附加信息.Text = "附加信息";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabControlPanel_顾客资料);
            this.tabControl1.Controls.Add(this.tabControlPanel_附加信息);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Tabs.Add(this.tabItem_顾客);
            this.tabControl1.Tabs.Add(this.tabItem_附加信息);
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.tabControl1);
            this.tabControl1.BringToFront();
            // 
            // lb_Msg
            // 
            this.lb_Msg.AutoSize = true;
            this.lb_Msg.Location = new System.Drawing.Point(4, 8);
            this.lb_Msg.Name = "lb_Msg";
            this.panel_Bottom.Controls.Add(this.lb_Msg);
            // 
            // btn_Ok
            // 
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // FrmD_InputCustomer
            // 
            this.ClientSize = new System.Drawing.Size(800, 540);
            this.Name = "FrmD_InputCustomer";
            this.Load += new System.EventHandler(this.FrmD_InputCustomer_Load);
            this.panel_Main.ResumeLayout(false);
            this.panel_Bottom.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
