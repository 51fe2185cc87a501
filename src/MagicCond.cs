/*
 * A WinForms user control that edits one filter condition: a column label, an operator dropdown
 * and a value box. Assigning columnMsg rebuilds the operator list and the value box's input mode
 * from the column's data type. Setting is_OR turns the row into a "或" separator, where only the
 * label is shown. Hovering the label reveals a delete icon, and a click near its left edge removes
 * the control from its parent and disposes it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Frame;
using DevComponents.Editors;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace Common
{
    public class MagicCond : UserControl
    {
        private columnMsg _columnMsg;
        public columnMsg columnMsg
        {
            get { return _columnMsg; }
            set
            {
                _columnMsg = value;
                set控件数据类型();
            }
        }
        private bool _is_OR;
        public bool is_OR
        {
            get { return _is_OR; }
            set
            {
                _is_OR = value;
                set控件_或状态(_is_OR);
            }
        }
        public MagicCond()
        {
            InitializeComponent();
            // The designer loads all nine operators, so "=" stays selected until assigning
            // columnMsg narrows the list.
            cb_符号.SelectedIndex = 0;
        }
        /// <summary>
        /// OR mode hides the operator list, the value box and the arrow label that covers the list.
        /// Turning it off shows them again but leaves the label text unchanged.
        /// </summary>
        private void set控件_或状态(bool isOR)
        {
            if (isOR)
            {
                lb_列名.Text = "或";
            }
            cb_符号.Visible = !isOR;
            txt_条件值.Visible = !isOR;
            lb_盖住cb.Visible = !isOR;
        }
        private void set控件数据类型()
        {
            // Clearing first drops operators left over from a previous column type.
            cb_符号.Items.Clear();
            // Only int, double, decimal, string and DateTime get operators. Any other type leaves
            // the list empty with no selection.
            if (_columnMsg.data_Type == typeof(int) ||
                _columnMsg.data_Type == typeof(double) ||
                _columnMsg.data_Type == typeof(decimal))
            {
                cb_符号.Items.AddRange(new object[] { 等于, 大于, 大于等于, 小于, 小于等于, 不等于 });
                txt_条件值.InputType = TextNumBox.enumInputType.小数;
            } else if (_columnMsg.data_Type == typeof(string))
            {
                cb_符号.Items.AddRange(new object[] { 等于, 不等于, Like, 开头, 包含 });
                txt_条件值.InputType = TextNumBox.enumInputType.文字;
            } else if (_columnMsg.data_Type == typeof(DateTime))
            {
                cb_符号.Items.AddRange(new object[] { 等于, 大于, 大于等于, 小于, 小于等于, 不等于 });
                // Dates use text input, so a date value is typed as free text.
                txt_条件值.InputType = TextNumBox.enumInputType.文字;
            }
            if (cb_符号.Items.Count > 0)
            {
                cb_符号.SelectedIndex = 0;
            }
        }
        private void lb_列名_MouseEnter(object sender, EventArgs e)
        {
            btn_删除条件.Visible = true;
        }
        private void lb_列名_MouseLeave(object sender, EventArgs e)
        {
            btn_删除条件.Visible = false;
        }
        /// <summary>
        /// The delete icon also routes its MouseDown here, with X measured from the icon's own left
        /// edge. The icon is 14 pixels wide at x 3 in the label's panel, so a click at X = 10 on
        /// either control passes the 16-pixel test.
        /// </summary>
        private void lb_列名_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.X <= 16)
            {
                // Removing before Dispose keeps the parent from holding a disposed child.
                Parent.Controls.Remove(this);
                Dispose();
            }
        }
        private void lb_盖住cb_MouseDown(object sender, MouseEventArgs e)
        {
            // lb_盖住cb sits at x 117, width 16, over the right end of cb_符号 (x 77 to 133). It
            // stands in for the list's arrow and opens the list when clicked.
            cb_符号.DroppedDown = true;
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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(MagicCond));
            txt_条件值 = new Frame.TextNumBox();
            lb_列名 = new DevComponents.DotNetBar.LabelX();
            btn_删除条件 = new System.Windows.Forms.Label();
            lb_盖住cb = new System.Windows.Forms.Label();
            panel_Fill = new System.Windows.Forms.Panel();
            cb_符号 = new Common.MyComboBox();
            等于 = new DevComponents.Editors.ComboItem();
            大于 = new DevComponents.Editors.ComboItem();
            大于等于 = new DevComponents.Editors.ComboItem();
            小于 = new DevComponents.Editors.ComboItem();
            小于等于 = new DevComponents.Editors.ComboItem();
            不等于 = new DevComponents.Editors.ComboItem();
            Like = new DevComponents.Editors.ComboItem();
            开头 = new DevComponents.Editors.ComboItem();
            包含 = new DevComponents.Editors.ComboItem();
            panel_Fill.SuspendLayout();
            SuspendLayout();
            // 
            // txt_条件值
            // 
            txt_条件值.allowDown = false;
            txt_条件值.allowEnter = false;
            txt_条件值.AllowNegative = true;
            txt_条件值.allowUp = false;
            txt_条件值.Border.Class = "TextBoxBorder";
            txt_条件值.DecimalPlaces = 4;
            txt_条件值.Dock = System.Windows.Forms.DockStyle.Right;
            txt_条件值.InputType = Frame.TextNumBox.enumInputType.文字;
            txt_条件值.Location = new System.Drawing.Point(133, 0);
            txt_条件值.Margin = new System.Windows.Forms.Padding(4);
            txt_条件值.Name = "txt_条件值";
            txt_条件值.Size = new System.Drawing.Size(100, 23);
            txt_条件值.TabIndex = 1;
            // 
            // lb_列名
            // 
            lb_列名.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            lb_列名.BackgroundStyle.Class = "";
            lb_列名.ForeColor = System.Drawing.Color.Black;
            lb_列名.Location = new System.Drawing.Point(0, 5);
            lb_列名.Margin = new System.Windows.Forms.Padding(4);
            lb_列名.Name = "lb_列名";
            lb_列名.Size = new System.Drawing.Size(77, 15);
            lb_列名.TabIndex = 3;
            lb_列名.Text = "或";
            lb_列名.TextAlignment = System.Drawing.StringAlignment.Far;
            lb_列名.TextLineAlignment = System.Drawing.StringAlignment.Near;
            lb_列名.MouseLeave += new System.EventHandler(this.lb_列名_MouseLeave);
            lb_列名.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lb_列名_MouseDown);
            lb_列名.MouseEnter += new System.EventHandler(this.lb_列名_MouseEnter);
            // 
            // btn_删除条件
            // 
            btn_删除条件.AutoSize = true;
            btn_删除条件.BackColor = System.Drawing.Color.Transparent;
            btn_删除条件.ForeColor = System.Drawing.Color.Red;
            btn_删除条件.Image = ((System.Drawing.Image)(resources.GetObject("btn_删除条件.Image")));
            btn_删除条件.Location = new System.Drawing.Point(3, 4);
            btn_删除条件.Name = "btn_删除条件";
            btn_删除条件.Size = new System.Drawing.Size(14, 14);
            btn_删除条件.TabIndex = 4;
            btn_删除条件.Text = "   ";
            btn_删除条件.Visible = false;
            btn_删除条件.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lb_列名_MouseDown);
            // 
            // lb_盖住cb
            // 
            lb_盖住cb.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            lb_盖住cb.BackColor = System.Drawing.Color.White;
            lb_盖住cb.ForeColor = System.Drawing.Color.Silver;
            lb_盖住cb.Location = new System.Drawing.Point(117, 1);
            lb_盖住cb.Name = "lb_盖住cb";
            lb_盖住cb.Size = new System.Drawing.Size(16, 21);
            lb_盖住cb.TabIndex = 5;
            lb_盖住cb.Text = "▼";
            lb_盖住cb.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lb_盖住cb.MouseDown += new System.Windows.Forms.MouseEventHandler(lb_盖住cb_MouseDown);
            // 
            // panel_Fill
            // 
            panel_Fill.Controls.Add(btn_删除条件);
            panel_Fill.Controls.Add(lb_列名);
            panel_Fill.Dock = System.Windows.Forms.DockStyle.Fill;
            panel_Fill.Location = new System.Drawing.Point(0, 0);
            panel_Fill.Name = "panel_Fill";
            panel_Fill.Size = new System.Drawing.Size(77, 23);
            panel_Fill.TabIndex = 6;
            // 
            // cb_符号
            // 
            cb_符号.Add_Space = false;
            cb_符号.allowDown = false;
            cb_符号.allowEnter = false;
            cb_符号.allowUp = false;
            cb_符号.ContentType = EnumContentType.none;
            cb_符号.DisplayMember = "Text";
            cb_符号.Dock = System.Windows.Forms.DockStyle.Right;
            cb_符号.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            cb_符号.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cb_符号.FormattingEnabled = true;
            cb_符号.ItemHeight = 17;
            cb_符号.Items.AddRange(new object[] { 等于, 大于, 大于等于, 小于, 小于等于, 不等于, Like, 开头, 包含 });
            cb_符号.Location = new System.Drawing.Point(77, 0);
            cb_符号.Margin = new System.Windows.Forms.Padding(4);
            cb_符号.MaxDropDownItems = 16;
            cb_符号.Name = "cb_符号";
            cb_符号.option = "";
            cb_符号.Size = new System.Drawing.Size(56, 23);
            cb_符号.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            cb_符号.TabIndex = 2;
            // 
            // 等于
            // 
            等于.Text = "=";
            // 
            // 大于
            // 
            大于.Text = ">";
            // 
            // 大于等于
            // 
            大于等于.Text = ">=";
            // 
            // 小于
            // 
            小于.Text = "<";
            // 
            // 小于等于
            // 
            小于等于.Text = "<=";
            // 
            // 不等于
            // 
            不等于.Text = "<>";
            // 
            // Like
            // 
            Like.Text = "Like";
            // 
            // 开头
            // 
            开头.Text = "开头";
            // 
            // 包含
            // 
            包含.Text = "包含";
            // 
            // MagicCond
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.Transparent;
            Controls.Add(panel_Fill);
            Controls.Add(lb_盖住cb);
            Controls.Add(cb_符号);
            Controls.Add(txt_条件值);
            Font = new System.Drawing.Font("宋体", 10.5F);
            Margin = new System.Windows.Forms.Padding(2);
            Name = "MagicCond";
            Size = new System.Drawing.Size(233, 23);
            panel_Fill.ResumeLayout(false);
            panel_Fill.PerformLayout();
            ResumeLayout(false);
        }
        #region vs 自动生成
        private System.ComponentModel.IContainer components;
        public Frame.TextNumBox txt_条件值;
        public MyComboBox cb_符号;
        private DevComponents.Editors.ComboItem 等于;
        private DevComponents.Editors.ComboItem 大于;
        private DevComponents.Editors.ComboItem 小于;
        private DevComponents.Editors.ComboItem 包含;
        private DevComponents.Editors.ComboItem 大于等于;
        private DevComponents.Editors.ComboItem 小于等于;
        private DevComponents.Editors.ComboItem 不等于;
        private DevComponents.Editors.ComboItem 开头;
        private DevComponents.Editors.ComboItem Like;
        public LabelX lb_列名;
        private System.Windows.Forms.Label btn_删除条件;
        private System.Windows.Forms.Label lb_盖住cb;
        public System.Windows.Forms.Panel panel_Fill;


        #endregion
    }
}
