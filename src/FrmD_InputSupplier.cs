/*
 * Declares the fields of a dialog form derived from Frame.FrmBaseDialog, and disposes the form's
 * component container. Most fields are controls: labels, Frame.TextNumBox inputs, check boxes,
 * MyComboBox lists, a DotNetBar tab control with two panels, a grid with four text columns, and
 * DotNetBar buttons. The last five fields hold the dialog's working state alongside those
 * controls.
 */
namespace Common
{
    public partial class FrmD_InputSupplier : Frame.FrmBaseDialog
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label lb_Msg;
        private Frame.TextNumBox txt_拼音码;
        private System.Windows.Forms.Label lb_拼音码;
        private System.Windows.Forms.Label lb_名称;
        private Frame.TextNumBox txt_名称;
        private System.Windows.Forms.Label lb_地址;
        private Frame.TextNumBox txt_地址;
        private System.Windows.Forms.Label lb_联系人;
        private Frame.TextNumBox txt_联系人;
        private System.Windows.Forms.Label lb_联系电话;
        private Frame.TextNumBox txt_联系电话;
        private Frame.TextNumBox txt_供应商备注;
        private System.Windows.Forms.Label lb_供应商备注;
        private System.Windows.Forms.Label lb_应付额;
        private Frame.TextNumBox txt_应付额;
        private System.Windows.Forms.Label lb_期初应付额;
        private Frame.TextNumBox txt_期初应付额;
        private System.Windows.Forms.CheckBox chk_已停用;
        private System.Windows.Forms.CheckBox chk_默认供应商;
        private System.Windows.Forms.Label label1;
        private MyComboBox txt_供应商分类;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private btn_SmallDoc btn_小资料;
        private Frame.TextNumBox txt_税号;
        private Frame.TextNumBox txt_帐号;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel_供应商资料;
        private DevComponents.DotNetBar.TabItem tabItem_供应商资料;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel_附加信息;
        private DevComponents.DotNetBar.TabItem tabItem_附加信息;
        /// <summary>
        /// dgv_Main's four text columns are declared as separate fields further down, so code can
        /// reach each column directly through its field rather than by index.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Main;
        private DevComponents.DotNetBar.ButtonX btn_删除;
        private DevComponents.DotNetBar.ButtonX btn_修改;
        private DevComponents.DotNetBar.ButtonX btn_新增;
        /// <summary>
        /// 信息ID, 供应商ID, 名称 and 信息 are DataGridViewTextBoxColumn fields, so the grid holds every
        /// cell in them as text.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn 信息ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 供应商ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 信息;
        private System.Windows.Forms.Label lb_预付款;
        private Frame.TextNumBox txt_预付款;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private DevComponents.DotNetBar.ButtonX btn_生成拼音码;
        private MyComboBox cb_默认付款方式;
        private System.Windows.Forms.Label label8;
        private Frame.TextNumBox txt_联系电话2;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private Frame.TextNumBox txt_采购折扣;
        private System.Windows.Forms.Label label11;
        private Frame.TextNumBox txt_期初预付额;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;

        /// <summary>
        /// _strOperatorType and _oSupplier are public fields rather than properties, so any caller
        /// can read or overwrite them with no checks.
        /// </summary>
        public string _strOperatorType;
        public Parameters.o_Supplier _oSupplier;
        private string _strObjectName;
        /// <summary>
        /// ID_供应商 is kept as a string rather than a number.
        /// </summary>
        private string ID_供应商;
        /// <summary>
        /// ListSupplierAppend has no initializer and stays null until something assigns it.
        /// </summary>
        private System.Collections.Generic.List<Parameters.o_SupplierAppend> ListSupplierAppend;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components starts as null, so this check avoids a NullReferenceException when no
            // container was created. When disposing is false, the managed container is left alone.
            if (disposing && (components != null))
            {
                components.Dispose(); 
            }

            // The base class's Dispose runs on every path, whichever branch was taken above.
            base.Dispose(disposing);
        }
    }
}
