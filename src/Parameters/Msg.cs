/*
 * Holds user-facing message texts as public static fields, which means callers can also reassign
 * them at run time.
 */
namespace Parameters
{
    /// <summary>
    /// 提示信息
    /// </summary>
    public static class Msg
    {
        public static string common_message_内部错误注意备份_Other = "内部错误，请注意备份！";
        public static string good_message_该货品合并比率已在指定的一级商品下存在_DBParam = "该货品合并比率已在指定的一级商品下存在！";
        public static string good_message_平台没开通货品合并设置权限_DBParam = "平台没开通货品合并设置权限！";
    }
}
