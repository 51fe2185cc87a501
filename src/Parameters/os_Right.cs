/*
 * Answers permission checks by module and right. HaveRight returns true for a full-rights operator
 * and otherwise looks up a joined key, and the other four methods only forward to it.
 */
using System.Collections.Generic;

namespace Parameters
{
    /// <summary>
    /// 一个操作员的权限：（模块, 权限）对的集合；全部权限 的操作员样样都有。各种查权限的写法都问它
    /// </summary>
    public class os_Right
    {
        public bool 全部权限;
        public HashSet<string> objs = new HashSet<string>();

        public bool HaveRight(string str_模块, string str_权限)
        {
            // Keys in objs must be stored joined the same way: module "A" and right "B" are looked
            // up as "A|B", using the set's default case-sensitive comparison.
            return 全部权限 || objs.Contains(str_模块 + "|" + str_权限);
        }

        public bool SetByUsePopedomName(string str_模块, string str_权限) { return HaveRight(str_模块, str_权限); }
        public bool IsHaveRight(string str_模块, string str_权限) { return HaveRight(str_模块, str_权限); }
        public bool Contains(string str_模块, string str_权限) { return HaveRight(str_模块, str_权限); }
        public bool HaveRights(object 模块, object 权限) { return HaveRight(模块.ToString(), 权限.ToString()); }
    }
}
