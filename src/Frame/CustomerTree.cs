/*
 * A TreeView over customer categories that rebuilds itself from tb_SM_客户类别, reports checked
 * category codes and can cascade checks to children. When editing is enabled, a right-click menu
 * adds or renames categories through FrmD_CustomerTree. Each node carries its o_CustomerTree row
 * in Tag. Edits go through biz_CustomerTree, and a successful save rebuilds the whole tree, so
 * node references held elsewhere no longer point into it. There is no synthetic root, so top-level
 * categories sit directly in Nodes and FullPath serves as the path name.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Common;
using Parameters;

namespace Frame
{
    /// <summary>
    /// 顾客分类树：每个节点一个分类（Tag 为 o_CustomerTree），按 上级ID 成树
    /// </summary>
    public class CustomerTree : TreeView
    {
        private bool _canEditTree;

        /// <summary>
        /// 勾选节点时其子节点随之勾选或取消
        /// </summary>
        public bool AutoChangeState { get; set; }

        /// <summary>
        /// 可编辑时右键菜单可新增（在所点分类下，点空白处为顶层）或修改分类
        /// </summary>
        public bool canEditTree
        {
            get { return _canEditTree; }
            set
            {
                _canEditTree = value;
                // The old menu is dropped first, so turning editing off removes it and turning it
                // on again builds a fresh menu instead of adding duplicate items.
                this.ContextMenuStrip = null;
                if (value)
                {
                    this.ContextMenuStrip = new ContextMenuStrip();
                    // The delegates ignore their arguments; 编辑分类 works from SelectedNode, which
                    // OnMouseDown sets on a right-click.
                    this.ContextMenuStrip.Items.Add("新增分类", null, delegate { 编辑分类(true); });
                    this.ContextMenuStrip.Items.Add("修改分类", null, delegate { 编辑分类(false); });
                }
            }
        }

        public CustomerTree(IContainer container)
        {
            container.Add(this);
            // A "/" separator makes the FullPath used by getFullPathName join names with slashes.
            this.PathSeparator = "/";
        }

        /// <summary>
        /// 从数据库重新读出全部分类
        /// </summary>
        public void Refresh_Tree()
        {
            this.Nodes.Clear();
            Dictionary<int, TreeNode> map = new Dictionary<int, TreeNode>();
            // 按编号排序，上级总在下级之前
            foreach (o_CustomerTree o in biz_CustomerTree.Query_osByCond("select * from tb_SM_客户类别 order by 分类编号").objs)
            {
                TreeNode tn = new TreeNode(o.名称) { Tag = o };
                // The node is registered before it is attached so later rows can find it. In this
                // single pass, a row whose parent comes later, or whose 上级ID matches nothing,
                // lands at top level.
                map[o.分类ID] = tn;
                (map.ContainsKey(o.上级ID) ? map[o.上级ID].Nodes : this.Nodes).Add(tn);
            }
            // Every level is expanded, unlike GoodsTree, which opens only its root.
            this.ExpandAll();
        }

        /// <summary>
        /// 勾选分类的 分类编号，逗号分隔（选择对话框按此读回勾选）；is优化返回值 时已勾选上级下的分类不再列出，
        /// 上级编号即代表其下全部。strFields 为调用方要的列，返回值只含 分类编号
        /// </summary>
        public string GetSelectSQL(string strFields, bool is优化返回值)
        {
            List<string> nums = new List<string>();
            Add勾选编号(this.Nodes, is优化返回值, nums);
            return string.Join(",", nums);
        }

        /// <summary>
        /// Descent stops at any checked node when is优化返回值 is set: checked 01 over checked 0102
        /// gives "01", and without the flag it gives "01,0102".
        /// </summary>
        private static void Add勾选编号(TreeNodeCollection tns, bool is优化返回值, List<string> nums)
        {
            foreach (TreeNode tn in tns)
            {
                if (tn.Checked && tn.Tag != null)
                {
                    nums.Add(((o_CustomerTree)tn.Tag).分类编号);
                }
                if (!(tn.Checked && is优化返回值))
                {
                    Add勾选编号(tn.Nodes, is优化返回值, nums);
                }
            }
        }

        /// <summary>
        /// 从顶层到该节点的分类名称，以 "/" 相隔
        /// </summary>
        public string getFullPathName(TreeNode tn)
        {
            // With no root node, the top-level name is included, for example "A/B".
            return tn.FullPath;
        }

        protected override void OnAfterCheck(TreeViewEventArgs e)
        {
            base.OnAfterCheck(e);
            if (AutoChangeState)
            {
                // Setting a child's Checked raises AfterCheck for that child in turn, so the
                // change spreads through all descendants.
                foreach (TreeNode tn in e.Node.Nodes)
                {
                    tn.Checked = e.Node.Checked;
                }
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button == MouseButtons.Right)
            {
                // A right-click selects the node under the pointer, or clears the selection on
                // blank space, so 新增分类 then creates a top-level category.
                this.SelectedNode = this.GetNodeAt(e.Location);
            }
        }

        /// <summary>
        /// FrmD_CustomerTree 新增或改名，确定后存入数据库并重读
        /// </summary>
        private void 编辑分类(bool isNew)
        {
            o_CustomerTree o = this.SelectedNode == null ? null : (o_CustomerTree)this.SelectedNode.Tag;
            // Renaming needs a selected category; adding does not.
            if (!isNew && o == null)
            {
                return;
            }
            FrmD_CustomerTree frm = new FrmD_CustomerTree();
            if (isNew)
            {
                // The selected category, or null, becomes the parent handed to the dialog.
                frm._ParentType = o;
            }
            else
            {
                frm._isNew = false;
                // For a rename, the dialog is given the 分类ID to load.
                frm._EditTypeID = o.分类ID;
            }
            // Add or Modify runs only after OK, and the tree is rebuilt only when it returns true,
            // so a failed save leaves the tree as it was.
            if (frm.ShowDialog() == DialogResult.OK && (isNew ? biz_CustomerTree.Add(frm._oCustomerTree) : biz_CustomerTree.Modify(frm._oCustomerTree)))
            {
                Refresh_Tree();
            }
        }
    }
}
