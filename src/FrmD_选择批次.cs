/*
 * Shows a dialog listing the current stock batches of one goods item and lets the user pick one.
 * On load it queries tb_NowLib by goods.商品ID, adds a warehouse filter when int_仓库ID is non-zero,
 * binds the result to the grid and preselects the row matching nowLib. On OK it checks the chosen
 * row's 数量 against zero and against deci_拆分数量, unless global_Set.Allow产生负库存 is set. It then writes
 * the row's 库存ID to int_库存ID. Callers set goods and the optional inputs before showing the form
 * and read int_库存ID after DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;

using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Frame;
using Parameters;
using RightManage;

namespace Common
{
    public class FrmD_选择批次 : FrmBaseDialog
    {
        public o_Goods goods;
        /// <summary>
        /// Zero means every warehouse: the query is left unfiltered and the 仓库 column is shown.
        /// </summary>
        public int int_仓库ID;
        /// <summary>
        /// Quantity the chosen batch must cover when negative stock is not allowed.
        /// </summary>
        public decimal deci_拆分数量;
        public o_NowLib nowLib;     // 当前库存记录
        /// <summary>
        /// Output, set only on a successful OK.
        /// </summary>
        public int int_库存ID;

        private System.ComponentModel.IContainer components;
        private DataGridViewX dgv_NowLib;
        private DataGridViewTextBoxColumn 库存ID;
        private DataGridViewTextBoxColumn 仓库ID;
        private DataGridViewTextBoxColumn 供应商ID;
        private DataGridViewTextBoxColumn 仓库;
        private DataGridViewTextBoxColumn 数量;
        private DataGridViewTextBoxColumn 单位;
        private DataGridViewTextBoxColumn 批号;
        private DataGridViewTextBoxColumn 供应商;
        private DataGridViewTextBoxColumn 有效期;
        private DataGridViewTextBoxColumn 入库日期;

        public FrmD_选择批次()
        {
            InitializeComponent();
        }

        private void FrmD_选择批次_Load(object sender, EventArgs e)
        {
            dgv_NowLib.AutoGenerateColumns = false;
            仓库.Visible = int_仓库ID == 0;

            string str_Sql;
            str_Sql = "select * from tb_NowLib where 商品ID=" + goods.商品ID.ToString();
            if (this.int_仓库ID != 0)
            {
                str_Sql = str_Sql + " and 仓库ID=" + int_仓库ID;
            }

            System.Data.DataSet myDataSet;
            // A null result leaves the grid empty and skips preselection.
            myDataSet = new db_NowLib().Get_当前库存列表(str_Sql, "tb_NowLib", false, Frame.global_Set.type_显示虚拟库存方式);
            if (myDataSet == null)
            {
                return;
            }
            dgv_NowLib.DataSource = myDataSet.Tables[0];

            if (nowLib == null)
            {
                return;
            }

            int int_行库存ID = 0;
            // With FullRowSelect, moving CurrentCell selects the whole row, so OK returns the
            // previous batch unless the user picks another.
            for (int int_行 = 0; int_行 < this.dgv_NowLib.Rows.Count; int_行++)
            {
                int_行库存ID = DataType.strToInt(dgv_NowLib.Rows[int_行].Cells["库存ID"].Value.ToString());
                if (int_行库存ID == nowLib.库存ID)
                {
                    dgv_NowLib.CurrentCell = dgv_NowLib.Rows[int_行].Cells["数量"];
                    break;
                }
            }
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            if (dgv_NowLib.CurrentRow == null)
            {
                return;
            }

            decimal deci_可销售数量;
            deci_可销售数量 = DataType.strToDecimal(dgv_NowLib.CurrentRow.Cells["数量"].Value.ToString());

            // Setting DialogResult to None keeps the dialog open so another row can be chosen;
            // with negative stock allowed both checks pass.
            if (deci_可销售数量 <= 0)
            {
                if (!global_Set.Allow产生负库存)
                {
                    MessageBox.Show("可销售数量=0，请重选批次！");
                    this.DialogResult = DialogResult.None;
                    return;
                }
            }
            
            // Example: 数量 3 and deci_拆分数量 5 shows "3" plus goods.单位 and blocks the choice.
            if (deci_可销售数量 < deci_拆分数量)
            {
                if (!global_Set.Allow产生负库存)
                {
                    MessageBox.Show("库存数量 < 要拆出数量，请重选批次！\r\n数量为：" + deci_可销售数量.ToString("0.###") + "  " + goods.单位);
                    this.DialogResult = DialogResult.None;
                    return;
                }
            }

            int_库存ID = DataType.strToInt(dgv_NowLib.CurrentRow.Cells["库存ID"].Value.ToString());
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle quantityStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle expiryStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle storageDateStyle = new DataGridViewCellStyle();
            this.dgv_NowLib = new DataGridViewX();
            this.库存ID = new DataGridViewTextBoxColumn();
            this.仓库ID = new DataGridViewTextBoxColumn();
            this.供应商ID = new DataGridViewTextBoxColumn();
            this.仓库 = new DataGridViewTextBoxColumn();
            this.数量 = new DataGridViewTextBoxColumn();
            this.单位 = new DataGridViewTextBoxColumn();
            this.批号 = new DataGridViewTextBoxColumn();
            this.供应商 = new DataGridViewTextBoxColumn();
            this.有效期 = new DataGridViewTextBoxColumn();
            this.入库日期 = new DataGridViewTextBoxColumn();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_NowLib)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Click += new EventHandler(this.btn_Cancel_Click);
            // 
            // btn_Ok
            // 
            this.btn_Ok.Click += new EventHandler(this.btn_Ok_Click);
            // 
            // panel_Top
            // 
            this.panel_Top.Style.Alignment = StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = Color.White;
            this.panel_Top.Style.BackColor2.Color = Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // lb_Caption
            // 
            this.lb_Caption.Text = "选择批次";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.dgv_NowLib);
            this.panel_Main.Style.Alignment = StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.dgv_NowLib, 0);
            // 
            // dgv_NowLib
            // 
            this.dgv_NowLib.AllowDrop = true;
            this.dgv_NowLib.AllowUserToAddRows = false;
            this.dgv_NowLib.AllowUserToDeleteRows = false;
            this.dgv_NowLib.AllowUserToOrderColumns = true;
            this.dgv_NowLib.AllowUserToResizeRows = false;
            headerStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            headerStyle.BackColor = SystemColors.Control;
            headerStyle.Font = new Font("宋体", 10.5F);
            headerStyle.ForeColor = SystemColors.WindowText;
            headerStyle.SelectionBackColor = SystemColors.Highlight;
            headerStyle.SelectionForeColor = SystemColors.HighlightText;
            headerStyle.WrapMode = DataGridViewTriState.False;
            this.dgv_NowLib.ColumnHeadersDefaultCellStyle = headerStyle;
            this.dgv_NowLib.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_NowLib.Columns.AddRange(new DataGridViewColumn[] {
                this.库存ID,
                this.仓库ID,
                this.供应商ID,
                this.仓库,
                this.数量,
                this.单位,
                this.批号,
                this.供应商,
                this.有效期,
                this.入库日期});
            cellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cellStyle.BackColor = SystemColors.Window;
            cellStyle.Font = new Font("宋体", 10.5F);
            cellStyle.ForeColor = SystemColors.ControlText;
            cellStyle.SelectionBackColor = SystemColors.Highlight;
            cellStyle.SelectionForeColor = SystemColors.ControlText;
            cellStyle.WrapMode = DataGridViewTriState.False;
            this.dgv_NowLib.DefaultCellStyle = cellStyle;
            this.dgv_NowLib.Dock = DockStyle.Fill;
            this.dgv_NowLib.GridColor = Color.FromArgb(208, 215, 229);
            this.dgv_NowLib.HighlightSelectedColumnHeaders = false;
            this.dgv_NowLib.Location = new Point(0, 0);
            this.dgv_NowLib.MultiSelect = false;
            this.dgv_NowLib.Name = "dgv_NowLib";
            this.dgv_NowLib.ReadOnly = true;
            this.dgv_NowLib.RowHeadersWidth = 25;
            this.dgv_NowLib.RowTemplate.Height = 23;
            this.dgv_NowLib.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgv_NowLib.Size = new Size(598, 259);
            this.dgv_NowLib.TabIndex = 33;
            // 
            // 库存ID
            // 
            this.库存ID.DataPropertyName = "库存ID";
            this.库存ID.HeaderText = "库存ID";
            this.库存ID.Name = "库存ID";
            this.库存ID.ReadOnly = true;
            this.库存ID.Visible = false;
            // 
            // 仓库ID
            // 
            this.仓库ID.DataPropertyName = "仓库ID";
            this.仓库ID.HeaderText = "仓库ID";
            this.仓库ID.Name = "仓库ID";
            this.仓库ID.ReadOnly = true;
            this.仓库ID.Visible = false;
            // 
            // 供应商ID
            // 
            this.供应商ID.DataPropertyName = "供应商ID";
            this.供应商ID.HeaderText = "供应商ID";
            this.供应商ID.Name = "供应商ID";
            this.供应商ID.ReadOnly = true;
            this.供应商ID.Visible = false;
            // 
            // 仓库
            // 
            this.仓库.DataPropertyName = "仓库名称";
            this.仓库.HeaderText = "仓库";
            this.仓库.Name = "仓库";
            this.仓库.ReadOnly = true;
            this.仓库.Visible = false;
            // 
            // 数量
            // 
            this.数量.DataPropertyName = "数量";
            quantityStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            quantityStyle.Format = "N2";
            this.数量.DefaultCellStyle = quantityStyle;
            this.数量.HeaderText = "数量";
            this.数量.Name = "数量";
            this.数量.ReadOnly = true;
            this.数量.Width = 80;
            // 
            // 单位
            // 
            this.单位.DataPropertyName = "单位";
            this.单位.HeaderText = "单位";
            this.单位.Name = "单位";
            this.单位.ReadOnly = true;
            this.单位.Width = 50;
            // 
            // 批号
            // 
            this.批号.DataPropertyName = "批号";
            this.批号.HeaderText = "批号";
            this.批号.Name = "批号";
            this.批号.ReadOnly = true;
            // 
            // 供应商
            // 
            this.供应商.DataPropertyName = "供应商";
            this.供应商.HeaderText = "供应商";
            this.供应商.Name = "供应商";
            this.供应商.ReadOnly = true;
            // 
            // 有效期
            // 
            this.有效期.DataPropertyName = "有效期";
            expiryStyle.Format = "yyyy-MM-dd";
            this.有效期.DefaultCellStyle = expiryStyle;
            this.有效期.HeaderText = "有效期";
            this.有效期.Name = "有效期";
            this.有效期.ReadOnly = true;
            // 
            // 入库日期
            // 
            this.入库日期.DataPropertyName = "入库日期";
            storageDateStyle.Format = "yyyy-MM-dd";
            this.入库日期.DefaultCellStyle = storageDateStyle;
            this.入库日期.HeaderText = "入库日期";
            this.入库日期.Name = "入库日期";
            this.入库日期.ReadOnly = true;
            // 
            // FrmD_选择批次
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(598, 343);
            this.Font = new Font("宋体", 10.5F);
            this.FormBorderStyle = FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.MinimizeBox = true;
            this.Name = "FrmD_选择批次";
            this.Text = "选择批次";
            this.Load += new EventHandler(this.FrmD_选择批次_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_NowLib)).EndInit();
            this.ResumeLayout(false);
        }

    }
}
