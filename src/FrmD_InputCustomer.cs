/*
 * Holds the customer dialog's controls and its working state, as part of a partial class based on
 * Frame.FrmBaseDialog. The controls are split across two DotNetBar tab panels, and the grid on the
 * second tab has four text columns. The public fields let callers pass in the operation type, the
 * customer object and the category tree position. The Dispose override frees the components
 * container before the base dialog releases everything else.
 */
using System.Collections.Generic;
using Frame;
using Frame.MyControls;
using Parameters;

namespace Common
{
    /// <summary>
    /// 客户资料录入窗体
    /// </summary>
    public partial class FrmD_InputCustomer : Frame.FrmBaseDialog
    {
        /// <summary>
        /// Container for designer-created components; Dispose only touches it when it is non-null,
        /// so it may stay unassigned.
        /// </summary>
        private System.ComponentModel.IContainer components;
        #region 窗体控件

        private System.Windows.Forms.Label lb_顾客名称;

        private System.Windows.Forms.Label lb_拼音码;
        private Frame.TextNumBox txt_拼音码;

        private System.Windows.Forms.Label lb_条码;
        private Frame.TextNumBox txt_条码;

        private System.Windows.Forms.Label lb_证件号码;
        private Frame.TextNumBox txt_证件号码;
        private System.Windows.Forms.Label lb_顾客类型;

        private System.Windows.Forms.Label lb_积分;
        private Frame.TextNumBox txt_积分;

        private System.Windows.Forms.Label lb_应收额;
        private Frame.TextNumBox txt_应收额;

        private System.Windows.Forms.Label lb_开户日期;

        private System.Windows.Forms.Label lb_联系电话;
        private Frame.TextNumBox txt_联系电话;

        private System.Windows.Forms.Label lb_顾客地址;
        private Frame.TextNumBox txt_顾客地址;

        private System.Windows.Forms.Label lb_顾客备注;
        private Frame.TextNumBox txt_顾客备注;

        private System.Windows.Forms.Label lb_Msg;
        private System.Windows.Forms.Label lb_所属区域;
        private Frame.TextNumBox txt_期初应收额;
        private System.Windows.Forms.Label lb_期初应收额;
        /// <summary>
        /// Combo box for the customer type, declared beside btn_顾客类型, the matching button.
        /// </summary>
        private Common.MyComboBox cb_顾客类型;
        private System.Windows.Forms.Label lb_折扣;
        /// <summary>
        /// Declared as a LableLine rather than a TextNumBox, so any code that reads or writes it
        /// must use that control's members.
        /// </summary>
        private Frame.MyControls.LableLine txt_折扣;

        private System.Windows.Forms.CheckBox chk_是否允许欠款;
        private System.Windows.Forms.CheckBox chk_已停用;
        /// <summary>
        /// Despite its txt_ prefix this is a MyComboBox, not a text box; code that handles it must
        /// treat it as a combo box.
        /// </summary>
        private Common.MyComboBox txt_所属区域;
        private System.Windows.Forms.Label lb_默认顾客;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private btn_SmallDoc btn_小资料;

        /// <summary>
        /// Grid whose columns are declared further down as 信息ID, 顾客ID, 名称 and 信息.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Main;
        private DevComponents.DotNetBar.ButtonX btn_删除;
        private DevComponents.DotNetBar.ButtonX btn_新增;
        private DevComponents.DotNetBar.ButtonX btn_修改;
        /// <summary>
        /// Tab control holding the tabControlPanel_顾客资料 and tabControlPanel_附加信息 panels, which are
        /// selected through tabItem_顾客 and tabItem_附加信息.
        /// </summary>
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel_顾客资料;
        private DevComponents.DotNetBar.TabItem tabItem_顾客;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel_附加信息;
        private DevComponents.DotNetBar.TabItem tabItem_附加信息;
        private DevComponents.DotNetBar.ButtonX btn_顾客类型;
        private Frame.MyControls.LableLine txt_分类;
        private DevComponents.DotNetBar.ButtonX btn_分类;
        private System.Windows.Forms.Label lb_分类;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtp_生日;
        private DevComponents.DotNetBar.ButtonX btn_生成拼音码;
        private Common.MyComboBox cb_选定价格;
        /// <summary>
        /// Four ComboItem fields declared together next to cb_选定价格.
        /// </summary>
        private DevComponents.Editors.ComboItem 售价;
        private DevComponents.Editors.ComboItem 参考售价1;
        private DevComponents.Editors.ComboItem 参考售价2;
        private DevComponents.Editors.ComboItem 参考售价3;
        private Frame.TextNumBox txt_传真;
        private System.Windows.Forms.Label label1;
        private Frame.TextNumBox txt_联系电话2;
        private System.Windows.Forms.Label label10;
        private Frame.TextNumBox txt_QQ;
        private System.Windows.Forms.Label label8;
        private Frame.TextNumBox txt_Email;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label12;
        private Common.MyComboBox cb_默认业务员;
        private System.Windows.Forms.Label label11;
        private Common.MyComboBox cb_默认付款方式;
        private Frame.TextNumBox txt_联系人;
        private System.Windows.Forms.Label label9;
        private Frame.TextNumBox txt_累计积分;
        private System.Windows.Forms.Label label13;
        private Frame.TextNumBox txt_累计消费金额;
        private System.Windows.Forms.Label label14;
        private Frame.TextNumBox txt_欠款限额;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.CheckBox chk_是否积分;
        /// <summary>
        /// A DateTimeInput, like dtp_生日, rather than a plain text field, so its value is a date
        /// control value.
        /// </summary>
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtp_开户日期;
        /// <summary>
        /// These four columns are typed as DataGridViewTextBoxColumn, so every grid cell is edited
        /// as text.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn 信息ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 信息;
        private Frame.TextNumBox txt_顾客名称;
        private System.Windows.Forms.Label label16;
        private Frame.TextNumBox txt_预收款;
        private System.Windows.Forms.Label lb_预收款;
        private Frame.TextNumBox txt_期初预收额;
        private System.Windows.Forms.Label label6;
        #endregion

        #region 变量

        /// <summary>
        /// 操作类型
        /// </summary>
        public string _strOperatorType;

        /// <summary>
        /// 顾客
        /// </summary>
        public o_Customer _oCustomer;

        /// <summary>
        /// 顾客类型+1号节点+1号节点……
        /// </summary>
        public string _CustomerTreeNumber;

        /// <summary>
        /// 顾客类型树节点名称---长名称
        /// </summary>
        public string _CustomerTreeText;

        /// <summary>
        /// 原始对象名称
        /// </summary>
        string _strObjectName = "顾客";

        /// <summary>
        /// 顾客ID
        /// </summary>
        string _str顾客ID = string.Empty;

        /// <summary>
        /// 附加信息集合
        /// </summary>
        List<o_CustomerAppend> ListCustomerAppend;

        /// <summary>
        /// 是否拥有顾客类型编辑权
        /// </summary>
        bool _IsHave_顾客类型编辑权;

        #endregion

        /// <summary>
        /// When disposing is true, the call comes from an explicit Dispose and managed resources
        /// are released. When it is false, the call comes from a finalizer and only the base class
        /// runs.
        /// </summary>
        protected override void Dispose(bool disposing) {
            // Both checks are needed: managed objects must not be touched during finalization, and
            // components may never have been created.
            if ((disposing && (this.components != null))) {
                this.components.Dispose();
            }
            // Called in every case and after the container, so the base Form can release its
            // handles and child controls.
            base.Dispose(disposing);
        }
    }
}
