/*
 * Loads the rights of an operator who has logged in into the shared static os_NowOperatorRights,
 * and answers right checks against any os_Right. Login first reads the operator's all-rights flag,
 * then reads each module and right row. Only after both reads succeed does it replace
 * os_NowOperatorRights and set the frame's current operator name. If a read throws, neither is
 * changed, the message goes to base_db.dbFunction.sErrMsg, and Login returns false.
 */
using System;
using System.Data;
using Frame.Database;

namespace Parameters
{
    /// <summary>
    /// 操作员权限：宿主程序登录操作员后，os_NowOperatorRights 是他的权限
    /// </summary>
    public static class biz_Right
    {
        /// <summary>
        /// Login replaces this object as a whole; until the first successful login it is a new
        /// os_Right.
        /// </summary>
        public static os_Right os_NowOperatorRights = new os_Right();

        /// <summary>
        /// 读入操作员 str_操作员 的权限；没有这个操作员时返回 false
        /// </summary>
        public static bool Login(string str_操作员)
        {
            try
            {
                DataTable dt = base_db.dbFunction.GetDataTable("select 全部权限 from 操作员 where 操作员=@操作员", "@操作员", str_操作员);
                // An unknown operator returns false and leaves the current rights and operator
                // name as they were.
                if (dt.Rows.Count == 0)
                {
                    return false;
                }
                // 全部权限 is true only when the stored value converts to exactly 1.
                os_Right os = new os_Right { 全部权限 = Convert.ToInt32(dt.Rows[0][0]) == 1 };
                foreach (DataRow dr in base_db.dbFunction.GetDataTable("select 模块, 权限 from 操作员权限 where 操作员=@操作员", "@操作员", str_操作员).Rows)
                {
                    // Each entry is module and right joined by '|'. For example, module 销售出库BOM模块
                    // with right 赠品销售 is stored as '销售出库BOM模块|赠品销售'.
                    os.objs.Add(dr["模块"] + "|" + dr["权限"]);
                }
                os_NowOperatorRights = os;
                Frame.global_Set.sNowOperatorName = str_操作员;
                return true;
            }
            catch (Exception ex)
            {
                base_db.dbFunction.sErrMsg = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Delegates to os.HaveRight, so os must not be null.
        /// </summary>
        public static bool IsHaveRight(os_Right os, string str_模块, string str_权限)
        {
            return os.HaveRight(str_模块, str_权限);
        }
    }

    /// <summary>
    /// 权限的模块（HaveRights 按名称查）
    /// </summary>
    public enum bs_权限类别 { 销售出库BOM模块 }

    /// <summary>
    /// 模块下的权限
    /// </summary>
    public enum bs_权限 { 赠品销售 }
}
