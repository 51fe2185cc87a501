/*
 * Prepares a goods category for adding or renaming in a dialog. Before showing it, the caller sets
 * _isNew, plus _ParentType for a new child or _EditTypeID for an edit. Load fills the caption and
 * fields. On OK the name is checked for blanks and duplicates through biz_GoodsType. A new record
 * gets its 分类编号 from db_GoodsType and a 序号, and the prepared object is left in _oGoodsType for the
 * caller to read once DialogResult is OK.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Frame;
using Parameters;

namespace Common
{
    public class FrmD_GoodType : FrmBaseDialog
    {
        /// <summary>
        /// 是否是新增类型
        /// </summary>
        public bool _isNew = true;
        /// <summary>
        /// 编辑的类型标识ID
        /// </summary>
        public int _EditTypeID = 0;
        /// <summary>
        /// 上级类型
        /// </summary>
        public o_GoodsType _ParentType;

        /// <summary>
        /// 商品类型对象
        /// </summary>
        public o_GoodsType _oGoodsType;

        private System.ComponentModel.IContainer components;
        public FrmD_GoodType()
        {
            InitializeComponent();
        }

        private void FrmD_GoodType_Load(object sender, EventArgs e)
        {
            // Stays null for a new category, so the field-filling branch below only runs for an
            // edit whose ID was found.
            o_GoodsType oGoodsType = null;

            if (this._isNew)
            {
                this.lb_Caption.Text = "新增商品分类";
            }
            else
            {
                this.lb_Caption.Text = "编辑商品分类";

                oGoodsType = biz_GoodsType.Query_oByID(_EditTypeID.ToString());
            }

            if (!this._isNew)
            {
                // If no row matches _EditTypeID the text boxes stay empty; the OK handler looks
                // the row up again and reports that case.
                if (oGoodsType != null)
                {
                    //编号
                    this.txt_编号.Text = oGoodsType.分类编号;

                    //名称
                    this.txt_名称.Text = oGoodsType.名称;
                }
            }
            else
            {
                // Placeholder only; the real code is generated in the OK handler, and this box is
                // read-only.
                this.txt_编号.Text = "自动生成";
            }
            this.txt_名称.Focus();
        }

        /// <summary>
        /// 确定按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // Whitespace-only names are rejected, but the untrimmed text is what gets stored.
            if (this.txt_名称.Text.Trim() == "")
            {
                MessageBox.Show("请输入分类名称", "预警", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            o_GoodsType oGoodsType = null;

            if (this._isNew)
            {
                oGoodsType = new o_GoodsType();

                // A top-level category gets 上级ID 0; it is set before the duplicate check so is名称重复
                // receives both parent and name.
                oGoodsType.上级ID = _ParentType == null ? 0 : _ParentType.分类ID;

                oGoodsType.名称 = this.txt_名称.Text;
                if (biz_GoodsType.is名称重复(oGoodsType))
                {
                    MessageBox.Show("该类型已存在,请确认", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.txt_名称.Focus();
                    return;
                }

                //取新编号
                string str新分类编号 = "";

                // Get新编号 receives null for a root category, or the parent for a child.
                if (_ParentType == null)
                {
                    str新分类编号 = new db_GoodsType().Get新编号(null);
                }
                else
                {
                    str新分类编号 = new db_GoodsType().Get新编号(_ParentType);
                }

                oGoodsType.分类编号 = str新分类编号;

                // Single quotes in the code are doubled before it is embedded in the condition
                // string, which looks for an existing category with the same code.
                var o同编号分类 = biz_GoodsType.Query_oByCond("分类编号='" + (oGoodsType.分类编号 ?? "").Replace("'", "''") + "'");

                if (o同编号分类 != null)
                {
                    // A match with 序号 3 gives the new category 4; with no match it starts at 1.
                    oGoodsType.序号 = o同编号分类.序号 + 1;
                }
                else
                {
                    oGoodsType.序号 = 1;
                }

                this._oGoodsType = oGoodsType;
            }
            else
            {
                // Reloaded instead of reusing Load's copy, so a category removed while the dialog
                // was open is caught; only 名称 is changed on it.
                this._oGoodsType = biz_GoodsType.Query_oByID(_EditTypeID.ToString());

                if (this._oGoodsType == null)
                {
                    MessageBox.Show("该商品分类已不存在！");
                    return;
                }

                this._oGoodsType.名称 = this.txt_名称.Text;

                //编辑时，检查名称是否已经存在,是则返回
                if (biz_GoodsType.is名称重复(this._oGoodsType))
                {
                    MessageBox.Show("该类型已存在,请确认", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.txt_名称.Focus();
                    return;
                }
            }

            // btn_Ok has DialogResult None, so each failed check above returns with the dialog
            // still open; setting it here closes the modal dialog with OK.
            this.DialogResult = DialogResult.OK;
        }

        private void FrmD_GoodType_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is true, so Escape pressed in any child control reaches this handler and
            // closes with Cancel.
            if (e.KeyCode == Keys.Escape)
            {
                this.DialogResult = DialogResult.Cancel;
            }
        }

        private void FrmD_GoodType_Shown(object sender, EventArgs e)
        {
            // Focus() called during Load has no effect because the controls are not yet visible,
            // so it is repeated here.
            this.txt_名称.Focus();
        }

        #region 设计器生成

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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_名称 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txt_编号 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Ok
            // 
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Location = new System.Drawing.Point(0, 142);
            this.panel_Bottom.Size = new System.Drawing.Size(363, 44);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(122, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(363, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(353, 0);
            this.panel_Close.Size = new System.Drawing.Size(10, 40);
            // 
            // btn_Close
            // 
            this.btn_Close.Size = new System.Drawing.Size(2, 26);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(363, 40);
            this.lb_Caption.Text = "商品分类";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.txt_编号);
            this.panel_Main.Controls.Add(this.txt_名称);
            this.panel_Main.Controls.Add(this.label2);
            this.panel_Main.Controls.Add(this.label1);
            this.panel_Main.Size = new System.Drawing.Size(363, 186);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.label1, 0);
            this.panel_Main.Controls.SetChildIndex(this.label2, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_名称, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_编号, 0);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 27);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 14);
            this.label1.TabIndex = 6;
            this.label1.Text = "名称:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 63);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 14);
            this.label2.TabIndex = 6;
            this.label2.Text = "编号:";
            // 
            // txt_名称
            // 
            // 
            // 
            // 
            this.txt_名称.Border.Class = "TextBoxBorder";
            this.txt_名称.FocusHighlightEnabled = true;
            this.txt_名称.Location = new System.Drawing.Point(53, 22);
            this.txt_名称.MaxLength = 50;
            this.txt_名称.Name = "txt_名称";
            this.txt_名称.Size = new System.Drawing.Size(265, 23);
            this.txt_名称.TabIndex = 7;
            // 
            // txt_编号
            // 
            // 
            // 
            // 
            this.txt_编号.Border.Class = "TextBoxBorder";
            this.txt_编号.Location = new System.Drawing.Point(53, 59);
            this.txt_编号.Name = "txt_编号";
            this.txt_编号.ReadOnly = true;
            this.txt_编号.Size = new System.Drawing.Size(265, 23);
            this.txt_编号.TabIndex = 8;
            // 
            // FrmD_GoodType
            // 
            this.ClientSize = new System.Drawing.Size(363, 226);
            this.KeyPreview = true;
            this.Name = "FrmD_GoodType";
            this.Text = "商品分类";
            this.Load += new System.EventHandler(this.FrmD_GoodType_Load);
            this.Shown += new System.EventHandler(this.FrmD_GoodType_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmD_GoodType_KeyDown);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_名称;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_编号;

        #endregion
    }
}
