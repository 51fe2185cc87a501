namespace Common
{
    partial class FrmD_SelectGoodsX
    {
        private System.Windows.Forms.DataGridViewTextBoxColumn 调度价;

        #region Windows 窗体设计器生成的代码
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel_Cond = new System.Windows.Forms.Panel();
            this.rb_按编码 = new System.Windows.Forms.RadioButton();
            this.rb_按分类树 = new System.Windows.Forms.RadioButton();
            this.txt_编码 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btn_设置 = new Frame.MyButton();
            this.lb_仓库 = new System.Windows.Forms.Label();
            this.chk_批量添加商品 = new System.Windows.Forms.CheckBox();
            this.panel_Dgv = new System.Windows.Forms.Panel();
            this.panel_Tree = new DevComponents.DotNetBar.PanelEx();
            this.Tree_Goods = new Common.GoodsTree(this.components);
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.panel_Goods = new DevComponents.DotNetBar.PanelEx();
            this.dgv_Goods = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.panel_NowLib = new DevComponents.DotNetBar.PanelEx();
            this.dgv_NowLib = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.panel_History = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.txt_历史价 = new Frame.MyControls.LableLine(this.components);
            this.lb_提示 = new System.Windows.Forms.Label();
            this.panel_显示区域 = new DevComponents.DotNetBar.PanelEx();
            this.lb_进价 = new System.Windows.Forms.Label();
            this.btn_商品菜单 = new DevComponents.DotNetBar.ButtonX();
            this.dgvToolButton_采购查询 = new Frame.MyControls.dgvToolButton();
            this.Menu_商品菜单 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.MenuItem_复制新增商品 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_修改商品信息 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_显示商品图片 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_拆分商品 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_合并商品 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_查看数量 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_刷新商品分类树 = new System.Windows.Forms.ToolStripMenuItem();
            this.商品ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.标识 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商家编码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.规格 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品牌 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.总数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.虚拟库存数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单位 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.零售价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.参考售价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.参考价2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.参考价3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.特价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.普通限价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.最低限价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.拼音码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.条码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.分类 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.库存ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.仓库ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.供应商ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.仓库名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.进价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.虚拟库存数量_库存 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单位_1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.批号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.供应商 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.有效期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.序列号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.入库日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.调度价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Goods)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_NowLib)).BeginInit();
            this.panel_Main.SuspendLayout();
            this.panel_Cond.SuspendLayout();
            this.panel_Dgv.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.panel_Dgv);
            this.panel_Main.Controls.Add(this.panel_Cond);
            this.panel_Main.Controls.SetChildIndex(this.panel_Cond, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel_Dgv, 0);
            // 
            // panel_Cond
            // 
            this.panel_Cond.Controls.Add(this.rb_按编码);
            this.panel_Cond.Controls.Add(this.rb_按分类树);
            this.panel_Cond.Controls.Add(this.txt_编码);
            this.panel_Cond.Controls.Add(this.btn_设置);
            this.panel_Cond.Controls.Add(this.lb_仓库);
            this.panel_Cond.Controls.Add(this.chk_批量添加商品);
            this.panel_Cond.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Cond.Name = "panel_Cond";
            this.panel_Cond.Size = new System.Drawing.Size(900, 34);
            // 
            // rb_按编码
            // 
            this.rb_按编码.Checked = true;
            this.rb_按编码.Location = new System.Drawing.Point(8, 7);
            this.rb_按编码.Name = "rb_按编码";
            this.rb_按编码.Size = new System.Drawing.Size(100, 20);
            this.rb_按编码.TabStop = true;
            this.rb_按编码.Text = "按编码";
            // 
            // rb_按分类树
            // 
            this.rb_按分类树.Location = new System.Drawing.Point(330, 7);
            this.rb_按分类树.Name = "rb_按分类树";
            this.rb_按分类树.Size = new System.Drawing.Size(90, 20);
            this.rb_按分类树.Text = "按分类树";
            this.rb_按分类树.CheckedChanged += new System.EventHandler(this.rb_按分类树_CheckedChanged);
            // 
            // txt_编码
            // 
            this.txt_编码.Location = new System.Drawing.Point(110, 6);
            this.txt_编码.MaxLength = 50;
            this.txt_编码.Name = "txt_编码";
            this.txt_编码.Size = new System.Drawing.Size(180, 21);
            this.txt_编码.TabIndex = 0;
            this.txt_编码.TextChanged += new System.EventHandler(this.txt_编码_TextChanged);
            this.txt_编码.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_编码_KeyDown);
            // 
            // btn_设置
            // 
            this.btn_设置.Location = new System.Drawing.Point(292, 5);
            this.btn_设置.Name = "btn_设置";
            this.btn_设置.Size = new System.Drawing.Size(34, 23);
            this.btn_设置.Text = "设置";
            this.btn_设置.Click += new System.EventHandler(this.btn_设置_Click);
            // 
            // lb_仓库
            // 
            this.lb_仓库.Location = new System.Drawing.Point(430, 9);
            this.lb_仓库.Name = "lb_仓库";
            this.lb_仓库.Size = new System.Drawing.Size(250, 18);
            this.lb_仓库.Text = "";
            // 
            // chk_批量添加商品
            // 
            this.chk_批量添加商品.Location = new System.Drawing.Point(690, 7);
            this.chk_批量添加商品.Name = "chk_批量添加商品";
            this.chk_批量添加商品.Size = new System.Drawing.Size(110, 20);
            this.chk_批量添加商品.Text = "批量添加商品";
            this.chk_批量添加商品.CheckedChanged += new System.EventHandler(this.chk_批量添加商品_CheckedChanged);
            // 
            // panel_Dgv
            // 
            this.panel_Dgv.Controls.Add(this.panel_Goods);
            this.panel_Dgv.Controls.Add(this.splitter1);
            this.panel_Dgv.Controls.Add(this.panel_Tree);
            this.panel_Dgv.Controls.Add(this.panel_NowLib);
            this.panel_Dgv.Controls.Add(this.panel_History);
            this.panel_Dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Dgv.Name = "panel_Dgv";
            // 
            // panel_Tree
            // 
            this.panel_Tree.Controls.Add(this.Tree_Goods);
            this.panel_Tree.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel_Tree.Name = "panel_Tree";
            this.panel_Tree.Size = new System.Drawing.Size(180, 300);
            // 
            // Tree_Goods
            // 
            this.Tree_Goods.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Tree_Goods.HideSelection = false;
            this.Tree_Goods.Name = "Tree_Goods";
            this.Tree_Goods.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.Tree_Goods_AfterSelect);
            this.Tree_Goods.Enter += new System.EventHandler(this.Tree_Goods_Enter);
            this.Tree_Goods.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Tree_Goods_KeyDown);
            // 
            // splitter1
            // 
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Left;
            this.splitter1.Name = "splitter1";
            // 
            // panel_Goods
            // 
            this.panel_Goods.Controls.Add(this.dgv_Goods);
            this.panel_Goods.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Goods.Name = "panel_Goods";
            // 
            // dgv_Goods
            // 
            this.dgv_Goods.AllowUserToAddRows = false;
            this.dgv_Goods.AllowUserToDeleteRows = false;
            this.dgv_Goods.AllowUserToResizeRows = false;
            this.dgv_Goods.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_Goods.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.商品ID,
            this.标识,
            this.商家编码,
            this.品名,
            this.规格,
            this.品牌,
            this.总数量,
            this.虚拟库存数量,
            this.单位,
            this.零售价,
            this.参考售价,
            this.参考价2,
            this.参考价3,
            this.特价,
            this.普通限价,
            this.最低限价,
            this.拼音码,
            this.条码,
            this.分类,
            this.备注});
            this.dgv_Goods.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_Goods.MultiSelect = false;
            this.dgv_Goods.Name = "dgv_Goods";
            this.dgv_Goods.ReadOnly = true;
            this.dgv_Goods.RowHeadersWidth = 30;
            this.dgv_Goods.RowTemplate.Height = 23;
            this.dgv_Goods.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // 商品ID
            // 
            this.商品ID.DataPropertyName = "商品ID";
            this.商品ID.HeaderText = "商品ID";
            this.商品ID.Name = "商品ID";
            this.商品ID.Visible = false;
            // 
            // 标识
            // 
            this.标识.DataPropertyName = "标识";
            this.标识.HeaderText = "标识";
            this.标识.Name = "标识";
            this.标识.Visible = false;
            // 
            // 商家编码
            // 
            this.商家编码.DataPropertyName = "商家编码";
            this.商家编码.HeaderText = "编码";
            this.商家编码.Name = "商家编码";
            // 
            // 品名
            // 
            this.品名.DataPropertyName = "品名";
            this.品名.HeaderText = "品名";
            this.品名.Name = "品名";
            // 
            // 规格
            // 
            this.规格.DataPropertyName = "规格";
            this.规格.HeaderText = "规格";
            this.规格.Name = "规格";
            // 
            // 品牌
            // 
            this.品牌.DataPropertyName = "品牌";
            this.品牌.HeaderText = "品牌";
            this.品牌.Name = "品牌";
            // 
            // 总数量
            // 
            this.总数量.DataPropertyName = "总数量";
            this.总数量.HeaderText = "库存";
            this.总数量.Name = "总数量";
            // 
            // 虚拟库存数量
            // 
            this.虚拟库存数量.DataPropertyName = "虚拟库存数量";
            this.虚拟库存数量.HeaderText = "虚拟库存";
            this.虚拟库存数量.Name = "虚拟库存数量";
            // 
            // 单位
            // 
            this.单位.DataPropertyName = "单位";
            this.单位.HeaderText = "单位";
            this.单位.Name = "单位";
            // 
            // 零售价
            // 
            this.零售价.DataPropertyName = "零售价";
            this.零售价.HeaderText = "零售价";
            this.零售价.Name = "零售价";
            // 
            // 参考售价
            // 
            this.参考售价.DataPropertyName = "参考售价";
            this.参考售价.HeaderText = "参考售价";
            this.参考售价.Name = "参考售价";
            // 
            // 参考价2
            // 
            this.参考价2.DataPropertyName = "参考售价2";
            this.参考价2.HeaderText = "参考价2";
            this.参考价2.Name = "参考价2";
            this.参考价2.Visible = false;
            // 
            // 参考价3
            // 
            this.参考价3.DataPropertyName = "参考售价3";
            this.参考价3.HeaderText = "参考价3";
            this.参考价3.Name = "参考价3";
            this.参考价3.Visible = false;
            // 
            // 特价
            // 
            this.特价.DataPropertyName = "特价";
            this.特价.HeaderText = "特价";
            this.特价.Name = "特价";
            this.特价.Visible = false;
            // 
            // 普通限价
            // 
            this.普通限价.DataPropertyName = "普通限价";
            this.普通限价.HeaderText = "普通限价";
            this.普通限价.Name = "普通限价";
            this.普通限价.Visible = false;
            // 
            // 最低限价
            // 
            this.最低限价.DataPropertyName = "最低限价";
            this.最低限价.HeaderText = "最低限价";
            this.最低限价.Name = "最低限价";
            this.最低限价.Visible = false;
            // 
            // 拼音码
            // 
            this.拼音码.DataPropertyName = "拼音码";
            this.拼音码.HeaderText = "拼音码";
            this.拼音码.Name = "拼音码";
            // 
            // 条码
            // 
            this.条码.DataPropertyName = "条码";
            this.条码.HeaderText = "条码";
            this.条码.Name = "条码";
            // 
            // 分类
            // 
            this.分类.DataPropertyName = "分类";
            this.分类.HeaderText = "分类";
            this.分类.Name = "分类";
            this.分类.Visible = false;
            // 
            // 备注
            // 
            this.备注.DataPropertyName = "备注";
            this.备注.HeaderText = "备注";
            this.备注.Name = "备注";
            this.dgv_Goods.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_Goods_CellMouseDown);
            this.dgv_Goods.SelectionChanged += new System.EventHandler(this.dgv_Goods_SelectionChanged);
            this.dgv_Goods.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Goods_CellDoubleClick);
            this.dgv_Goods.CurrentCellChanged += new System.EventHandler(this.dgv_Goods_CurrentCellChanged);
            this.dgv_Goods.Enter += new System.EventHandler(this.dgv_Goods_Enter);
            this.dgv_Goods.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dgv_Goods_Scroll);
            // 
            // panel_NowLib
            // 
            this.panel_NowLib.Controls.Add(this.dgv_NowLib);
            this.panel_NowLib.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_NowLib.Name = "panel_NowLib";
            this.panel_NowLib.Size = new System.Drawing.Size(900, 150);
            // 
            // dgv_NowLib
            // 
            this.dgv_NowLib.AllowUserToAddRows = false;
            this.dgv_NowLib.AllowUserToDeleteRows = false;
            this.dgv_NowLib.AllowUserToResizeRows = false;
            this.dgv_NowLib.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_NowLib.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.库存ID,
            this.仓库ID,
            this.供应商ID,
            this.仓库名称,
            this.进价,
            this.数量,
            this.虚拟库存数量_库存,
            this.单位_1,
            this.批号,
            this.供应商,
            this.有效期,
            this.序列号,
            this.入库日期,
            this.调度价});
            this.dgv_NowLib.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_NowLib.MultiSelect = false;
            this.dgv_NowLib.Name = "dgv_NowLib";
            this.dgv_NowLib.ReadOnly = true;
            this.dgv_NowLib.RowHeadersWidth = 30;
            this.dgv_NowLib.RowTemplate.Height = 23;
            this.dgv_NowLib.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // 库存ID
            // 
            this.库存ID.DataPropertyName = "库存ID";
            this.库存ID.HeaderText = "库存ID";
            this.库存ID.Name = "库存ID";
            this.库存ID.Visible = false;
            // 
            // 仓库ID
            // 
            this.仓库ID.DataPropertyName = "仓库ID";
            this.仓库ID.HeaderText = "仓库ID";
            this.仓库ID.Name = "仓库ID";
            this.仓库ID.Visible = false;
            // 
            // 供应商ID
            // 
            this.供应商ID.DataPropertyName = "供应商ID";
            this.供应商ID.HeaderText = "供应商ID";
            this.供应商ID.Name = "供应商ID";
            this.供应商ID.Visible = false;
            // 
            // 仓库名称
            // 
            this.仓库名称.DataPropertyName = "仓库名称";
            this.仓库名称.HeaderText = "仓库";
            this.仓库名称.Name = "仓库名称";
            // 
            // 进价
            // 
            this.进价.DataPropertyName = "进价";
            this.进价.HeaderText = "进价";
            this.进价.Name = "进价";
            // 
            // 数量
            // 
            this.数量.DataPropertyName = "数量";
            this.数量.HeaderText = "数量";
            this.数量.Name = "数量";
            // 
            // 虚拟库存数量_库存
            // 
            this.虚拟库存数量_库存.DataPropertyName = "虚拟库存数量";
            this.虚拟库存数量_库存.HeaderText = "虚拟库存";
            this.虚拟库存数量_库存.Name = "虚拟库存数量_库存";
            // 
            // 单位_1
            // 
            this.单位_1.DataPropertyName = "单位";
            this.单位_1.HeaderText = "单位";
            this.单位_1.Name = "单位_1";
            // 
            // 批号
            // 
            this.批号.DataPropertyName = "批号";
            this.批号.HeaderText = "批号";
            this.批号.Name = "批号";
            // 
            // 供应商
            // 
            this.供应商.DataPropertyName = "供应商";
            this.供应商.HeaderText = "供应商";
            this.供应商.Name = "供应商";
            // 
            // 有效期
            // 
            this.有效期.DataPropertyName = "有效期";
            this.有效期.HeaderText = "有效期";
            this.有效期.Name = "有效期";
            // 
            // 序列号
            // 
            this.序列号.DataPropertyName = "序列号";
            this.序列号.HeaderText = "序列号";
            this.序列号.Name = "序列号";
            this.序列号.Visible = false;
            // 
            // 入库日期
            // 
            this.入库日期.DataPropertyName = "入库日期";
            this.入库日期.HeaderText = "入库日期";
            this.入库日期.Name = "入库日期";
            // 
            // 调度价
            // 
            this.调度价.DataPropertyName = "进价";
            this.调度价.HeaderText = "调度价";
            this.调度价.Name = "调度价";
            this.dgv_NowLib.Enter += new System.EventHandler(this.dgv_NowLib_Enter);
            this.dgv_NowLib.SelectionChanged += new System.EventHandler(this.dgv_NowLib_SelectionChanged);
            this.dgv_NowLib.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgv_NowLib_RowPostPaint);
            // 
            // panel_History
            // 
            this.panel_History.Controls.Add(this.label6);
            this.panel_History.Controls.Add(this.txt_历史价);
            this.panel_History.Controls.Add(this.lb_提示);
            this.panel_History.Controls.Add(this.panel_显示区域);
            this.panel_History.Controls.Add(this.btn_商品菜单);
            this.panel_History.Controls.Add(this.dgvToolButton_采购查询);
            this.panel_History.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_History.Name = "panel_History";
            this.panel_History.Size = new System.Drawing.Size(900, 26);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(4, 6);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(50, 16);
            this.label6.Text = "历史价：";
            // 
            // txt_历史价
            // 
            this.txt_历史价.Location = new System.Drawing.Point(56, 4);
            this.txt_历史价.Name = "txt_历史价";
            this.txt_历史价.Size = new System.Drawing.Size(120, 18);
            // 
            // lb_提示
            // 
            this.lb_提示.Location = new System.Drawing.Point(190, 6);
            this.lb_提示.Name = "lb_提示";
            this.lb_提示.Size = new System.Drawing.Size(160, 16);
            this.lb_提示.Text = "空格键：显示/隐藏进价";
            // 
            // panel_显示区域
            // 
            this.panel_显示区域.Controls.Add(this.lb_进价);
            this.panel_显示区域.Location = new System.Drawing.Point(360, 2);
            this.panel_显示区域.Name = "panel_显示区域";
            this.panel_显示区域.Size = new System.Drawing.Size(160, 22);
            this.panel_显示区域.Visible = false;
            // 
            // lb_进价
            // 
            this.lb_进价.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lb_进价.Name = "lb_进价";
            // 
            // btn_商品菜单
            // 
            this.btn_商品菜单.Location = new System.Drawing.Point(760, 1);
            this.btn_商品菜单.Name = "btn_商品菜单";
            this.btn_商品菜单.Size = new System.Drawing.Size(80, 24);
            this.btn_商品菜单.Text = "商品菜单";
            this.btn_商品菜单.Click += new System.EventHandler(this.btn_商品菜单_Click);
            // 
            // dgvToolButton_采购查询
            // 
            this.dgvToolButton_采购查询.DataGridView = this.dgv_Goods;
            this.dgvToolButton_采购查询.Location = new System.Drawing.Point(845, 1);
            this.dgvToolButton_采购查询.Name = "dgvToolButton_采购查询";
            this.dgvToolButton_采购查询.Size = new System.Drawing.Size(24, 24);
            // 
            // Menu_商品菜单
            // 
            this.Menu_商品菜单.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItem_复制新增商品,
            this.MenuItem_修改商品信息,
            this.MenuItem_显示商品图片,
            this.MenuItem_拆分商品,
            this.MenuItem_合并商品,
            this.MenuItem_查看数量,
            this.MenuItem_刷新商品分类树});
            this.Menu_商品菜单.Name = "Menu_商品菜单";
            // 
            // MenuItem_复制新增商品
            // 
            this.MenuItem_复制新增商品.Name = "MenuItem_复制新增商品";
            this.MenuItem_复制新增商品.Text = "复制新增商品";
            this.MenuItem_复制新增商品.Click += new System.EventHandler(this.MenuItem_复制新增商品_Click);
            // 
            // MenuItem_修改商品信息
            // 
            this.MenuItem_修改商品信息.Name = "MenuItem_修改商品信息";
            this.MenuItem_修改商品信息.Text = "修改商品信息";
            this.MenuItem_修改商品信息.Click += new System.EventHandler(this.MenuItem_修改商品信息_Click);
            // 
            // MenuItem_显示商品图片
            // 
            this.MenuItem_显示商品图片.Name = "MenuItem_显示商品图片";
            this.MenuItem_显示商品图片.Text = "显示商品图片";
            this.MenuItem_显示商品图片.Click += new System.EventHandler(this.MenuItem_显示商品图片_Click);
            // 
            // MenuItem_拆分商品
            // 
            this.MenuItem_拆分商品.Name = "MenuItem_拆分商品";
            this.MenuItem_拆分商品.Text = "拆分商品";
            this.MenuItem_拆分商品.Click += new System.EventHandler(this.MenuItem_拆分商品_Click);
            // 
            // MenuItem_合并商品
            // 
            this.MenuItem_合并商品.Name = "MenuItem_合并商品";
            this.MenuItem_合并商品.Text = "合并商品";
            this.MenuItem_合并商品.Click += new System.EventHandler(this.MenuItem_合并商品_Click);
            // 
            // MenuItem_查看数量
            // 
            this.MenuItem_查看数量.Name = "MenuItem_查看数量";
            this.MenuItem_查看数量.Text = "查看数量";
            this.MenuItem_查看数量.Click += new System.EventHandler(this.MenuItem_查看数量_Click);
            // 
            // MenuItem_刷新商品分类树
            // 
            this.MenuItem_刷新商品分类树.Name = "MenuItem_刷新商品分类树";
            this.MenuItem_刷新商品分类树.Text = "刷新商品分类树";
            this.MenuItem_刷新商品分类树.Click += new System.EventHandler(this.刷新商品分类树ToolStripMenuItem_Click);
            // 
            // btn_Ok
            // 
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // FrmD_SelectGoodsX
            // 
            this.AcceptButton = null;
            this.CancelButton = null;
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.Name = "FrmD_SelectGoodsX";
            this.Text = "选择商品";
            this.lb_Caption.Text = "选择商品";
            this.Load += new System.EventHandler(this.FrmD_SelectGoodsX_Load);
            this.Shown += new System.EventHandler(this.FrmD_SelectGoodsX_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmD_SelectGoodsX_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Goods)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_NowLib)).EndInit();
            this.panel_Cond.ResumeLayout(false);
            this.panel_Dgv.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
