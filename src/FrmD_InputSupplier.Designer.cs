namespace Common
{
    partial class FrmD_InputSupplier
    {
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.lb_Msg = new System.Windows.Forms.Label();
            this.lb_名称 = new System.Windows.Forms.Label();
            this.lb_拼音码 = new System.Windows.Forms.Label();
            this.lb_地址 = new System.Windows.Forms.Label();
            this.lb_联系人 = new System.Windows.Forms.Label();
            this.lb_联系电话 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.lb_期初应付额 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.lb_应付额 = new System.Windows.Forms.Label();
            this.lb_预付款 = new System.Windows.Forms.Label();
            this.lb_供应商备注 = new System.Windows.Forms.Label();
            this.txt_名称 = new Frame.TextNumBox();
            this.txt_拼音码 = new Frame.TextNumBox();
            this.txt_地址 = new Frame.TextNumBox();
            this.txt_联系人 = new Frame.TextNumBox();
            this.txt_联系电话 = new Frame.TextNumBox();
            this.txt_联系电话2 = new Frame.TextNumBox();
            this.txt_税号 = new Frame.TextNumBox();
            this.txt_帐号 = new Frame.TextNumBox();
            this.txt_采购折扣 = new Frame.TextNumBox();
            this.txt_期初应付额 = new Frame.TextNumBox();
            this.txt_期初预付额 = new Frame.TextNumBox();
            this.txt_应付额 = new Frame.TextNumBox();
            this.txt_预付款 = new Frame.TextNumBox();
            this.txt_供应商备注 = new Frame.TextNumBox();
            this.txt_供应商分类 = new MyComboBox();
            this.cb_默认付款方式 = new MyComboBox();
            this.btn_小资料 = new btn_SmallDoc();
            this.btn_生成拼音码 = new DevComponents.DotNetBar.ButtonX();
            this.chk_已停用 = new System.Windows.Forms.CheckBox();
            this.chk_默认供应商 = new System.Windows.Forms.CheckBox();
            this.tabControl1 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel_供应商资料 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem_供应商资料 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel_附加信息 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem_附加信息 = new DevComponents.DotNetBar.TabItem(this.components);
            this.dgv_Main = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.信息ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.供应商ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.信息 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btn_新增 = new DevComponents.DotNetBar.ButtonX();
            this.btn_修改 = new DevComponents.DotNetBar.ButtonX();
            this.btn_删除 = new DevComponents.DotNetBar.ButtonX();
            this.panel_Main.SuspendLayout();
            this.panel_Bottom.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabControlPanel_供应商资料.SuspendLayout();
            this.tabControlPanel_附加信息.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_Ok
            // 
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Controls.Add(this.lb_Msg);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Text = "供应商档案";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.tabControl1);
            this.panel_Main.Controls.SetChildIndex(this.tabControl1, 0);
            // 
            // lb_Msg
            // 
            this.lb_Msg.AutoSize = true;
            this.lb_Msg.ForeColor = System.Drawing.Color.Red;
            this.lb_Msg.Location = new System.Drawing.Point(14, 15);
            this.lb_Msg.Name = "lb_Msg";
            this.lb_Msg.Text = "";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabControlPanel_供应商资料);
            this.tabControl1.Controls.Add(this.tabControlPanel_附加信息);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedTabIndex = 0;
            this.tabControl1.TabIndex = 0;
            this.tabControl1.Tabs.Add(this.tabItem_供应商资料);
            this.tabControl1.Tabs.Add(this.tabItem_附加信息);
            // 
            // tabControlPanel_供应商资料
            // 
            this.tabControlPanel_供应商资料.Controls.Add(this.lb_名称);
            this.tabControlPanel_供应商资料.Controls.Add(this.txt_名称);
            this.tabControlPanel_供应商资料.Controls.Add(this.lb_拼音码);
            this.tabControlPanel_供应商资料.Controls.Add(this.txt_拼音码);
            this.tabControlPanel_供应商资料.Controls.Add(this.lb_地址);
            this.tabControlPanel_供应商资料.Controls.Add(this.txt_地址);
            this.tabControlPanel_供应商资料.Controls.Add(this.lb_联系人);
            this.tabControlPanel_供应商资料.Controls.Add(this.txt_联系人);
            this.tabControlPanel_供应商资料.Controls.Add(this.lb_联系电话);
            this.tabControlPanel_供应商资料.Controls.Add(this.txt_联系电话);
            this.tabControlPanel_供应商资料.Controls.Add(this.label8);
            this.tabControlPanel_供应商资料.Controls.Add(this.txt_联系电话2);
            this.tabControlPanel_供应商资料.Controls.Add(this.label1);
            this.tabControlPanel_供应商资料.Controls.Add(this.txt_供应商分类);
            this.tabControlPanel_供应商资料.Controls.Add(this.label2);
            this.tabControlPanel_供应商资料.Controls.Add(this.txt_税号);
            this.tabControlPanel_供应商资料.Controls.Add(this.label3);
            this.tabControlPanel_供应商资料.Controls.Add(this.txt_帐号);
            this.tabControlPanel_供应商资料.Controls.Add(this.label7);
            this.tabControlPanel_供应商资料.Controls.Add(this.cb_默认付款方式);
            this.tabControlPanel_供应商资料.Controls.Add(this.label9);
            this.tabControlPanel_供应商资料.Controls.Add(this.txt_采购折扣);
            this.tabControlPanel_供应商资料.Controls.Add(this.lb_期初应付额);
            this.tabControlPanel_供应商资料.Controls.Add(this.txt_期初应付额);
            this.tabControlPanel_供应商资料.Controls.Add(this.label11);
            this.tabControlPanel_供应商资料.Controls.Add(this.txt_期初预付额);
            this.tabControlPanel_供应商资料.Controls.Add(this.lb_应付额);
            this.tabControlPanel_供应商资料.Controls.Add(this.txt_应付额);
            this.tabControlPanel_供应商资料.Controls.Add(this.lb_预付款);
            this.tabControlPanel_供应商资料.Controls.Add(this.txt_预付款);
            this.tabControlPanel_供应商资料.Controls.Add(this.lb_供应商备注);
            this.tabControlPanel_供应商资料.Controls.Add(this.txt_供应商备注);
            this.tabControlPanel_供应商资料.Controls.Add(this.btn_生成拼音码);
            this.tabControlPanel_供应商资料.Controls.Add(this.btn_小资料);
            this.tabControlPanel_供应商资料.Controls.Add(this.chk_已停用);
            this.tabControlPanel_供应商资料.Controls.Add(this.chk_默认供应商);
            this.tabControlPanel_供应商资料.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel_供应商资料.Name = "tabControlPanel_供应商资料";
            this.tabControlPanel_供应商资料.TabItem = this.tabItem_供应商资料;
            // 
            // tabItem_供应商资料
            // 
            this.tabItem_供应商资料.AttachedControl = this.tabControlPanel_供应商资料;
            this.tabItem_供应商资料.Name = "tabItem_供应商资料";
            this.tabItem_供应商资料.Text = "供应商资料";
            // 
            // lb_名称
            // 
            this.lb_名称.BackColor = System.Drawing.Color.Transparent;
            this.lb_名称.Location = new System.Drawing.Point(5, 16);
            this.lb_名称.Name = "lb_名称";
            this.lb_名称.Size = new System.Drawing.Size(80, 14);
            this.lb_名称.Text = "供应商名称:";
            this.lb_名称.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_名称
            // 
            this.txt_名称.allowDown = true;
            this.txt_名称.allowEnter = true;
            this.txt_名称.allowUp = true;
            this.txt_名称.Border.Class = "TextBoxBorder";
            this.txt_名称.DecimalPlaces = 0;
            this.txt_名称.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.任意输入;
            this.txt_名称.InputType = Frame.TextNumBox.enumInputType.Normal;
            this.txt_名称.Location = new System.Drawing.Point(90, 12);
            this.txt_名称.MaxLength = 100;
            this.txt_名称.Name = "txt_名称";
            this.txt_名称.Size = new System.Drawing.Size(200, 23);
            this.txt_名称.TabIndex = 0;
            // 
            // lb_拼音码
            // 
            this.lb_拼音码.BackColor = System.Drawing.Color.Transparent;
            this.lb_拼音码.Location = new System.Drawing.Point(295, 16);
            this.lb_拼音码.Name = "lb_拼音码";
            this.lb_拼音码.Size = new System.Drawing.Size(80, 14);
            this.lb_拼音码.Text = "拼音码:";
            this.lb_拼音码.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_拼音码
            // 
            this.txt_拼音码.allowDown = true;
            this.txt_拼音码.allowEnter = true;
            this.txt_拼音码.allowUp = true;
            this.txt_拼音码.Border.Class = "TextBoxBorder";
            this.txt_拼音码.DecimalPlaces = 0;
            this.txt_拼音码.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.任意输入;
            this.txt_拼音码.InputType = Frame.TextNumBox.enumInputType.Normal;
            this.txt_拼音码.Location = new System.Drawing.Point(380, 12);
            this.txt_拼音码.MaxLength = 50;
            this.txt_拼音码.Name = "txt_拼音码";
            this.txt_拼音码.Size = new System.Drawing.Size(130, 23);
            this.txt_拼音码.TabIndex = 1;
            // 
            // lb_地址
            // 
            this.lb_地址.BackColor = System.Drawing.Color.Transparent;
            this.lb_地址.Location = new System.Drawing.Point(5, 46);
            this.lb_地址.Name = "lb_地址";
            this.lb_地址.Size = new System.Drawing.Size(80, 14);
            this.lb_地址.Text = "地址:";
            this.lb_地址.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_地址
            // 
            this.txt_地址.allowDown = true;
            this.txt_地址.allowEnter = true;
            this.txt_地址.allowUp = true;
            this.txt_地址.Border.Class = "TextBoxBorder";
            this.txt_地址.DecimalPlaces = 0;
            this.txt_地址.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.任意输入;
            this.txt_地址.InputType = Frame.TextNumBox.enumInputType.Normal;
            this.txt_地址.Location = new System.Drawing.Point(90, 42);
            this.txt_地址.MaxLength = 100;
            this.txt_地址.Name = "txt_地址";
            this.txt_地址.Size = new System.Drawing.Size(490, 23);
            this.txt_地址.TabIndex = 2;
            // 
            // lb_联系人
            // 
            this.lb_联系人.BackColor = System.Drawing.Color.Transparent;
            this.lb_联系人.Location = new System.Drawing.Point(5, 76);
            this.lb_联系人.Name = "lb_联系人";
            this.lb_联系人.Size = new System.Drawing.Size(80, 14);
            this.lb_联系人.Text = "联系人:";
            this.lb_联系人.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_联系人
            // 
            this.txt_联系人.allowDown = true;
            this.txt_联系人.allowEnter = true;
            this.txt_联系人.allowUp = true;
            this.txt_联系人.Border.Class = "TextBoxBorder";
            this.txt_联系人.DecimalPlaces = 0;
            this.txt_联系人.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.任意输入;
            this.txt_联系人.InputType = Frame.TextNumBox.enumInputType.Normal;
            this.txt_联系人.Location = new System.Drawing.Point(90, 72);
            this.txt_联系人.MaxLength = 50;
            this.txt_联系人.Name = "txt_联系人";
            this.txt_联系人.Size = new System.Drawing.Size(200, 23);
            this.txt_联系人.TabIndex = 3;
            // 
            // lb_联系电话
            // 
            this.lb_联系电话.BackColor = System.Drawing.Color.Transparent;
            this.lb_联系电话.Location = new System.Drawing.Point(295, 76);
            this.lb_联系电话.Name = "lb_联系电话";
            this.lb_联系电话.Size = new System.Drawing.Size(80, 14);
            this.lb_联系电话.Text = "联系电话:";
            this.lb_联系电话.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_联系电话
            // 
            this.txt_联系电话.allowDown = true;
            this.txt_联系电话.allowEnter = true;
            this.txt_联系电话.allowUp = true;
            this.txt_联系电话.Border.Class = "TextBoxBorder";
            this.txt_联系电话.DecimalPlaces = 0;
            this.txt_联系电话.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.任意输入;
            this.txt_联系电话.InputType = Frame.TextNumBox.enumInputType.Normal;
            this.txt_联系电话.Location = new System.Drawing.Point(380, 72);
            this.txt_联系电话.MaxLength = 50;
            this.txt_联系电话.Name = "txt_联系电话";
            this.txt_联系电话.Size = new System.Drawing.Size(200, 23);
            this.txt_联系电话.TabIndex = 4;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Location = new System.Drawing.Point(5, 106);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(80, 14);
            this.label8.Text = "联系电话2:";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_联系电话2
            // 
            this.txt_联系电话2.allowDown = true;
            this.txt_联系电话2.allowEnter = true;
            this.txt_联系电话2.allowUp = true;
            this.txt_联系电话2.Border.Class = "TextBoxBorder";
            this.txt_联系电话2.DecimalPlaces = 0;
            this.txt_联系电话2.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.任意输入;
            this.txt_联系电话2.InputType = Frame.TextNumBox.enumInputType.Normal;
            this.txt_联系电话2.Location = new System.Drawing.Point(90, 102);
            this.txt_联系电话2.MaxLength = 50;
            this.txt_联系电话2.Name = "txt_联系电话2";
            this.txt_联系电话2.Size = new System.Drawing.Size(200, 23);
            this.txt_联系电话2.TabIndex = 5;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(295, 106);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 14);
            this.label1.Text = "供应商分类:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(5, 136);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(80, 14);
            this.label2.Text = "税号:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_税号
            // 
            this.txt_税号.allowDown = true;
            this.txt_税号.allowEnter = true;
            this.txt_税号.allowUp = true;
            this.txt_税号.Border.Class = "TextBoxBorder";
            this.txt_税号.DecimalPlaces = 0;
            this.txt_税号.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.任意输入;
            this.txt_税号.InputType = Frame.TextNumBox.enumInputType.Normal;
            this.txt_税号.Location = new System.Drawing.Point(90, 132);
            this.txt_税号.MaxLength = 50;
            this.txt_税号.Name = "txt_税号";
            this.txt_税号.Size = new System.Drawing.Size(200, 23);
            this.txt_税号.TabIndex = 7;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(295, 136);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(80, 14);
            this.label3.Text = "开户行帐号:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_帐号
            // 
            this.txt_帐号.allowDown = true;
            this.txt_帐号.allowEnter = true;
            this.txt_帐号.allowUp = true;
            this.txt_帐号.Border.Class = "TextBoxBorder";
            this.txt_帐号.DecimalPlaces = 0;
            this.txt_帐号.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.任意输入;
            this.txt_帐号.InputType = Frame.TextNumBox.enumInputType.Normal;
            this.txt_帐号.Location = new System.Drawing.Point(380, 132);
            this.txt_帐号.MaxLength = 50;
            this.txt_帐号.Name = "txt_帐号";
            this.txt_帐号.Size = new System.Drawing.Size(200, 23);
            this.txt_帐号.TabIndex = 8;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(5, 166);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(80, 14);
            this.label7.Text = "默认付款方式:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Location = new System.Drawing.Point(295, 166);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(80, 14);
            this.label9.Text = "采购折扣:";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_采购折扣
            // 
            this.txt_采购折扣.allowDown = true;
            this.txt_采购折扣.allowEnter = true;
            this.txt_采购折扣.allowUp = true;
            this.txt_采购折扣.Border.Class = "TextBoxBorder";
            this.txt_采购折扣.DecimalPlaces = 2;
            this.txt_采购折扣.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.数字控制;
            this.txt_采购折扣.InputType = Frame.TextNumBox.enumInputType.Decimal;
            this.txt_采购折扣.Location = new System.Drawing.Point(380, 162);
            this.txt_采购折扣.MaxLength = 10;
            this.txt_采购折扣.Name = "txt_采购折扣";
            this.txt_采购折扣.Size = new System.Drawing.Size(200, 23);
            this.txt_采购折扣.TabIndex = 10;
            // 
            // lb_期初应付额
            // 
            this.lb_期初应付额.BackColor = System.Drawing.Color.Transparent;
            this.lb_期初应付额.Location = new System.Drawing.Point(5, 196);
            this.lb_期初应付额.Name = "lb_期初应付额";
            this.lb_期初应付额.Size = new System.Drawing.Size(80, 14);
            this.lb_期初应付额.Text = "期初应付额:";
            this.lb_期初应付额.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_期初应付额
            // 
            this.txt_期初应付额.allowDown = true;
            this.txt_期初应付额.allowEnter = true;
            this.txt_期初应付额.allowUp = true;
            this.txt_期初应付额.Border.Class = "TextBoxBorder";
            this.txt_期初应付额.DecimalPlaces = 2;
            this.txt_期初应付额.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.数字控制;
            this.txt_期初应付额.InputType = Frame.TextNumBox.enumInputType.Decimal;
            this.txt_期初应付额.Location = new System.Drawing.Point(90, 192);
            this.txt_期初应付额.MaxLength = 18;
            this.txt_期初应付额.Name = "txt_期初应付额";
            this.txt_期初应付额.Size = new System.Drawing.Size(200, 23);
            this.txt_期初应付额.TabIndex = 11;
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Location = new System.Drawing.Point(295, 196);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(80, 14);
            this.label11.Text = "期初预付额:";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_期初预付额
            // 
            this.txt_期初预付额.allowDown = true;
            this.txt_期初预付额.allowEnter = true;
            this.txt_期初预付额.allowUp = true;
            this.txt_期初预付额.Border.Class = "TextBoxBorder";
            this.txt_期初预付额.DecimalPlaces = 2;
            this.txt_期初预付额.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.数字控制;
            this.txt_期初预付额.InputType = Frame.TextNumBox.enumInputType.Decimal;
            this.txt_期初预付额.Location = new System.Drawing.Point(380, 192);
            this.txt_期初预付额.MaxLength = 18;
            this.txt_期初预付额.Name = "txt_期初预付额";
            this.txt_期初预付额.Size = new System.Drawing.Size(200, 23);
            this.txt_期初预付额.TabIndex = 12;
            // 
            // lb_应付额
            // 
            this.lb_应付额.BackColor = System.Drawing.Color.Transparent;
            this.lb_应付额.Location = new System.Drawing.Point(5, 226);
            this.lb_应付额.Name = "lb_应付额";
            this.lb_应付额.Size = new System.Drawing.Size(80, 14);
            this.lb_应付额.Text = "应付额:";
            this.lb_应付额.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_应付额
            // 
            this.txt_应付额.allowDown = true;
            this.txt_应付额.allowEnter = true;
            this.txt_应付额.allowUp = true;
            this.txt_应付额.Border.Class = "TextBoxBorder";
            this.txt_应付额.DecimalPlaces = 2;
            this.txt_应付额.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.数字控制;
            this.txt_应付额.InputType = Frame.TextNumBox.enumInputType.Decimal;
            this.txt_应付额.Location = new System.Drawing.Point(90, 222);
            this.txt_应付额.MaxLength = 50;
            this.txt_应付额.Name = "txt_应付额";
            this.txt_应付额.Size = new System.Drawing.Size(200, 23);
            this.txt_应付额.TabIndex = 13;
            this.txt_应付额.ReadOnly = true;
            this.txt_应付额.TabStop = false;
            // 
            // lb_预付款
            // 
            this.lb_预付款.BackColor = System.Drawing.Color.Transparent;
            this.lb_预付款.Location = new System.Drawing.Point(295, 226);
            this.lb_预付款.Name = "lb_预付款";
            this.lb_预付款.Size = new System.Drawing.Size(80, 14);
            this.lb_预付款.Text = "预付款:";
            this.lb_预付款.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_预付款
            // 
            this.txt_预付款.allowDown = true;
            this.txt_预付款.allowEnter = true;
            this.txt_预付款.allowUp = true;
            this.txt_预付款.Border.Class = "TextBoxBorder";
            this.txt_预付款.DecimalPlaces = 2;
            this.txt_预付款.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.数字控制;
            this.txt_预付款.InputType = Frame.TextNumBox.enumInputType.Decimal;
            this.txt_预付款.Location = new System.Drawing.Point(380, 222);
            this.txt_预付款.MaxLength = 50;
            this.txt_预付款.Name = "txt_预付款";
            this.txt_预付款.Size = new System.Drawing.Size(200, 23);
            this.txt_预付款.TabIndex = 14;
            this.txt_预付款.ReadOnly = true;
            this.txt_预付款.TabStop = false;
            // 
            // lb_供应商备注
            // 
            this.lb_供应商备注.BackColor = System.Drawing.Color.Transparent;
            this.lb_供应商备注.Location = new System.Drawing.Point(5, 256);
            this.lb_供应商备注.Name = "lb_供应商备注";
            this.lb_供应商备注.Size = new System.Drawing.Size(80, 14);
            this.lb_供应商备注.Text = "备注:";
            this.lb_供应商备注.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_供应商备注
            // 
            this.txt_供应商备注.allowDown = true;
            this.txt_供应商备注.allowEnter = true;
            this.txt_供应商备注.allowUp = true;
            this.txt_供应商备注.Border.Class = "TextBoxBorder";
            this.txt_供应商备注.DecimalPlaces = 0;
            this.txt_供应商备注.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.任意输入;
            this.txt_供应商备注.InputType = Frame.TextNumBox.enumInputType.Normal;
            this.txt_供应商备注.Location = new System.Drawing.Point(90, 252);
            this.txt_供应商备注.MaxLength = 200;
            this.txt_供应商备注.Name = "txt_供应商备注";
            this.txt_供应商备注.Size = new System.Drawing.Size(490, 23);
            this.txt_供应商备注.TabIndex = 15;
            // 
            // txt_供应商分类
            // 
            this.txt_供应商分类.allowDown = true;
            this.txt_供应商分类.allowEnter = true;
            this.txt_供应商分类.allowUp = true;
            this.txt_供应商分类.ContentType = EnumContentType.SmallDoc;
            this.txt_供应商分类.Location = new System.Drawing.Point(380, 102);
            this.txt_供应商分类.Name = "txt_供应商分类";
            this.txt_供应商分类.Size = new System.Drawing.Size(170, 23);
            this.txt_供应商分类.TabIndex = 6;
            // 
            // btn_小资料
            // 
            this.btn_小资料.Location = new System.Drawing.Point(552, 102);
            this.btn_小资料.Name = "btn_小资料";
            this.btn_小资料.Set_资料分类 = Small_Class.供应商分类;
            this.btn_小资料.Set_绑定MyComboBox = this.txt_供应商分类;
            this.btn_小资料.Size = new System.Drawing.Size(28, 23);
            this.btn_小资料.TabStop = false;
            // 
            // cb_默认付款方式
            // 
            this.cb_默认付款方式.allowDown = true;
            this.cb_默认付款方式.allowEnter = true;
            this.cb_默认付款方式.allowUp = true;
            this.cb_默认付款方式.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_默认付款方式.Location = new System.Drawing.Point(90, 162);
            this.cb_默认付款方式.Name = "cb_默认付款方式";
            this.cb_默认付款方式.Size = new System.Drawing.Size(200, 23);
            this.cb_默认付款方式.TabIndex = 9;
            // 
            // btn_生成拼音码
            // 
            this.btn_生成拼音码.Location = new System.Drawing.Point(515, 11);
            this.btn_生成拼音码.Name = "btn_生成拼音码";
            this.btn_生成拼音码.Size = new System.Drawing.Size(65, 26);
            this.btn_生成拼音码.TabIndex = 20;
            this.btn_生成拼音码.Text = "生成";
            this.btn_生成拼音码.Click += new System.EventHandler(this.btn_生成拼音码_Click);
            this.btn_生成拼音码.TabStop = false;
            // 
            // chk_已停用
            // 
            this.chk_已停用.AutoSize = true;
            this.chk_已停用.BackColor = System.Drawing.Color.Transparent;
            this.chk_已停用.Location = new System.Drawing.Point(90, 284);
            this.chk_已停用.Name = "chk_已停用";
            this.chk_已停用.TabIndex = 16;
            this.chk_已停用.Text = "已停用";
            this.chk_已停用.UseVisualStyleBackColor = false;
            // 
            // chk_默认供应商
            // 
            this.chk_默认供应商.AutoSize = true;
            this.chk_默认供应商.BackColor = System.Drawing.Color.Transparent;
            this.chk_默认供应商.Location = new System.Drawing.Point(200, 284);
            this.chk_默认供应商.Name = "chk_默认供应商";
            this.chk_默认供应商.TabIndex = 17;
            this.chk_默认供应商.Text = "默认供应商";
            this.chk_默认供应商.UseVisualStyleBackColor = false;
            // 
            // tabControlPanel_附加信息
            // 
            this.tabControlPanel_附加信息.Controls.Add(this.dgv_Main);
            this.tabControlPanel_附加信息.Controls.Add(this.btn_新增);
            this.tabControlPanel_附加信息.Controls.Add(this.btn_修改);
            this.tabControlPanel_附加信息.Controls.Add(this.btn_删除);
            this.tabControlPanel_附加信息.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel_附加信息.Name = "tabControlPanel_附加信息";
            this.tabControlPanel_附加信息.TabItem = this.tabItem_附加信息;
            // 
            // tabItem_附加信息
            // 
            this.tabItem_附加信息.AttachedControl = this.tabControlPanel_附加信息;
            this.tabItem_附加信息.Name = "tabItem_附加信息";
            this.tabItem_附加信息.Text = "附加信息";
            // 
            // dgv_Main
            // 
            this.dgv_Main.AllowUserToAddRows = false;
            this.dgv_Main.AllowUserToDeleteRows = false;
            this.dgv_Main.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.信息ID,
            this.供应商ID,
            this.名称,
            this.信息});
            this.dgv_Main.Location = new System.Drawing.Point(8, 8);
            this.dgv_Main.MultiSelect = false;
            this.dgv_Main.Name = "dgv_Main";
            this.dgv_Main.ReadOnly = true;
            this.dgv_Main.RowHeadersVisible = false;
            this.dgv_Main.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Main.Size = new System.Drawing.Size(480, 290);
            this.dgv_Main.TabIndex = 0;
            // 
            // 信息ID
            // 
            this.信息ID.DataPropertyName = "信息ID";
            this.信息ID.HeaderText = "信息ID";
            this.信息ID.Name = "信息ID";
            this.信息ID.ReadOnly = true;
            this.信息ID.Visible = false;
            // 
            // 供应商ID
            // 
            this.供应商ID.DataPropertyName = "供应商ID";
            this.供应商ID.HeaderText = "供应商ID";
            this.供应商ID.Name = "供应商ID";
            this.供应商ID.ReadOnly = true;
            this.供应商ID.Visible = false;
            // 
            // 名称
            // 
            this.名称.DataPropertyName = "名称";
            this.名称.HeaderText = "名称";
            this.名称.Name = "名称";
            this.名称.ReadOnly = true;
            this.名称.Width = 150;
            // 
            // 信息
            // 
            this.信息.DataPropertyName = "信息";
            this.信息.HeaderText = "信息";
            this.信息.Name = "信息";
            this.信息.ReadOnly = true;
            this.信息.Width = 300;
            // 
            // btn_新增
            // 
            this.btn_新增.Location = new System.Drawing.Point(500, 8);
            this.btn_新增.Name = "btn_新增";
            this.btn_新增.Size = new System.Drawing.Size(80, 26);
            this.btn_新增.TabIndex = 1;
            this.btn_新增.Text = "新增";
            this.btn_新增.Click += new System.EventHandler(this.btn_新增_Click);
            // 
            // btn_修改
            // 
            this.btn_修改.Location = new System.Drawing.Point(500, 42);
            this.btn_修改.Name = "btn_修改";
            this.btn_修改.Size = new System.Drawing.Size(80, 26);
            this.btn_修改.TabIndex = 2;
            this.btn_修改.Text = "修改";
            this.btn_修改.Click += new System.EventHandler(this.btn_修改_Click);
            // 
            // btn_删除
            // 
            this.btn_删除.Location = new System.Drawing.Point(500, 76);
            this.btn_删除.Name = "btn_删除";
            this.btn_删除.Size = new System.Drawing.Size(80, 26);
            this.btn_删除.TabIndex = 3;
            this.btn_删除.Text = "删除";
            this.btn_删除.Click += new System.EventHandler(this.btn_删除_Click);
            // 
            // FrmD_InputSupplier
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 430);
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.KeyPreview = true;
            this.Name = "FrmD_InputSupplier";
            this.Text = "供应商管理";
            this.Load += new System.EventHandler(this.FrmD_InputSupplier_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).EndInit();
            this.tabControlPanel_附加信息.ResumeLayout(false);
            this.tabControlPanel_供应商资料.ResumeLayout(false);
            this.tabControlPanel_供应商资料.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_Bottom.PerformLayout();
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
