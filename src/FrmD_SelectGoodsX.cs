/*
 * Runs a goods-picking dialog with a goods grid, a stock grid, a category tree and a code box. The
 * constructor prepares the grids and the tree, and Load and Shown apply control state, column
 * settings and the saved selection mode. FormClosing writes the chosen mode back to global_Set, so
 * Shown focuses the tree on the next opening when tree mode was used. Callers must call set_窗口功能类型
 * before set_仓库ID or set_顾客ID, because only it creates the shared _rule that those two forward to.
 * set_仓库ID also caches the matching warehouse in _oLib.
 */
using System;
using System.Windows.Forms;
using Frame.Command;
using Frame;
using Parameters;

namespace Common

{
    public partial class FrmD_SelectGoodsX : FrmBaseDialog
    {
        public String _IniCode;
        public int _int_顾客ID;
        public int _int_仓库ID;
        public o_Goods _oGoods;
        public o_NowLib _oNowLib;

        /// <summary>
        /// Holds the name of the control treated as active, and starts as "dgv_Goods" in the
        /// constructor.
        /// </summary>
        private String _sNowControl;

        private bool _IsHave_低于进价销售权;
        private bool _IsHave_修改销售价权;
        private bool _IsHave_进价利润查看权;

        DevComponents.DotNetBar.Controls.DataGridViewX _Dgv_当前选中;



        private int _商品ID;

        private System.Windows.Forms.DataGridView _dgv_Main;




        /// <summary> 当前光标，用于判断是否允许刷新Dgv数据
        /// 
        /// </summary>
        private bool _Is_允许刷新Dgv数据;

        /// <summary>
        /// Stays null until set_窗口功能类型 runs, yet set_仓库ID and set_顾客ID dereference it without a
        /// check.
        /// </summary>
        private Rule_公共付款 _rule;

        /// <summary>
        /// Filled by set_仓库ID only when the rule holds a positive warehouse ID; otherwise it keeps
        /// its earlier value, which is null at first.
        /// </summary>
        private o_Lib _oLib;

        private KeyEnterNumber _KeyEnter_Num;

        private int _queryStyle;
        public decimal dec_折扣;

        /// <summary> 当店里的那助记码查询到冲突后  如果又需要按回车自动添加  可以将其设置为true 否则为False
        /// 
        /// </summary>
        public bool _IS清空商品ID为空;
        private string _strType;

        /// <summary>
        /// Kept as a field so FormClosing can close the image window along with the dialog.
        /// </summary>
        private FrmD_商品图片 _FrmD_商品图片;
        private BoiledEventHandler selectionHandler;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel_Cond;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Goods;
        private Frame.MyControls.LableLine txt_历史价;
        private GoodsTree Tree_Goods;
        private System.Windows.Forms.Panel panel_History;
        private System.Windows.Forms.Label lb_仓库;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_NowLib;
        private System.Windows.Forms.RadioButton rb_按分类树;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_编码;
        private System.Windows.Forms.RadioButton rb_按编码;
        private System.Windows.Forms.Panel panel_Dgv;
        private DevComponents.DotNetBar.PanelEx panel_Tree;
        private DevComponents.DotNetBar.PanelEx panel_NowLib;
        private DevComponents.DotNetBar.PanelEx panel_Goods;
        private System.Windows.Forms.CheckBox chk_批量添加商品;
        private System.Windows.Forms.Splitter splitter1;
        private DevComponents.DotNetBar.PanelEx panel_显示区域;
        private System.Windows.Forms.Label lb_进价;
        private System.Windows.Forms.Label lb_提示;
        private System.Windows.Forms.ContextMenuStrip Menu_商品菜单;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_修改商品信息;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_复制新增商品;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_显示商品图片;
        private DevComponents.DotNetBar.ButtonX btn_商品菜单;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_拆分商品;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_合并商品;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_查看数量;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_刷新商品分类树;
        private Frame.MyButton btn_设置;
        private Frame.MyControls.dgvToolButton dgvToolButton_采购查询;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 标识;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商家编码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品牌;
        private System.Windows.Forms.DataGridViewTextBoxColumn 总数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 虚拟库存数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 零售价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 参考售价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 参考价2;
        private System.Windows.Forms.DataGridViewTextBoxColumn 参考价3;
        private System.Windows.Forms.DataGridViewTextBoxColumn 特价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 普通限价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 最低限价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 拼音码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 条码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 分类;
        private System.Windows.Forms.DataGridViewTextBoxColumn 备注;
        private System.Windows.Forms.DataGridViewTextBoxColumn 库存ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 仓库ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 供应商ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 仓库名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 进价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 虚拟库存数量_库存;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位_1;
        private System.Windows.Forms.DataGridViewTextBoxColumn 批号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 供应商;
        private System.Windows.Forms.DataGridViewTextBoxColumn 有效期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 序列号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 入库日期;
        private System.Windows.Forms.Label label6;

        public FrmD_SelectGoodsX()

        {

            _IniCode = "";

            _sNowControl = "dgv_Goods";

            _KeyEnter_Num = KeyEnterNumber.Refresh;

            _IS清空商品ID为空 = true;

            _strType = "";

            // The designer controls exist only after InitializeComponent, so the grid settings and
            // the tree refresh below must come after it.
            InitializeComponent();

            // With automatic columns off, bound data shows only in the columns declared in the
            // designer; source fields without a matching column stay hidden.
            dgv_Goods.AutoGenerateColumns = false;

            dgv_NowLib.AutoGenerateColumns = false;

            _Refresh_商品树();

        }


        private void FrmD_SelectGoodsX_Load(object sender, EventArgs e)

        {

            dgvToolButton_采购查询.EnableCompactMode();

            Load_窗口控件状态设置();

            // This reads the query style where FrmD_设置查询方式 saves it. It is 0 when nothing has
            // been saved.
            _queryStyle = CommonX.LoadReg(Reg._Reg_数据操作方式, Reg._Reg_查询方式, Reg._Reg_查询方式_Item, 0);

        }


        private void FrmD_SelectGoodsX_Shown(object sender, EventArgs e)

        {

            // The mode is stored as the enum's name string, and FormClosing writes it, so a dialog
            // closed in tree mode opens next time with the tree focused. This runs in Shown
            // because a control can take focus only once the form is visible.
            if (global_Set.type_商品选择模式 == Type_商品选择方式.按商品树.ToString())

            {

                Tree_Goods.Focus();

            }


            // Unlike the selection mode, the price plan is compared as the decimal string of the
            // enum's integer value, so a setting that held the enum name would never match here.
            if (global_Set.is_售价方案 == ((int)Type_售价方案.会员售价方案).ToString())

            {

                GridData.SetHideColumn(dgv_Goods.Columns["品牌"], false);
                GridData.SetHideColumn(dgv_Goods.Columns["品名"], false);
                GridData.SetHideColumn(dgv_Goods.Columns["拼音码"], false);

                // The query tool button gets the same three column names; the else branch sets an
                // empty list instead.
                dgvToolButton_采购查询.NoShowColumns = "品牌,品名,拼音码";

            }

            else

            {

                dgvToolButton_采购查询.NoShowColumns = "";

            }

        }

        private void FrmD_SelectGoodsX_FormClosing(object sender, FormClosingEventArgs e)

        {



            // Any state other than the tree radio button being checked is saved as code mode, so
            // the stored value is always one of the two enum names.
            if (rb_按分类树.Checked)

            {


                global_Set.type_商品选择模式 = Type_商品选择方式.按商品树.ToString();





            }

            else

            {
                global_Set.type_商品选择模式 = Type_商品选择方式.按编码.ToString();
            }


            // Closing the image window here keeps it from outliving the dialog, and clearing the
            // field means a second closing pass skips it.
            if (_FrmD_商品图片 != null)

            {
                _FrmD_商品图片.Close();
                _FrmD_商品图片 = null;
            }




        }


        /// <summary> 窗口功能类型的设置  来源  售价方案  等等
        /// 
        /// </summary>
        /// <param name="IniType"></param>
        public void set_窗口功能类型(enum_选择商品类型 IniType)
        {

            // Only the first call creates the rule. Later calls with another IniType are ignored,
            // so the type stays fixed for the dialog's lifetime.
            if (_rule == null)

            {

                this._rule = new Rule_公共付款(IniType);

            }
        }

        public void set_仓库ID(int int_仓库ID)
        {
            _rule.set_仓库ID(int_仓库ID);

            // Reads the ID back from the rule rather than from the argument, so the lookup uses
            // whatever value the rule kept. A zero or negative ID skips the lookup and leaves
            // _oLib unchanged.
            if (_rule.int_仓库ID > 0)
            {
                _oLib = CommonFunction.Get_仓库(_rule.int_仓库ID.ToString());
            }
        }

        public void set_顾客ID(int int_顾客ID)
        {
            // Like set_仓库ID, this throws a NullReferenceException if set_窗口功能类型 has not run first.
            _rule.set_顾客ID(int_顾客ID);
        }
    }
}
