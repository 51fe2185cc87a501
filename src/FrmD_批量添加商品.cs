/*
 * Dialog that collects quantity and price for one chosen goods item before it is added to a
 * document grid supplied by the caller. The caller hands over the grid (and optionally a customer)
 * through Set_Dgv, and the operation type decides which single tab is shown and how its price box
 * is pre-filled on Load. On OK, a sales price check runs first, then field validation. Only when
 * both pass is the row added; otherwise the dialog stays open.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Frame.Class;
using Parameters;
using Frame;

namespace Common
{
    public partial class FrmD_批量添加商品 : FrmBaseDialog
    {
        /// <summary>
        /// Keeps a reference to the caller's grid so that rows added later go into it. The other
        /// overload also takes a customer.
        /// </summary>
        public void Set_Dgv(ref DataGridView dgv) 
        {
            this._dgv_Main = dgv;
        }

        #region Form
        public FrmD_批量添加商品()
        {
            InitializeComponent();

            // Defaults: no customer, purchase-inbound mode, and the flag set to true; callers can
            // change these before the form loads.
            this._sCustomerID = "";
            this._strType = en_操作类型.采购入库;
            this._IS清空商品ID为空 = true;

        }

        private void FrmD_批量添加商品_Load(object sender, EventArgs e)
        {
            // Read once at load; it decides whether the normal and gift sale radio buttons are
            // shown in sales mode.
            _IsHave_赠品销售权 = Parameters.biz_Right.os_NowOperatorRights.HaveRights(bs_权限类别.销售出库BOM模块, bs_权限.赠品销售);

            // Shrinks the tab control to 1x1, so only the visible tab's contents matter and no tab
            // strip is seen.
            this.tab_Main.Size = new Size(1, 1);

            this.Width = this.Width - this.txt_单价_出库.Width;
            // Every quantity box starts at 1, so OK with no edits adds one unit.
            this.txt_数量_出库.Text =  this.txt_数量_调库.Text = this.txt_数量_入库.Text = this.txt_数量_订单.Text = "1";
            this.do_初始化窗口显示();
        }

        public void Set_Dgv(ref DataGridView dgv,o_Customer oCustomer)
        {
            this._dgv_Main = dgv;
            this._oCustomer = oCustomer;
        }
        #endregion
 
#region 界面
        /// <summary>
        /// Shows only the tab that matches _strType and fills its price fields. A type outside
        /// every group listed here shows no tab.
        /// </summary>
        private void do_初始化窗口显示()
        {
            if (this._strType == en_操作类型.采购入库 || this._strType == en_操作类型.采购退货 || this._strType == en_操作类型.报溢 || this._strType == en_操作类型.报损)
            {
                // Returns, overflow and damage take the batch number from the current stock lot;
                // purchase inbound leaves it for entry.
                if (this._strType != en_操作类型.采购入库)
                {
                    this.txt_批号_入库.Text = this._oNowLib != null ? this._oNowLib.批号 : "";
                }

                if (this._strType == en_操作类型.采购入库)
                {
                    this.txt_进价_入库.Text = this._oGoods.进价.ToString("F");
                    // With price-input mode "3" and a positive discount, the cost is scaled, e.g.
                    // cost 10.00 × 0.9 gives 9.00.
                    if (Frame.global_Set.type_入库价格输入 == "3" && this.dec_折扣 > 0)
                    {
                        //采购差价
                        this.txt_进价_入库.Text = (this.dec_折扣 * Convert.ToDecimal(this.txt_进价_入库.Text)).ToString("F");
                    }
                }
                else if (this._oNowLib != null)
                {
                    //2014-12-26增加按照库存批次的成本价取
                    this.txt_进价_入库.Text = this._oNowLib.进价.ToString("F");
                }

                if (this._strType == en_操作类型.报损)
                {
                    this.lb_批号_入库.Visible = this.lb_进价_入库.Visible = this.txt_批号_入库.Visible = this.txt_进价_入库.Visible = false;
                }
                this.tabItem_采购入库.Visible = true;
                this.txt_数量_入库.Focus();

                // When cost editing is forbidden, this replaces any discounted value with the raw
                // goods cost and locks the box.
                if (this._strType == en_操作类型.采购入库 && Frame.global_Set.Is_入库窗口禁止修改成本价)
                {
                    this.txt_进价_入库.Text = this._oGoods.进价.ToString();
                    this.txt_进价_入库.Enabled = false;
                }
            }

            if (this._strType == en_操作类型.销售出库 || this._strType == en_操作类型.销售退货)
            {
                this.tabItem_销售出库.Visible = true;

                this.rb_正常销售.Visible = this.rb_赠品销售.Visible = this._IsHave_赠品销售权;

                string sGoodsID = this._oGoods != null ? this._oGoods.商品ID.ToString() : "";
                decimal oprice = 0;
                // Last price for this customer and item is used only when both IDs are known;
                // otherwise the retail price is used.
                if (this._sCustomerID != "" && sGoodsID != "")
                {
                    oprice = Get_LastIPrice(this._sCustomerID, sGoodsID);
                }
                else if (this._oGoods != null)
                {
                    oprice = this._oGoods.零售价;
                }
                // A price of zero or less leaves the box empty, so validation will ask for a price
                // unless it is a gift sale.
                this.txt_单价_出库.Text = oprice > 0 ? oprice.ToString("F") : "";

                if (this._IsHave_修改销售价权 == false)
                {
                    // Without the right to change the sales price, the suggested price is fixed
                    // and skipped when tabbing.
                    this.txt_单价_出库.ReadOnly = true;
                    this.txt_单价_出库.TabStop = false;
                }
                this.txt_数量_出库.Focus();
            }

            if (this._strType == en_操作类型.调库 || this._strType == en_操作类型.加工模板)
            {
                this.tabItem_调库.Visible = true;
                this.txt_数量_调库.Focus();
            }

            if (this._strType == en_操作类型.采购订单 || this._strType == en_操作类型.销售订单)
            {
                if (this._strType == en_操作类型.采购订单)
                {
                    this.txt_价格_订单.Text = this._oGoods.进价.ToString("F");
                }
                if (this._strType == en_操作类型.销售订单)
                {
                    // Same price lookup as sales outbound; the price fills both the outbound and
                    // the order price box.
                    string sGoodsID = this._oGoods != null ? this._oGoods.商品ID.ToString() : "";
                    decimal oprice = 0;
                    if (this._sCustomerID != "" && sGoodsID != "")
                    {
                        oprice = Get_LastIPrice(this._sCustomerID, sGoodsID);
                    }
                    else if (this._oGoods != null)
                    {
                        oprice = this._oGoods.零售价;
                    }
                    this.txt_单价_出库.Text = oprice > 0 ? oprice.ToString("F") : "";
                    this.txt_价格_订单.Text = oprice > 0 ? oprice.ToString("F") : "";
                }
                this.tabItem_订单.Visible = true;
                this.txt_数量_订单.Focus();
            }
        }
        #endregion

        #region 检查规则
        //检查是否录入正确!!
        bool checkValue_批量添加商品(en_操作类型 strType)
        {
            if (this._oGoods == null)
            {
                MessageBox.Show("请先选择商品!");
                return false;
            }
            // Error lines are gathered so that every problem shows in one message. Each failing
            // check moves focus, so the last failing box ends up focused.
            string strCells = "";

            if (this._strType == en_操作类型.采购入库 || this._strType == en_操作类型.采购退货 || this._strType == en_操作类型.报溢 || this._strType == en_操作类型.报损)
            {
                if (this._strType != en_操作类型.报损 && this.txt_进价_入库.Text == "")
                {
                    strCells = strCells + "进价不能为空! \r\n";
                    this.txt_进价_入库.Focus();
                }
                if (this.txt_数量_入库.Text == "")
                {
                    strCells = strCells + "数量不能为空! \r\n";
                    this.txt_数量_入库.Focus();
                }
            }

            if (strType == en_操作类型.销售出库 || strType == en_操作类型.销售退货)
            {
                if (this.txt_单价_出库.Text == "" && this.rb_赠品销售.Checked == false)
                {
                    strCells = strCells + "单价不能为空! \r\n";
                    this.txt_单价_出库.Focus();
                }
                if (this.txt_数量_出库.Text == "")
                {
                    strCells = strCells + "数量不能为空! \r\n";
                    this.txt_数量_出库.Focus();
                }

                //检查价格是否正常
                //小于进货价格报警
                if (_IsHave_低于进价销售权 == false && this._oNowLib != null && this.rb_赠品销售.Checked == false
                    && this.txt_单价_出库.Text != ""
                    && this._oNowLib.进价 > Convert.ToDecimal(this.txt_单价_出库.Text))
                {
                    // Blocked only for operators without the right to sell below cost, for example
                    // lot cost 8.00 and price 7.50.
                    strCells = strCells + "输入价格低于成本价格! \r\n";
                    this.txt_单价_出库.Focus();
                }

                // Applies only to sales outbound when negative stock is off both globally and for
                // the goods, e.g. stock 5.00 and quantity 6 gives "出库数量6.00大于当前库存量5.00!".
                if (strType == en_操作类型.销售出库 && Frame.global_Set.Allow产生负库存 == false && this._oGoods.允许负库存 < 1
                    && this._oNowLib != null && this.txt_数量_出库.Text != ""
                    && this._oNowLib.数量 < Convert.ToDecimal(this.txt_数量_出库.Text))
                {
                    strCells = strCells + "出库数量" + Convert.ToDecimal(this.txt_数量_出库.Text).ToString("F") + "大于当前库存量" + this._oNowLib.数量.ToString("F") + "! \r\n";
                    this.txt_数量_出库.Focus();
                }
            }

            if (strType == en_操作类型.加工模板 || strType == en_操作类型.调库)
            {
                if (this.txt_数量_调库.Text == "")
                {
                    strCells = strCells + "数量不能为空! \r\n";
                    this.txt_数量_调库.Focus();
                }
            }

            if (strCells != "")
            {
                MessageBox.Show("输入错误：\r\n" + strCells);
                return false;
            }
            else
                return true;
        }
        #endregion 

        /// <summary>
        /// The sales price check runs first; validation and adding the row follow only if it
        /// passes.
        /// </summary>
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            if (this.check_销售_检查价格())
            {
                if (checkValue_批量添加商品(this._strType))
                    addNewRow_批量添加商品(this._strType);
                else
                {
                    // Resetting DialogResult to None keeps the dialog open so the user can correct
                    // the input.
                    this.DialogResult = DialogResult.None;
                    return;
                }
            }
            else
            {
                this.DialogResult = DialogResult.None;
                return;
            }
        }
    }
}
