/*
 * Shows a goods-category tree in a dialog and returns the user's choice, either as checked
 * category numbers or as one selected node. The caller sets the public fields before Load; Load
 * builds the tree and pre-checks nodes whose number appears in _GoodTypeNums. OK checks the choice
 * first. If _is注册事件 is set, OK raises Boiled and keeps the form open for more picks; otherwise it
 * closes with DialogResult.OK.
 */
namespace Common
{
	using Parameters;
	using Frame;
	using DevComponents.DotNetBar;
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;

	/// <summary>
	/// 窗体-选择商品分类
	/// </summary>
	public class FrmD_SelectGoodsType : Frame.FrmBaseDialog
	{
		private System.ComponentModel.IContainer components;

		public GoodsTree tree_Menu;

		public bool _CheckBoxes;
		public bool _CanEditTree;

		public bool _is注册事件;
		/// <summary>
		/// Passed unchanged to GetSelectSQL as its second argument.
		/// </summary>
		public bool _is优化返回值 = true;

		public o_GoodsType _oGoodsType;
		public string _GoodsTypeName = "";   //给出默认值
		/// <summary>
		/// Comma-separated category numbers: read as input for pre-checking, and overwritten with
		/// the result in checkbox mode.
		/// </summary>
		public string _GoodTypeNums = "";

		#region 回传用-事件

		/// <summary>
		/// 声明用于回传的委托
		/// </summary>
		public delegate void BoiledEventHandler(object sender);

		/// <summary>
		/// 声明一个回传事件
		/// </summary>
		public event BoiledEventHandler Boiled;

		#endregion


		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		/// 如果应释放托管资源，为 true；否则为 false。
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region 设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.tree_Menu = new Common.GoodsTree(this.components);
			this.panel_Bottom.SuspendLayout();
			this.panel_BottomBtn.SuspendLayout();
			this.panel_Close.SuspendLayout();
			this.panel_Top.SuspendLayout();
			this.panel_Main.SuspendLayout();
			this.SuspendLayout();
			// 
			// btn_Cancel
			// 
			this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
			// 
			// btn_Ok
			// 
			this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
			this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
			// 
			// panel_Bottom
			// 
			this.panel_Bottom.Location = new System.Drawing.Point(0, 388);
			this.panel_Bottom.Size = new System.Drawing.Size(371, 44);
			// 
			// panel_BottomBtn
			// 
			this.panel_BottomBtn.Location = new System.Drawing.Point(130, 0);
			// 
			// lb_Caption
			// 
			this.lb_Caption.Size = new System.Drawing.Size(371, 40);
			this.lb_Caption.Text = "选择商品分类";
			// 
			// panel_Close
			// 
			this.panel_Close.Location = new System.Drawing.Point(274, 0);
			// 
			// panel_Top
			// 
			this.panel_Top.Size = new System.Drawing.Size(371, 40);
			this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
			this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
			this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.panel_Top.Style.GradientAngle = 90;
			// 
			// panel_Main
			// 
			this.panel_Main.Controls.Add(this.tree_Menu);
			this.panel_Main.Size = new System.Drawing.Size(371, 432);
			this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.panel_Main.Style.GradientAngle = 90;
			this.panel_Main.Controls.SetChildIndex(this.tree_Menu, 0);
			this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
			// 
			// tree_Menu
			// 
			this.tree_Menu.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right));
			this.tree_Menu.AutoChangeState = false;
			this.tree_Menu.HideSelection = false;
			this.tree_Menu.ItemHeight = 20;
			this.tree_Menu.Location = new System.Drawing.Point(12, 0);
			this.tree_Menu.Name = "tree_Menu";
			this.tree_Menu.Size = new System.Drawing.Size(347, 376);
			this.tree_Menu.TabIndex = 6;
			this.tree_Menu.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tree_Menu_NodeMouseDoubleClick);
			this.tree_Menu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tree_Menu_KeyDown);
			// 
			// FrmD_SelectGoodsType
			// 
			this.AcceptButton = null;
			this.ClientSize = new System.Drawing.Size(371, 472);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
			this.Name = "FrmD_SelectGoodsType";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = " ";
			this.Shown += new System.EventHandler(this.FrmD_SelectGoodsType_Shown);
			this.Load += new System.EventHandler(this.FrmD_选择商品分类_Load);
			this.panel_Bottom.ResumeLayout(false);
			this.panel_BottomBtn.ResumeLayout(false);
			this.panel_Close.ResumeLayout(false);
			this.panel_Top.ResumeLayout(false);
			this.panel_Main.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		#region 类的特殊方法

		public FrmD_SelectGoodsType()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
		}

		#endregion

		#region 事件方法

		private void FrmD_选择商品分类_Load(object sender, System.EventArgs e)
		{
			//显示-树形
			tree_Menu.CheckBoxes = _CheckBoxes;
			tree_Menu.canEditTree = _CanEditTree;
			// The CheckBoxes and canEditTree settings are applied before this refresh; afterwards
			// only the first root node and its descendants are pre-checked.
			tree_Menu.Refresh_商品分类树();

			//勾选-树形
			SetNodeState(tree_Menu.Nodes.Count > 0 ? tree_Menu.Nodes[0] : null,_GoodTypeNums);
		}

		//进入时设置焦点
		private void FrmD_SelectGoodsType_Shown(object sender, System.EventArgs e)
		{
			tree_Menu.Focus();
		}

		//是否是选中的节点
		private bool IsCheckedNode(TreeNode tn,string GoodTypeNums)
		{
			o_GoodsType gt = null;
			// Nodes without a Tag never match, whatever the number list holds.
			if(tn.Tag != null)
			{
				gt = (o_GoodsType)tn.Tag;
			}

			// For example, "1,3" splits into "1" and "3", so a node whose 分类编号 is "3" is checked.
			string[] split = GoodTypeNums.Split(',');
			for(int i=0;i<split.Length;i++)
			{
				//功能节点,无编号
				if(gt == null) continue;

				if(split[i] == gt.分类编号)	//gt.分类编号--是编号，但tn.Text--是名称
				{
					return true;
				}
			}

			return false;
		}

		//设置节点状态
		private void SetNodeState(TreeNode tn,string GoodTypeNums)
		{
			if(tn != null)
			{
				tn.Checked = IsCheckedNode(tn,GoodTypeNums);
			}
			else
			{
				return;
			}

			//循环、递归子节点
			foreach(TreeNode chnTN in tn.Nodes)
			{
				SetNodeState(chnTN,GoodTypeNums);
			}
		}

		//确定按钮
		private void btn_Ok_Click(object sender, System.EventArgs e)
		{
			//勾选节点
			if(tree_Menu.CheckBoxes)
			{
				// An empty result leaves the dialog open.
				_GoodTypeNums = tree_Menu.GetSelectSQL("",_is优化返回值);

				if(_GoodTypeNums == "")
				{
					MessageBox.Show("没有一条信息符合当前条件");
					return;
				}
			}
			//当前节点
			else
			{
				if(tree_Menu.SelectedNode == null)
				{
					MessageBox.Show("选中节点没有标签！");
					return;
				}

				// A node must be selected and carry an o_GoodsType tag before its object and full
				// path name are stored.
				if(tree_Menu.SelectedNode.Tag == null)
				{
					MessageBox.Show("选中节点没有标签！");
					return;
				}

				//当前节点对象,及名称
				_oGoodsType = (o_GoodsType)tree_Menu.SelectedNode.Tag;
				_GoodsTypeName = tree_Menu.getFullPathName(tree_Menu.SelectedNode);
			}

			//允许多商品类型选择
			if(_is注册事件)
			{
				// Returning here skips setting DialogResult, so the form stays open.
				if(Boiled != null)	//使用该事件，是为了可继续在当前窗体,选多个分类
				{
					this.Boiled(this);	//窗体实现带值回传。
				}
				return;
			}

			// btn_Ok's DialogResult is None, so only this line ends the dialog with OK, after the
			// checks above have passed.
			this.DialogResult=DialogResult.OK;
			this.Close();	//再关闭
		}

		//双击触发
		private void tree_Menu_NodeMouseDoubleClick(object sender, System.Windows.Forms.TreeNodeMouseClickEventArgs e)
		{
			// Only in single-selection mode.
			if(!_CheckBoxes)
			{
				btn_Ok.PerformClick();
			}
		}

		//取消按钮
		private void btn_Cancel_Click(object sender, System.EventArgs e)
		{
			// In event mode the form closes without setting DialogResult to Cancel.
			if(!_is注册事件)
			{
				this.DialogResult=DialogResult.Cancel;
			}
			this.Close();
		}

		//回车键=确定
		private void tree_Menu_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// AcceptButton is null, so Enter in the tree confirms through this handler.
			if(e.KeyCode == Keys.Return)
			{
				btn_Ok.PerformClick();
			}
		}

		#endregion
	}
}
