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
            // lb_顾客名称
            // 
            this.lb_顾客名称.Location = new System.Drawing.Point(10, 10);
            this.lb_顾客名称.Name = "lb_顾客名称";
            this.lb_顾客名称.Size = new System.Drawing.Size(80, 23);
            this.lb_顾客名称.Text = "lb_顾客名称";
            this.tabControlPanel_顾客资料.Controls.Add(this.lb_顾客名称);
            // 
            // lb_拼音码
            // 
            this.lb_拼音码.Location = new System.Drawing.Point(94, 10);
            this.lb_拼音码.Name = "lb_拼音码";
            this.lb_拼音码.Size = new System.Drawing.Size(80, 23);
            this.lb_拼音码.Text = "lb_拼音码";
            this.tabControlPanel_顾客资料.Controls.Add(this.lb_拼音码);
            // 
            // txt_拼音码
            // 
            this.txt_拼音码.Location = new System.Drawing.Point(178, 10);
            this.txt_拼音码.Name = "txt_拼音码";
            this.txt_拼音码.Size = new System.Drawing.Size(110, 23);
            this.tabControlPanel_顾客资料.Controls.Add(this.txt_拼音码);
            // 
            // lb_条码
            // 
            this.lb_条码.Location = new System.Drawing.Point(292, 10);
            this.lb_条码.Name = "lb_条码";
            this.lb_条码.Size = new System.Drawing.Size(80, 23);
            this.lb_条码.Text = "lb_条码";
            this.tabControlPanel_顾客资料.Controls.Add(this.lb_条码);
            // 
            // txt_条码
            // 
            this.txt_条码.Location = new System.Drawing.Point(376, 10);
            this.txt_条码.Name = "txt_条码";
            this.txt_条码.Size = new System.Drawing.Size(110, 23);
            this.tabControlPanel_顾客资料.Controls.Add(this.txt_条码);
            // 
            // lb_证件号码
            // 
            this.lb_证件号码.Location = new System.Drawing.Point(490, 10);
            this.lb_证件号码.Name = "lb_证件号码";
            this.lb_证件号码.Size = new System.Drawing.Size(80, 23);
            this.lb_证件号码.Text = "lb_证件号码";
            this.tabControlPanel_顾客资料.Controls.Add(this.lb_证件号码);
            // 
            // txt_证件号码
            // 
            this.txt_证件号码.Location = new System.Drawing.Point(574, 10);
            this.txt_证件号码.Name = "txt_证件号码";
            this.txt_证件号码.Size = new System.Drawing.Size(110, 23);
            this.tabControlPanel_顾客资料.Controls.Add(this.txt_证件号码);
            // 
            // lb_顾客类型
            // 
            this.lb_顾客类型.Location = new System.Drawing.Point(688, 10);
            this.lb_顾客类型.Name = "lb_顾客类型";
            this.lb_顾客类型.Size = new System.Drawing.Size(80, 23);
            this.lb_顾客类型.Text = "lb_顾客类型";
            this.tabControlPanel_顾客资料.Controls.Add(this.lb_顾客类型);
            // 
            // lb_积分
            // 
            this.lb_积分.Location = new System.Drawing.Point(10, 40);
            this.lb_积分.Name = "lb_积分";
            this.lb_积分.Size = new System.Drawing.Size(80, 23);
            this.lb_积分.Text = "lb_积分";
            this.tabControlPanel_顾客资料.Controls.Add(this.lb_积分);
            // 
            // txt_积分
            // 
            this.txt_积分.Location = new System.Drawing.Point(94, 40);
            this.txt_积分.Name = "txt_积分";
            this.txt_积分.Size = new System.Drawing.Size(110, 23);
            this.txt_积分.Text = "0";
            this.tabControlPanel_顾客资料.Controls.Add(this.txt_积分);
            // 
            // lb_应收额
            // 
            this.lb_应收额.Location = new System.Drawing.Point(208, 40);
            this.lb_应收额.Name = "lb_应收额";
            this.lb_应收额.Size = new System.Drawing.Size(80, 23);
            this.lb_应收额.Text = "lb_应收额";
            this.tabControlPanel_顾客资料.Controls.Add(this.lb_应收额);
            // 
            // txt_应收额
            // 
            this.txt_应收额.Location = new System.Drawing.Point(292, 40);
            this.txt_应收额.Name = "txt_应收额";
            this.txt_应收额.Size = new System.Drawing.Size(110, 23);
            this.txt_应收额.Text = "0";
            this.tabControlPanel_顾客资料.Controls.Add(this.txt_应收额);
            // 
            // lb_开户日期
            // 
            this.lb_开户日期.Location = new System.Drawing.Point(406, 40);
            this.lb_开户日期.Name = "lb_开户日期";
            this.lb_开户日期.Size = new System.Drawing.Size(80, 23);
            this.lb_开户日期.Text = "lb_开户日期";
            this.tabControlPanel_顾客资料.Controls.Add(this.lb_开户日期);
            // 
            // lb_联系电话
            // 
            this.lb_联系电话.Location = new System.Drawing.Point(490, 40);
            this.lb_联系电话.Name = "lb_联系电话";
            this.lb_联系电话.Size = new System.Drawing.Size(80, 23);
            this.lb_联系电话.Text = "lb_联系电话";
            this.tabControlPanel_顾客资料.Controls.Add(this.lb_联系电话);
            // 
            // txt_联系电话
            // 
            this.txt_联系电话.Location = new System.Drawing.Point(574, 40);
            this.txt_联系电话.Name = "txt_联系电话";
            this.txt_联系电话.Size = new System.Drawing.Size(110, 23);
            this.tabControlPanel_顾客资料.Controls.Add(this.txt_联系电话);
            // 
            // lb_顾客地址
            // 
            this.lb_顾客地址.Location = new System.Drawing.Point(688, 40);
            this.lb_顾客地址.Name = "lb_顾客地址";
            this.lb_顾客地址.Size = new System.Drawing.Size(80, 23);
            this.lb_顾客地址.Text = "lb_顾客地址";
            this.tabControlPanel_顾客资料.Controls.Add(this.lb_顾客地址);
            // 
            // txt_顾客地址
            // 
            this.txt_顾客地址.Location = new System.Drawing.Point(10, 70);
            this.txt_顾客地址.Name = "txt_顾客地址";
            this.txt_顾客地址.Size = new System.Drawing.Size(110, 23);
            this.tabControlPanel_顾客资料.Controls.Add(this.txt_顾客地址);
            // 
            // lb_顾客备注
            // 
            this.lb_顾客备注.Location = new System.Drawing.Point(124, 70);
            this.lb_顾客备注.Name = "lb_顾客备注";
            this.lb_顾客备注.Size = new System.Drawing.Size(80, 23);
            this.lb_顾客备注.Text = "lb_顾客备注";
            this.tabControlPanel_顾客资料.Controls.Add(this.lb_顾客备注);
            // 
            // txt_顾客备注
            // 
            this.txt_顾客备注.Location = new System.Drawing.Point(208, 70);
            this.txt_顾客备注.Name = "txt_顾客备注";
            this.txt_顾客备注.Size = new System.Drawing.Size(110, 23);
            this.tabControlPanel_顾客资料.Controls.Add(this.txt_顾客备注);
            // 
            // lb_所属区域
            // 
            this.lb_所属区域.Location = new System.Drawing.Point(322, 70);
            this.lb_所属区域.Name = "lb_所属区域";
            this.lb_所属区域.Size = new System.Drawing.Size(80, 23);
            this.lb_所属区域.Text = "lb_所属区域";
            this.tabControlPanel_顾客资料.Controls.Add(this.lb_所属区域);
            // 
            // txt_期初应收额
            // 
            this.txt_期初应收额.Location = new System.Drawing.Point(406, 70);
            this.txt_期初应收额.Name = "txt_期初应收额";
            this.txt_期初应收额.Size = new System.Drawing.Size(110, 23);
            this.txt_期初应收额.Text = "0";
            this.txt_期初应收额.ReadOnly = true;
            this.tabControlPanel_顾客资料.Controls.Add(this.txt_期初应收额);
            // 
            // lb_期初应收额
            // 
            this.lb_期初应收额.Location = new System.Drawing.Point(520, 70);
            this.lb_期初应收额.Name = "lb_期初应收额";
            this.lb_期初应收额.Size = new System.Drawing.Size(80, 23);
            this.lb_期初应收额.Text = "lb_期初应收额";
            this.tabControlPanel_顾客资料.Controls.Add(this.lb_期初应收额);
            // 
            // cb_顾客类型
            // 
            this.cb_顾客类型.Location = new System.Drawing.Point(604, 70);
            this.cb_顾客类型.Name = "cb_顾客类型";
            this.cb_顾客类型.Size = new System.Drawing.Size(110, 23);
            this.cb_顾客类型.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tabControlPanel_顾客资料.Controls.Add(this.cb_顾客类型);
            // 
            // lb_折扣
            // 
            this.lb_折扣.Location = new System.Drawing.Point(10, 100);
            this.lb_折扣.Name = "lb_折扣";
            this.lb_折扣.Size = new System.Drawing.Size(80, 23);
            this.lb_折扣.Text = "lb_折扣";
            this.tabControlPanel_顾客资料.Controls.Add(this.lb_折扣);
            // 
            // txt_折扣
            // 
            this.txt_折扣.Location = new System.Drawing.Point(94, 100);
            this.txt_折扣.Name = "txt_折扣";
            this.txt_折扣.Size = new System.Drawing.Size(110, 23);
            this.tabControlPanel_顾客资料.Controls.Add(this.txt_折扣);
            // 
            // chk_是否允许欠款
            // 
            this.chk_是否允许欠款.Location = new System.Drawing.Point(208, 100);
            this.chk_是否允许欠款.Name = "chk_是否允许欠款";
            this.chk_是否允许欠款.Size = new System.Drawing.Size(110, 23);
            this.chk_是否允许欠款.Text = "chk_是否允许欠款";
            this.tabControlPanel_顾客资料.Controls.Add(this.chk_是否允许欠款);
            // 
            // chk_已停用
            // 
            this.chk_已停用.Location = new System.Drawing.Point(322, 100);
            this.chk_已停用.Name = "chk_已停用";
            this.chk_已停用.Size = new System.Drawing.Size(110, 23);
            this.chk_已停用.Text = "chk_已停用";
            this.tabControlPanel_顾客资料.Controls.Add(this.chk_已停用);
            // 
            // txt_所属区域
            // 
            this.txt_所属区域.Location = new System.Drawing.Point(436, 100);
            this.txt_所属区域.Name = "txt_所属区域";
            this.txt_所属区域.Size = new System.Drawing.Size(110, 23);
            this.tabControlPanel_顾客资料.Controls.Add(this.txt_所属区域);
            // 
            // lb_默认顾客
            // 
            this.lb_默认顾客.Location = new System.Drawing.Point(550, 100);
            this.lb_默认顾客.Name = "lb_默认顾客";
            this.lb_默认顾客.Size = new System.Drawing.Size(80, 23);
            this.lb_默认顾客.Text = "lb_默认顾客";
            this.tabControlPanel_顾客资料.Controls.Add(this.lb_默认顾客);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(634, 100);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(80, 23);
            this.label3.Text = "label3";
            this.tabControlPanel_顾客资料.Controls.Add(this.label3);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(10, 130);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(80, 23);
            this.label2.Text = "label2";
            this.tabControlPanel_顾客资料.Controls.Add(this.label2);
            // 
            // btn_小资料
            // 
            this.btn_小资料.Location = new System.Drawing.Point(94, 130);
            this.btn_小资料.Name = "btn_小资料";
            this.btn_小资料.Size = new System.Drawing.Size(28, 23);
            this.tabControlPanel_顾客资料.Controls.Add(this.btn_小资料);
            // 
            // btn_顾客类型
            // 
            this.btn_顾客类型.Location = new System.Drawing.Point(126, 130);
            this.btn_顾客类型.Name = "btn_顾客类型";
            this.btn_顾客类型.Size = new System.Drawing.Size(60, 23);
            this.btn_顾客类型.Text = "btn_顾客类型";
            this.tabControlPanel_顾客资料.Controls.Add(this.btn_顾客类型);
            // 
            // txt_分类
            // 
            this.txt_分类.Location = new System.Drawing.Point(190, 130);
            this.txt_分类.Name = "txt_分类";
            this.txt_分类.Size = new System.Drawing.Size(110, 23);
            this.tabControlPanel_顾客资料.Controls.Add(this.txt_分类);
            // 
            // btn_分类
            // 
            this.btn_分类.Location = new System.Drawing.Point(304, 130);
            this.btn_分类.Name = "btn_分类";
            this.btn_分类.Size = new System.Drawing.Size(60, 23);
            this.btn_分类.Text = "btn_分类";
            this.tabControlPanel_顾客资料.Controls.Add(this.btn_分类);
            // 
            // lb_分类
            // 
            this.lb_分类.Location = new System.Drawing.Point(368, 130);
            this.lb_分类.Name = "lb_分类";
            this.lb_分类.Size = new System.Drawing.Size(80, 23);
            this.lb_分类.Text = "lb_分类";
            this.tabControlPanel_顾客资料.Controls.Add(this.lb_分类);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(452, 130);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(80, 23);
            this.label4.Text = "label4";
            this.tabControlPanel_顾客资料.Controls.Add(this.label4);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(536, 130);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(80, 23);
            this.label5.Text = "label5";
            this.tabControlPanel_顾客资料.Controls.Add(this.label5);
            // 
            // dtp_生日
            // 
            this.dtp_生日.Location = new System.Drawing.Point(620, 130);
            this.dtp_生日.Name = "dtp_生日";
            this.dtp_生日.Size = new System.Drawing.Size(110, 23);
            this.dtp_生日.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.dtp_生日.CustomFormat = "yyyy-MM-dd";
            this.tabControlPanel_顾客资料.Controls.Add(this.dtp_生日);
            // 
            // btn_生成拼音码
            // 
            this.btn_生成拼音码.Location = new System.Drawing.Point(10, 160);
            this.btn_生成拼音码.Name = "btn_生成拼音码";
            this.btn_生成拼音码.Size = new System.Drawing.Size(60, 23);
            this.btn_生成拼音码.Text = "btn_生成拼音码";
            this.tabControlPanel_顾客资料.Controls.Add(this.btn_生成拼音码);
            // 
            // cb_选定价格
            // 
            this.cb_选定价格.Location = new System.Drawing.Point(74, 160);
            this.cb_选定价格.Name = "cb_选定价格";
            this.cb_选定价格.Size = new System.Drawing.Size(110, 23);
            this.cb_选定价格.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tabControlPanel_顾客资料.Controls.Add(this.cb_选定价格);
            // 
            // txt_传真
            // 
            this.txt_传真.Location = new System.Drawing.Point(188, 160);
            this.txt_传真.Name = "txt_传真";
            this.txt_传真.Size = new System.Drawing.Size(110, 23);
            this.tabControlPanel_顾客资料.Controls.Add(this.txt_传真);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(302, 160);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 23);
            this.label1.Text = "label1";
            this.tabControlPanel_顾客资料.Controls.Add(this.label1);
            // 
            // txt_联系电话2
            // 
            this.txt_联系电话2.Location = new System.Drawing.Point(386, 160);
            this.txt_联系电话2.Name = "txt_联系电话2";
            this.txt_联系电话2.Size = new System.Drawing.Size(110, 23);
            this.tabControlPanel_顾客资料.Controls.Add(this.txt_联系电话2);
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(500, 160);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(80, 23);
            this.label10.Text = "label10";
            this.tabControlPanel_顾客资料.Controls.Add(this.label10);
            // 
            // txt_QQ
            // 
            this.txt_QQ.Location = new System.Drawing.Point(584, 160);
            this.txt_QQ.Name = "txt_QQ";
            this.txt_QQ.Size = new System.Drawing.Size(110, 23);
            this.tabControlPanel_顾客资料.Controls.Add(this.txt_QQ);
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(10, 190);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(80, 23);
            this.label8.Text = "label8";
            this.tabControlPanel_顾客资料.Controls.Add(this.label8);
            // 
            // txt_Email
            // 
            this.txt_Email.Location = new System.Drawing.Point(94, 190);
            this.txt_Email.Name = "txt_Email";
            this.txt_Email.Size = new System.Drawing.Size(110, 23);
            this.tabControlPanel_顾客资料.Controls.Add(this.txt_Email);
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(208, 190);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(80, 23);
            this.label7.Text = "label7";
            this.tabControlPanel_顾客资料.Controls.Add(this.label7);
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(292, 190);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(80, 23);
            this.label12.Text = "label12";
            this.tabControlPanel_顾客资料.Controls.Add(this.label12);
            // 
            // cb_默认业务员
            // 
            this.cb_默认业务员.Location = new System.Drawing.Point(376, 190);
            this.cb_默认业务员.Name = "cb_默认业务员";
            this.cb_默认业务员.Size = new System.Drawing.Size(110, 23);
            this.cb_默认业务员.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tabControlPanel_顾客资料.Controls.Add(this.cb_默认业务员);
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(490, 190);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(80, 23);
            this.label11.Text = "label11";
            this.tabControlPanel_顾客资料.Controls.Add(this.label11);
            // 
            // cb_默认付款方式
            // 
            this.cb_默认付款方式.Location = new System.Drawing.Point(574, 190);
            this.cb_默认付款方式.Name = "cb_默认付款方式";
            this.cb_默认付款方式.Size = new System.Drawing.Size(110, 23);
            this.cb_默认付款方式.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tabControlPanel_顾客资料.Controls.Add(this.cb_默认付款方式);
            // 
            // txt_联系人
            // 
            this.txt_联系人.Location = new System.Drawing.Point(10, 220);
            this.txt_联系人.Name = "txt_联系人";
            this.txt_联系人.Size = new System.Drawing.Size(110, 23);
            this.tabControlPanel_顾客资料.Controls.Add(this.txt_联系人);
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(124, 220);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(80, 23);
            this.label9.Text = "label9";
            this.tabControlPanel_顾客资料.Controls.Add(this.label9);
            // 
            // txt_累计积分
            // 
            this.txt_累计积分.Location = new System.Drawing.Point(208, 220);
            this.txt_累计积分.Name = "txt_累计积分";
            this.txt_累计积分.Size = new System.Drawing.Size(110, 23);
            this.txt_累计积分.Text = "0";
            this.tabControlPanel_顾客资料.Controls.Add(this.txt_累计积分);
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(322, 220);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(80, 23);
            this.label13.Text = "label13";
            this.tabControlPanel_顾客资料.Controls.Add(this.label13);
            // 
            // txt_累计消费金额
            // 
            this.txt_累计消费金额.Location = new System.Drawing.Point(406, 220);
            this.txt_累计消费金额.Name = "txt_累计消费金额";
            this.txt_累计消费金额.Size = new System.Drawing.Size(110, 23);
            this.txt_累计消费金额.Text = "0";
            this.tabControlPanel_顾客资料.Controls.Add(this.txt_累计消费金额);
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(520, 220);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(80, 23);
            this.label14.Text = "label14";
            this.tabControlPanel_顾客资料.Controls.Add(this.label14);
            // 
            // txt_欠款限额
            // 
            this.txt_欠款限额.Location = new System.Drawing.Point(604, 220);
            this.txt_欠款限额.Name = "txt_欠款限额";
            this.txt_欠款限额.Size = new System.Drawing.Size(110, 23);
            this.txt_欠款限额.Text = "0";
            this.tabControlPanel_顾客资料.Controls.Add(this.txt_欠款限额);
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(10, 250);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(80, 23);
            this.label15.Text = "label15";
            this.tabControlPanel_顾客资料.Controls.Add(this.label15);
            // 
            // chk_是否积分
            // 
            this.chk_是否积分.Location = new System.Drawing.Point(94, 250);
            this.chk_是否积分.Name = "chk_是否积分";
            this.chk_是否积分.Size = new System.Drawing.Size(110, 23);
            this.chk_是否积分.Text = "chk_是否积分";
            this.tabControlPanel_顾客资料.Controls.Add(this.chk_是否积分);
            // 
            // dtp_开户日期
            // 
            this.dtp_开户日期.Location = new System.Drawing.Point(208, 250);
            this.dtp_开户日期.Name = "dtp_开户日期";
            this.dtp_开户日期.Size = new System.Drawing.Size(110, 23);
            this.dtp_开户日期.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.dtp_开户日期.CustomFormat = "yyyy-MM-dd";
            this.tabControlPanel_顾客资料.Controls.Add(this.dtp_开户日期);
            // 
            // txt_顾客名称
            // 
            this.txt_顾客名称.Location = new System.Drawing.Point(322, 250);
            this.txt_顾客名称.Name = "txt_顾客名称";
            this.txt_顾客名称.Size = new System.Drawing.Size(110, 23);
            this.tabControlPanel_顾客资料.Controls.Add(this.txt_顾客名称);
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(436, 250);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(80, 23);
            this.label16.Text = "label16";
            this.tabControlPanel_顾客资料.Controls.Add(this.label16);
            // 
            // txt_预收款
            // 
            this.txt_预收款.Location = new System.Drawing.Point(520, 250);
            this.txt_预收款.Name = "txt_预收款";
            this.txt_预收款.Size = new System.Drawing.Size(110, 23);
            this.txt_预收款.Text = "0";
            this.tabControlPanel_顾客资料.Controls.Add(this.txt_预收款);
            // 
            // lb_预收款
            // 
            this.lb_预收款.Location = new System.Drawing.Point(634, 250);
            this.lb_预收款.Name = "lb_预收款";
            this.lb_预收款.Size = new System.Drawing.Size(80, 23);
            this.lb_预收款.Text = "lb_预收款";
            this.tabControlPanel_顾客资料.Controls.Add(this.lb_预收款);
            // 
            // txt_期初预收额
            // 
            this.txt_期初预收额.Location = new System.Drawing.Point(10, 280);
            this.txt_期初预收额.Name = "txt_期初预收额";
            this.txt_期初预收额.Size = new System.Drawing.Size(110, 23);
            this.txt_期初预收额.Text = "0";
            this.txt_期初预收额.ReadOnly = true;
            this.tabControlPanel_顾客资料.Controls.Add(this.txt_期初预收额);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(124, 280);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(80, 23);
            this.label6.Text = "label6";
            this.tabControlPanel_顾客资料.Controls.Add(this.label6);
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
            this.dgv_Main.Size = new System.Drawing.Size(660, 300);
            // 
            // btn_新增、btn_修改、btn_删除
            // 
            this.btn_新增.Location = new System.Drawing.Point(680, 10);
            this.btn_新增.Name = "btn_新增";
            this.btn_新增.Size = new System.Drawing.Size(75, 26);
            this.btn_新增.Text = "btn_新增";
            this.btn_新增.Click += new System.EventHandler(this.btn_新增_Click);
            this.btn_修改.Location = new System.Drawing.Point(680, 45);
            this.btn_修改.Name = "btn_修改";
            this.btn_修改.Size = new System.Drawing.Size(75, 26);
            this.btn_修改.Text = "btn_修改";
            this.btn_修改.Click += new System.EventHandler(this.btn_修改_Click);
            this.btn_删除.Location = new System.Drawing.Point(680, 80);
            this.btn_删除.Name = "btn_删除";
            this.btn_删除.Size = new System.Drawing.Size(75, 26);
            this.btn_删除.Text = "btn_删除";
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
            this.tabItem_顾客.Text = "tabItem_顾客";
            this.tabItem_附加信息.AttachedControl = this.tabControlPanel_附加信息;
            this.tabItem_附加信息.Name = "tabItem_附加信息";
            this.tabItem_附加信息.Text = "tabItem_附加信息";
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
