/*
 * Shows a prompt label above a read-only grid with full-row, single selection, placed in the base
 * dialog's main panel. On Load, Refresh_提示 copies the caller-set fields into the label, grid and
 * cancel button.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Frame;

namespace Common
{
    /// <summary>
    /// Dialog showing a prompt above a read-only grid; the caller sets _dt, _str_提示 and _is_询问
    /// before showing it, because they are read only once, on Load.
    /// </summary>
    public class FrmD_整单提示 : FrmBaseDialog
    {
        public DataTable _dt;
        /// <summary>
        /// An unset prompt shows a blank label; by default Cancel stays visible.
        /// </summary>
        public string _str_提示 = "";
        public bool _is_询问 = true;
        private IContainer components;
        private Label lb_提示;
        private Splitter splitter1;
        private DataGridViewX dgv_Main;

        public FrmD_整单提示()
        {
            this.InitializeComponent();
        }

        private void FrmD_整单提示_Load(object sender, EventArgs e)
        {
            Refresh_提示();
        }

        private void Refresh_提示()
        {
            // Question mode keeps both buttons; otherwise only confirm remains, so the dialog is a
            // plain notice.
            if (this._is_询问)
            {
                this.btn_Cancel.Visible = true;
            }
            else
            {
                this.btn_Cancel.Visible = false;
            }
            // A null _dt leaves the grid empty rather than failing.
            this.dgv_Main.DataSource = this._dt;
            this.lb_提示.Text = this._str_提示;
        }

        protected override void Dispose(bool disposing)
        {
            // Only managed components are released when disposing; the base class handles the
            // rest.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Maps a numeric id to the text used for captions, control names and font families below;
        /// the cast fails if the lookup returns a non-string.
        /// </summary>
        private static string GetResourceString(int id)
        {
            return (string)btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(id);
        }

        /// <summary>
        /// Setting the grid to child index 0 last makes it dock after the Top-docked label and
        /// splitter, so Fill takes the remaining space.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle columnHeaderStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle defaultCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowHeaderStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowsStyle = new DataGridViewCellStyle();
            this.lb_提示 = new Label();
            this.splitter1 = new Splitter();
            this.dgv_Main = new DataGridViewX();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            ((ISupportInitialize)this.dgv_Main).BeginInit();
            this.SuspendLayout();

            this.btn_Cancel.Anchor = AnchorStyles.None;
            this.btn_Cancel.Location = new Point(333, 6);

            this.btn_Ok.Anchor = AnchorStyles.None;
            this.btn_Ok.Location = new Point(215, 6);

            this.panel_Bottom.Location = new Point(0, 242);
            this.panel_Bottom.Size = new Size(544, 44);

            this.panel_BottomBtn.Dock = DockStyle.Fill;
            this.panel_BottomBtn.Location = new Point(0, 0);
            this.panel_BottomBtn.Size = new Size(544, 44);

            this.lb_Caption.Size = new Size(544, 40);
            this.lb_Caption.Text = GetResourceString(2512);

            this.panel_Close.Location = new Point(447, 0);

            this.panel_Top.Size = new Size(544, 40);
            this.panel_Top.Style.Alignment = StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = Color.White;
            this.panel_Top.Style.BackColor2.Color = Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;

            this.panel_Main.Controls.Add(this.dgv_Main);
            this.panel_Main.Controls.Add(this.splitter1);
            this.panel_Main.Controls.Add(this.lb_提示);
            this.panel_Main.Size = new Size(544, 286);
            this.panel_Main.Style.Alignment = StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.lb_提示, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.splitter1, 0);
            this.panel_Main.Controls.SetChildIndex(this.dgv_Main, 0);

            this.lb_提示.Dock = DockStyle.Top;
            this.lb_提示.Font = new Font(GetResourceString(6544), 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.lb_提示.Location = new Point(0, 0);
            this.lb_提示.Name = GetResourceString(5468);
            this.lb_提示.Size = new Size(544, 37);
            this.lb_提示.TabIndex = 11;
            this.lb_提示.TextAlign = ContentAlignment.MiddleLeft;

            this.splitter1.Dock = DockStyle.Top;
            this.splitter1.Location = new Point(0, 37);
            this.splitter1.Name = GetResourceString(44064);
            this.splitter1.Size = new Size(544, 3);
            this.splitter1.TabIndex = 12;
            this.splitter1.TabStop = false;

            this.dgv_Main.AllowUserToAddRows = false;
            this.dgv_Main.AllowUserToDeleteRows = false;
            this.dgv_Main.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dgv_Main.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCells;
            columnHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            columnHeaderStyle.BackColor = SystemColors.Control;
            columnHeaderStyle.Font = new Font(GetResourceString(1134), 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            columnHeaderStyle.ForeColor = SystemColors.WindowText;
            columnHeaderStyle.SelectionBackColor = Color.FromArgb(255, 128, 128);
            columnHeaderStyle.SelectionForeColor = SystemColors.HighlightText;
            columnHeaderStyle.WrapMode = DataGridViewTriState.False;
            this.dgv_Main.ColumnHeadersDefaultCellStyle = columnHeaderStyle;
            this.dgv_Main.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            defaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle.BackColor = SystemColors.Window;
            defaultCellStyle.Font = new Font(GetResourceString(1134), 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            defaultCellStyle.ForeColor = SystemColors.ControlText;
            defaultCellStyle.SelectionBackColor = SystemColors.Highlight;
            defaultCellStyle.SelectionForeColor = SystemColors.ControlText;
            defaultCellStyle.WrapMode = DataGridViewTriState.False;
            this.dgv_Main.DefaultCellStyle = defaultCellStyle;
            this.dgv_Main.Dock = DockStyle.Fill;
            this.dgv_Main.GridColor = Color.FromArgb(208, 215, 229);
            this.dgv_Main.HighlightSelectedColumnHeaders = false;
            this.dgv_Main.Location = new Point(0, 40);
            this.dgv_Main.MultiSelect = false;
            this.dgv_Main.Name = GetResourceString(1720);
            this.dgv_Main.ReadOnly = true;
            rowHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            rowHeaderStyle.BackColor = SystemColors.Control;
            rowHeaderStyle.Font = new Font(GetResourceString(1134), 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            rowHeaderStyle.ForeColor = SystemColors.WindowText;
            rowHeaderStyle.SelectionBackColor = Color.FromArgb(255, 128, 128);
            rowHeaderStyle.SelectionForeColor = SystemColors.HighlightText;
            rowHeaderStyle.WrapMode = DataGridViewTriState.True;
            this.dgv_Main.RowHeadersDefaultCellStyle = rowHeaderStyle;
            this.dgv_Main.RowHeadersWidth = 25;
            rowsStyle.SelectionBackColor = Color.FromArgb(240, 240, 240);
            this.dgv_Main.RowsDefaultCellStyle = rowsStyle;
            this.dgv_Main.RowTemplate.Height = 23;
            this.dgv_Main.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Main.Size = new Size(544, 202);
            this.dgv_Main.TabIndex = 13;

            this.AcceptButton = null;
            this.ClientSize = new Size(544, 326);
            this.FormBorderStyle = FormBorderStyle.Sizable;
            this.Name = GetResourceString(62738);
            this.Text = GetResourceString(2512);
            this.Load += new EventHandler(this.FrmD_整单提示_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            ((ISupportInitialize)this.dgv_Main).EndInit();
            this.ResumeLayout(false);
        }
    }
}
