/*
 * Dialog that gives goods new sequential barcodes in bulk and saves them. The goods come either
 * from list_goods, as supplied by the caller, or from a database query over all goods. The OK
 * handler picks the target goods, works out a starting number, and checks that the last number
 * fits the rule's digit count. It then writes one barcode per item and saves them all in one call.
 * The dialog stays open on empty selection, digit overflow or save failure.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Frame;
using Parameters;

namespace Common
{
    public partial class FrmD_Goods条码批量生成 : FrmBaseDialog
    {
        /// <summary>
        /// Read only when the range is 当前显示, so the caller must fill it before OK is pressed in
        /// that case.
        /// </summary>
        public List<o_Goods> list_goods;

        public FrmD_Goods条码批量生成()
        {
            InitializeComponent();
        }

        private void FrmD_Goods条码批量生成_Load(object sender, EventArgs e)
        {
            // Starts on the first item, 所有商品.
            this.cb_商品范围.SelectedIndex = 0;
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            o_Goods[] gs;
            gs = this.get要生成条码商品();
            if (gs == null || gs.Length == 0)
            {
                MessageBox.Show("请选择要生成商品条码的数据!");
                return;
            }

            int startNumber = this.getStartNumber();

            // For example, a start of 42 with 5 goods gives 46; only this highest number is
            // checked against the rule's digit count.
            int endNumber = startNumber - 1 + gs.Length;
            if (!Biz_Goods条码规则.is验证数字位数(endNumber, Biz_Goods条码规则.get_商品规则()))
            {
                MessageBox.Show("条码数字超出规则位数!");
                return;
            }

            //串行
            for (int i = 0; i < gs.Length; i++)
            {
                // When UseMultiCode is 1, each generated barcode is wrapped in leading and
                // trailing dashes.
                if (Frame.global_Set.UseMultiCode == 1)
                {
                    gs[i].条码 = "-" + Biz_Goods条码规则.get_条码(Biz_Goods条码规则.get_商品规则(), startNumber) + "-";
                }
                else
                gs[i].条码 = Biz_Goods条码规则.get_条码(Biz_Goods条码规则.get_商品规则(), startNumber);
                startNumber++;
            }

            if (!Parameters.biz_Goods.modify条码ById(gs))
            {
                // Keeps the dialog open so the user can retry after a failed save.
                this.DialogResult = DialogResult.None;
                MessageBox.Show("条码保存失败!");
                return;
            }

            MessageBox.Show(gs.Length + "条条码.");

            this.DialogResult = DialogResult.OK;
        }

        private int getStartNumber()
        {
            int startNumber = -1;

            // Regenerating barcodes for all goods, existing ones included, restarts numbering at 1
            // and skips the database lookup.
            if (cb_商品范围.SelectedItem.ToString() == "所有商品" && chk_条码.Checked == true)
                startNumber = 1;

            if (startNumber != -1)
                return startNumber;

            startNumber = 1;

            string strwhere = Biz_Goods条码规则.getTodaySqlWhere(Biz_Goods条码规则.get_商品规则());

            Parameters.db_Goods db_goods = new db_Goods();
            System.Data.DataSet ds = db_goods.SelectByCond(strwhere + " order by 条码 desc");
            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
                // Continues from today's highest barcode, the first row; e.g. a number of 41 makes
                // numbering start at 42. With no barcode today, numbering restarts at 1.
                startNumber = DataType.strToInt(Biz_Goods条码规则.get_数字(ds.Tables[0].Rows[0]["条码"].ToString(), Biz_Goods条码规则.get_商品规则())) + 1;
            }

            //此处 总是把 非今日的数字情况下。 直接设置startNumber=1 。 业务上认为可以接受。
            return startNumber;
        }

        private o_Goods[] get要生成条码商品()
        {
            o_Goods[] gs = null;

            // With the box checked, every item gets a new barcode; unchecked, only items whose
            // barcode is blank or "0" do.
            if (cb_商品范围.SelectedItem.ToString() == "当前显示")
            {
                if (chk_条码.Checked == true)
                {
                    gs = list_goods.ToArray();
                }
                else
                {
                    List<o_Goods> list无条码 = new List<o_Goods>();
                    foreach (o_Goods g in list_goods)
                    {
                        if (g.条码.Trim() == "" || g.条码.Trim() == "0")
                            list无条码.Add(g);
                    }
                    gs = list无条码.ToArray();
                }
            }
            else if (cb_商品范围.SelectedItem.ToString() == "所有商品")
            {
                string where = "";
                // An empty condition selects all goods; unchecked, the query is narrowed to goods
                // with an empty, null or "0" barcode.
                if (chk_条码.Checked != true)
                {
                    where = " (条码='' or 条码 is null or 条码='0') ";
                }

                os_Goods gcs = Parameters.biz_Goods.QueryBy条码(where);
                // A null result leaves gs null, which the OK handler reports as nothing selected.
                if (gcs != null)
                {
                    gs = gcs.objs;
                }
            }

            return gs;
        }
    }
}
