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

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tab_Main = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabControlPanel3 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabControlPanel4 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem_采购入库 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabItem_销售出库 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabItem_调库 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabItem_订单 = new DevComponents.DotNetBar.TabItem(this.components);
            this.rb_正常销售 = new System.Windows.Forms.RadioButton();
            this.rb_赠品销售 = new System.Windows.Forms.RadioButton();
            this.lb_数量_入库 = new System.Windows.Forms.Label();
            this.txt_数量_入库 = new Frame.TextNumBox();
            this.lb_批号_入库 = new System.Windows.Forms.Label();
            this.txt_批号_入库 = new Frame.TextNumBox();
            this.lb_进价_入库 = new System.Windows.Forms.Label();
            this.txt_进价_入库 = new Frame.TextNumBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_数量_出库 = new Frame.TextNumBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_单价_出库 = new Frame.TextNumBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_数量_调库 = new Frame.TextNumBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_数量_订单 = new Frame.TextNumBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_价格_订单 = new Frame.TextNumBox();
            this.j_Gsp_原批发价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.j_Gsp_最新库存数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.j_Gsp_最新销售成本 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.j_Gsp_销售单价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.j_Gsp_IdNowLib = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.j_Gsp_NowLib = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.j_Gsp_原料数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.j_Gsp_销售库存 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SuspendLayout();
            this.j_Gsp_原批发价.Name = "原批发价";
            this.j_Gsp_最新库存数量.Name = "最新库存数量";
            this.j_Gsp_最新销售成本.Name = "最新销售成本";
            this.j_Gsp_销售单价.Name = "销售单价";
            this.j_Gsp_IdNowLib.Name = "IdNowLib";
            this.j_Gsp_NowLib.Name = "NowLib";
            this.j_Gsp_原料数量.Name = "原料数量";
            this.j_Gsp_销售库存.Name = "销售库存";
            // txt_数量_入库
            this.lb_数量_入库.Location = new System.Drawing.Point(12, 15);
            this.lb_数量_入库.Size = new System.Drawing.Size(40, 18);
            this.lb_数量_入库.Name = "lb_数量_入库";
            this.lb_数量_入库.Text = "数量";
            this.tabControlPanel1.Controls.Add(this.lb_数量_入库);
            this.txt_数量_入库.Location = new System.Drawing.Point(56, 12);
            this.txt_数量_入库.Size = new System.Drawing.Size(120, 22);
            this.txt_数量_入库.Name = "txt_数量_入库";
            this.txt_数量_入库.TextChanged += new System.EventHandler(this.txt_数量_入库_TextChanged);
            this.txt_数量_入库.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_数量_入库_KeyDown);
            this.tabControlPanel1.Controls.Add(this.txt_数量_入库);
            // txt_批号_入库
            this.lb_批号_入库.Location = new System.Drawing.Point(12, 43);
            this.lb_批号_入库.Size = new System.Drawing.Size(40, 18);
            this.lb_批号_入库.Name = "lb_批号_入库";
            this.lb_批号_入库.Text = "批号";
            this.tabControlPanel1.Controls.Add(this.lb_批号_入库);
            this.txt_批号_入库.Location = new System.Drawing.Point(56, 40);
            this.txt_批号_入库.Size = new System.Drawing.Size(120, 22);
            this.txt_批号_入库.Name = "txt_批号_入库";
            this.txt_批号_入库.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_批号_入库_KeyDown);
            this.tabControlPanel1.Controls.Add(this.txt_批号_入库);
            // txt_进价_入库
            this.lb_进价_入库.Location = new System.Drawing.Point(12, 71);
            this.lb_进价_入库.Size = new System.Drawing.Size(40, 18);
            this.lb_进价_入库.Name = "lb_进价_入库";
            this.lb_进价_入库.Text = "进价";
            this.tabControlPanel1.Controls.Add(this.lb_进价_入库);
            this.txt_进价_入库.Location = new System.Drawing.Point(56, 68);
            this.txt_进价_入库.Size = new System.Drawing.Size(120, 22);
            this.txt_进价_入库.Name = "txt_进价_入库";
            this.txt_进价_入库.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_进价_入库_KeyDown);
            this.tabControlPanel1.Controls.Add(this.txt_进价_入库);
            // txt_数量_出库
            this.label2.Location = new System.Drawing.Point(12, 15);
            this.label2.Size = new System.Drawing.Size(40, 18);
            this.label2.Name = "label2";
            this.label2.Text = "数量";
            this.tabControlPanel2.Controls.Add(this.label2);
            this.txt_数量_出库.Location = new System.Drawing.Point(56, 12);
            this.txt_数量_出库.Size = new System.Drawing.Size(120, 22);
            this.txt_数量_出库.Name = "txt_数量_出库";
            this.txt_数量_出库.TextChanged += new System.EventHandler(this.txt_数量_出库_TextChanged);
            this.txt_数量_出库.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_数量_出库_KeyDown);
            this.tabControlPanel2.Controls.Add(this.txt_数量_出库);
            // txt_单价_出库
            this.label1.Location = new System.Drawing.Point(12, 43);
            this.label1.Size = new System.Drawing.Size(40, 18);
            this.label1.Name = "label1";
            this.label1.Text = "单价";
            this.tabControlPanel2.Controls.Add(this.label1);
            this.txt_单价_出库.Location = new System.Drawing.Point(56, 40);
            this.txt_单价_出库.Size = new System.Drawing.Size(120, 22);
            this.txt_单价_出库.Name = "txt_单价_出库";
            this.txt_单价_出库.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_单价_出库_KeyDown);
            this.tabControlPanel2.Controls.Add(this.txt_单价_出库);
            // txt_数量_调库
            this.label3.Location = new System.Drawing.Point(12, 15);
            this.label3.Size = new System.Drawing.Size(40, 18);
            this.label3.Name = "label3";
            this.label3.Text = "数量";
            this.tabControlPanel3.Controls.Add(this.label3);
            this.txt_数量_调库.Location = new System.Drawing.Point(56, 12);
            this.txt_数量_调库.Size = new System.Drawing.Size(120, 22);
            this.txt_数量_调库.Name = "txt_数量_调库";
            this.txt_数量_调库.TextChanged += new System.EventHandler(this.txt_数量_调库_TextChanged);
            this.txt_数量_调库.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_数量_调库_KeyDown);
            this.tabControlPanel3.Controls.Add(this.txt_数量_调库);
            // txt_数量_订单
            this.label5.Location = new System.Drawing.Point(12, 15);
            this.label5.Size = new System.Drawing.Size(40, 18);
            this.label5.Name = "label5";
            this.label5.Text = "数量";
            this.tabControlPanel4.Controls.Add(this.label5);
            this.txt_数量_订单.Location = new System.Drawing.Point(56, 12);
            this.txt_数量_订单.Size = new System.Drawing.Size(120, 22);
            this.txt_数量_订单.Name = "txt_数量_订单";
            this.txt_数量_订单.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_数量_订单_KeyDown);
            this.tabControlPanel4.Controls.Add(this.txt_数量_订单);
            // txt_价格_订单
            this.label4.Location = new System.Drawing.Point(12, 43);
            this.label4.Size = new System.Drawing.Size(40, 18);
            this.label4.Name = "label4";
            this.label4.Text = "价格";
            this.tabControlPanel4.Controls.Add(this.label4);
            this.txt_价格_订单.Location = new System.Drawing.Point(56, 40);
            this.txt_价格_订单.Size = new System.Drawing.Size(120, 22);
            this.txt_价格_订单.Name = "txt_价格_订单";
            this.txt_价格_订单.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_价格_订单_KeyDown);
            this.tabControlPanel4.Controls.Add(this.txt_价格_订单);
            // rb_正常销售
            this.rb_正常销售.Checked = true;
            this.rb_正常销售.Location = new System.Drawing.Point(184, 12);
            this.rb_正常销售.Size = new System.Drawing.Size(90, 22);
            this.rb_正常销售.Name = "rb_正常销售";
            this.rb_正常销售.Text = "正常销售";
            this.rb_正常销售.CheckedChanged += new System.EventHandler(this.rb_正常销售_CheckedChanged);
            this.tabControlPanel2.Controls.Add(this.rb_正常销售);
            // rb_赠品销售
            this.rb_赠品销售.Location = new System.Drawing.Point(184, 40);
            this.rb_赠品销售.Size = new System.Drawing.Size(90, 22);
            this.rb_赠品销售.Name = "rb_赠品销售";
            this.rb_赠品销售.Text = "赠品销售";
            this.tabControlPanel2.Controls.Add(this.rb_赠品销售);
            // tab_Main
            this.tab_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tab_Main.Name = "tab_Main";
            this.panel_Main.Controls.Add(this.tab_Main);
            // tabItem_采购入库
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tab_Main.Controls.Add(this.tabControlPanel1);
            this.tabItem_采购入库.Name = "tabItem_采购入库";
            this.tabItem_采购入库.AttachedControl = this.tabControlPanel1;
            this.tabItem_采购入库.Text = "采购入库";
            this.tabItem_采购入库.Visible = false;
            this.tabControlPanel1.TabItem = this.tabItem_采购入库;
            this.tab_Main.Tabs.Add(this.tabItem_采购入库);
            // tabItem_销售出库
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tab_Main.Controls.Add(this.tabControlPanel2);
            this.tabItem_销售出库.Name = "tabItem_销售出库";
            this.tabItem_销售出库.AttachedControl = this.tabControlPanel2;
            this.tabItem_销售出库.Text = "销售出库";
            this.tabItem_销售出库.Visible = false;
            this.tabControlPanel2.TabItem = this.tabItem_销售出库;
            this.tab_Main.Tabs.Add(this.tabItem_销售出库);
            // tabItem_调库
            this.tabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel3.Name = "tabControlPanel3";
            this.tab_Main.Controls.Add(this.tabControlPanel3);
            this.tabItem_调库.Name = "tabItem_调库";
            this.tabItem_调库.AttachedControl = this.tabControlPanel3;
            this.tabItem_调库.Text = "调库";
            this.tabItem_调库.Visible = false;
            this.tabControlPanel3.TabItem = this.tabItem_调库;
            this.tab_Main.Tabs.Add(this.tabItem_调库);
            // tabItem_订单
            this.tabControlPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel4.Name = "tabControlPanel4";
            this.tab_Main.Controls.Add(this.tabControlPanel4);
            this.tabItem_订单.Name = "tabItem_订单";
            this.tabItem_订单.AttachedControl = this.tabControlPanel4;
            this.tabItem_订单.Text = "订单";
            this.tabItem_订单.Visible = false;
            this.tabControlPanel4.TabItem = this.tabItem_订单;
            this.tab_Main.Tabs.Add(this.tabItem_订单);
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // FrmD_批量添加商品
            this.AcceptButton = null;
            this.ClientSize = new System.Drawing.Size(440, 200);
            this.Name = "FrmD_批量添加商品";
            this.Text = "批量添加商品";
            this.Load += new System.EventHandler(this.FrmD_批量添加商品_Load);
            this.ResumeLayout(false);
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
        // 加工模板表格的列：Add_新行 按它们的 Name 写单元格
        private System.Windows.Forms.DataGridViewTextBoxColumn j_Gsp_原批发价;
        private System.Windows.Forms.DataGridViewTextBoxColumn j_Gsp_最新库存数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn j_Gsp_最新销售成本;
        private System.Windows.Forms.DataGridViewTextBoxColumn j_Gsp_销售单价;
        private System.Windows.Forms.DataGridViewTextBoxColumn j_Gsp_IdNowLib;
        private System.Windows.Forms.DataGridViewTextBoxColumn j_Gsp_NowLib;
        private System.Windows.Forms.DataGridViewTextBoxColumn j_Gsp_原料数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn j_Gsp_销售库存;
        #endregion
    }
}
