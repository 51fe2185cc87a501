/*
 * A dialog for picking customer categories from a tree, either as one selected node or as a set of
 * checked nodes. On load it copies the checkbox and edit flags to the tree, reloads the tree and
 * walks every node recursively to pre-check those matching the comma-separated numbers in
 * _CustomerTreeNums. Confirming stores either the checked numbers or the selected node's category
 * object and full path name. It then either raises Boiled and stays open, or closes with OK, so
 * callers set the public fields before the form loads and read them afterwards.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using Frame;
using RightManage;

namespace Common
{
    /// <summary>
    /// 选择顾客分类
    /// </summary>
    public partial class FrmD_SelectCustomerTree : FrmBaseDialog
    {
        /// <summary>
        /// 是否显示复选框
        /// </summary>
        public bool _CheckBoxes = false;
        /// <summary>
        /// Copied to the tree's canEditTree on load.
        /// </summary>
        public bool _CanEditTree = false;
        /// <summary>
        /// 是否已注册事件
        /// </summary>
        public bool _is注册事件 = false;

        /// <summary>
        /// When true, an entry that is a parent number also checks all of that parent's descendants
        /// on load, and the flag is passed to GetSelectSQL when the result is built.
        /// </summary>
        public bool _is优化返回值 = true;

        /// <summary>
        /// 选择的顾客分类
        /// </summary>
        public Parameters.o_CustomerTree _oCustomerTree = null;

        /// <summary>
        /// 选择的顾客分类全路径名
        /// </summary>
        public string _CustomerTreeName = "";
        /// <summary>
        /// 顾客分类编号
        /// </summary>
        public string _CustomerTreeNums = "";

        /// <summary>
        /// Signature of Boiled, which is raised with this dialog as the sender.
        /// </summary>
        public delegate void BoiledEventHandler(object sender);
        /// <summary>
        /// 已注册事件时 确定后发生
        /// </summary>
        public event BoiledEventHandler Boiled;

        /// <summary>
        /// 选择顾客分类
        /// </summary>
        public FrmD_SelectCustomerTree()
        {
            InitializeComponent();
        }

        private void FrmD_选择顾客分类_Load(object sender, EventArgs e)
        {
            tree_Menu.CheckBoxes = _CheckBoxes;
            tree_Menu.canEditTree = _CanEditTree;

            // The tree must be reloaded before the checks are applied, or there are no nodes to
            // mark.
            tree_Menu.Refresh_Tree();
            foreach (TreeNode tn in tree_Menu.Nodes)
            {
                SetNodeState(tn, _CustomerTreeNums);
            }
        }

        /// <summary>
        /// A node is checked if its category number equals an entry, or, with _is优化返回值, starts with
        /// an entry plus a dot; for example, the entry "01" checks "01" and "01.03" but not "011".
        /// Nodes without a Tag are never checked.
        /// </summary>
        private bool IsCheckedNode(TreeNode tn, string CustomerTreeNums)
        {
            Parameters.o_CustomerTree oCustomerTree;
            String sNum;
            bool isck = false;

            oCustomerTree = null;

            if (tn.Tag != null)
            {
                oCustomerTree = (Parameters.o_CustomerTree)tn.Tag;
            }            
            string[] split = CustomerTreeNums.Split(new Char[] { ',' });
            for (int i = 0; i < split.Length; i++)
            {
                sNum = split[i];
                if (oCustomerTree != null)
                {
                    // 优化返回值中的上级编号代表其下全部分类
                    if (sNum == oCustomerTree.分类编号 || (_is优化返回值 && oCustomerTree.分类编号.StartsWith(sNum + ".")))
                    {
                        isck = true;
                        break;
                    }
                }
            }
            return isck;
        }

        //设置树选择状态
        private void SetNodeState(TreeNode tn, string CustomerTrees)
        {
            if (tn != null)
            {
                tn.Checked = IsCheckedNode(tn, CustomerTrees);
            }
            else
            {
                return;
            }

            foreach (TreeNode ctn in tn.Nodes)
            {
                SetNodeState(ctn, CustomerTrees);
            }
        }

        #region 按扭事件
        //确定
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            if (tree_Menu.CheckBoxes)
            {
                // An empty result means nothing was checked, and the dialog stays open.
                _CustomerTreeNums = tree_Menu.GetSelectSQL("分类编号,全路径名", _is优化返回值);
                if (_CustomerTreeNums == "")
                {
                    MessageBox.Show("请勾选顾客分类");
                    return;
                }
            }
            else
            {
                // Nodes without a Tag carry no category and cannot be chosen.
                if (tree_Menu.SelectedNode == null || tree_Menu.SelectedNode.Tag == null)
                {
                    MessageBox.Show("请选择顾客分类");
                    return;
                }
                _oCustomerTree = (Parameters.o_CustomerTree)tree_Menu.SelectedNode.Tag;
                _CustomerTreeName = tree_Menu.getFullPathName(tree_Menu.SelectedNode);
            }
            // In event mode the dialog neither closes nor sets a result, so the handler reads the
            // fields and decides what happens next. With no handler attached, confirming does
            // nothing further.
            if (_is注册事件)
            {
                if (Boiled != null)
                {
                    Boiled(this);
                }
                return;
            }

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        //双击确定
        private void tree_Menu_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Double-click confirms only in single-select mode, so it cannot bypass the checkbox
            // selection.
            if (_CheckBoxes == false)
            {
                btn_Ok.PerformClick();
            }
        }
        //取消
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            // In event mode Cancel only closes the dialog and leaves DialogResult unset.
            if (!_is注册事件)
            {
                this.DialogResult = DialogResult.Cancel;
            }
            this.Close();
        }
        #endregion


    }
}
