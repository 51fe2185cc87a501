/*
 * A dialog for changing the cost price of one goods item. The caller sets _oGoods and optionally
 * _进价 before showing it, and Load fills the item label and the old price from them. The OK handler
 * validates the new price, asks for confirmation, builds a price-change record and passes it to
 * Adjust_CostPrice. The dialog closes with OK only when that call returns an empty message.
 */
using System;
using System.Windows.Forms;
using Frame;

namespace Common
{
    public partial class FrmD_成本调价 : Frame.FrmBaseDialog
    {
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX3;
        private TextNumBox txt_调后价格;
        private TextNumBox txt_调前价格;
        private TextNumBox txt_备注;
        private DevComponents.DotNetBar.LabelX lb_商品信息;

        /// <summary>
        /// Must be assigned before the form loads, because Load and the OK handler read its fields.
        /// </summary>
        public Parameters.o_Goods _oGoods;
        public string _进价;

        private void txt_备注_KeyDown(Object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // AcceptButton is null, so Enter in the remark box reaches OK only through this,
                // with the same checks.
                btn_Ok.PerformClick();
            }
        }

        public FrmD_成本调价()
        {
            InitializeComponent();

            
            // Gives the old price a blank default, so Load shows an empty box unless the caller
            // assigns it after construction.
            if (_进价 == null) _进价 = "";
        }

        //--------------------------------------------------------------------------------
        private void FrmD_成本调价_Load(object sender, EventArgs e)
        {


            lb_商品信息.Text = "" + _oGoods.品名 + "" + _oGoods.规格;
            txt_调前价格.Text = _进价;
            txt_调后价格.Focus();
        }


        //--------------------------------------------------------------------------------
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            if (txt_调后价格.Text.Trim() == "")
            {
                MessageBox.Show("调后价格不能为空");
                txt_调后价格.Focus();
                return;
            }

            // Compares the values parsed from both boxes rather than their text.
            if (DataType.strToDecimal(txt_调后价格.Text) == DataType.strToDecimal(txt_调前价格.Text))
            {
                MessageBox.Show("调价价格相同");
                txt_调后价格.Focus();
                return;
            }


            if (MessageBox.Show("确定要将成本调为" + txt_调后价格.Text.Trim() + "吗?", "操作提示",
                  MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                return;


            Parameters.o_PriceChange oPriceChange = new Parameters.o_PriceChange();


            oPriceChange.商品ID = _oGoods.商品ID;
            oPriceChange.当时金额 = _oGoods.库存总金额;
            oPriceChange.调后进价 = Frame.DataType.strToDecimal(txt_调后价格.Text);
            // Keeps only the date part of the current time.
            oPriceChange.日期 = DateTime.Now.Date;
            oPriceChange.备注 = txt_备注.Text;
            oPriceChange.操作员 = Frame.global_Set.sNowOperatorName;

            // A non-empty result is an error message; returning leaves the dialog open for
            // correction.
            string strMsg = Parameters.ShangPin.成本核算.Adjust_CostPrice(oPriceChange);
            if (strMsg != "")
            {
                MessageBox.Show(strMsg);
            
                return;
            }
            this.DialogResult = DialogResult.OK;

        }


        #region "窗体的 Dispose"
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
