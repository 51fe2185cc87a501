/*
 * A TreeView that builds the goods-category hierarchy from all category rows and reports the 分类编号
 * of checked nodes. The build runs in two passes: first it makes one node per row keyed by 分类ID,
 * then it hangs each node under its 上级ID's node. When no such parent exists, the node goes under
 * the untagged 全部分类 root, so row order does not affect the shape. GetSelectSQL walks the tree
 * depth-first in display order and skips the root itself, because the root has no Tag.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Parameters;

namespace Common
{
    /// <summary>
    /// 商品分类树：根节点“全部分类”（无标签），其下按上级ID逐级挂各分类，节点的 Tag 为 o_GoodsType
    /// </summary>
    public class GoodsTree : TreeView
    {
        /// <summary>
        /// 是否允许编辑分类树
        /// </summary>
        public bool canEditTree { get; set; }
        public bool AutoChangeState { get; set; }

        /// <summary>
        /// The control registers itself with the designer's container, so it is disposed along with
        /// it.
        /// </summary>
        public GoodsTree(IContainer container)
        {
            container.Add(this);
        }

        /// <summary>
        /// 从数据库重新读入分类树；读不出时树为空，原因在 base_db.dbFunction.sErrMsg
        /// </summary>
        public void Refresh_商品分类树()
        {
            Nodes.Clear();
            os_GoodsType os = biz_GoodsType.Query_osByCond("select * from " + db_GoodsType.tableName + " order by 分类编号");
            // A failed query leaves the tree completely empty, without even the root node.
            if (os == null)
            {
                return;
            }
            TreeNode root = Nodes.Add("全部分类");
            Dictionary<int, TreeNode> nodes = new Dictionary<int, TreeNode>();
            foreach (o_GoodsType o in os.objs)
            {
                // Name holds 分类编号, so Nodes.Find can locate a node by its code.
                nodes[o.分类ID] = new TreeNode(o.名称) { Name = o.分类编号, Tag = o };
            }
            // The second pass lets a child listed before its parent still find it; a row whose
            // 上级ID matches no 分类ID goes under the root.
            foreach (o_GoodsType o in os.objs)
            {
                (nodes.ContainsKey(o.上级ID) ? nodes[o.上级ID] : root).Nodes.Add(nodes[o.分类ID]);
            }
            // Only the root is expanded, so the top-level categories show and deeper levels stay
            // collapsed.
            root.Expand();
        }

        /// <summary>
        /// 勾选的分类编号，以逗号分隔；is优化返回值 时已勾选分类的下级不再列出（编号以上级编号开头）
        /// </summary>
        public string GetSelectSQL(string strFields, bool is优化返回值)
        {
            List<string> codes = new List<string>();
            AddChecked(Nodes, is优化返回值, codes);
            // Codes are joined without quotes or spaces, for example "01,0102".
            return string.Join(",", codes);
        }

        /// <summary>
        /// With is优化返回值, a checked node's subtree is skipped: checked 01 over checked 0102 yields
        /// "01", and without the flag it yields "01,0102". Unchecked nodes are always descended
        /// into, so a checked child under an unchecked parent is still found.
        /// </summary>
        private static void AddChecked(TreeNodeCollection tns, bool is优化返回值, List<string> codes)
        {
            foreach (TreeNode tn in tns)
            {
                if (tn.Checked && tn.Tag != null)
                {
                    codes.Add(((o_GoodsType)tn.Tag).分类编号);
                    if (is优化返回值)
                    {
                        continue;
                    }
                }
                AddChecked(tn.Nodes, is优化返回值, codes);
            }
        }

        /// <summary>
        /// 节点的全路径名：根节点以下各级名称，以 / 分隔
        /// </summary>
        public string getFullPathName(TreeNode tn)
        {
            string str = "";
            // The loop stops before the root, so 全部分类 is left out; a node B under A gives "A/B",
            // and the root or null gives "".
            for (; tn != null && tn.Parent != null; tn = tn.Parent)
            {
                str = tn.Text + (str == "" ? "" : "/" + str);
            }
            return str;
        }
    }
}
