/*
 * Looks up a base record for order grids: the 商品类型存储区域 type queries goods categories by 分类编号, and
 * every other type falls through to the warehouse lookup by 仓库ID.
 */
using Parameters;

namespace Common
{
    /// <summary>
    /// 开单表格取的基本资料：商品分类按分类编号，仓库按仓库ID
    /// </summary>
    public static class Cache
    {
        public static object GetCahceValue(en_CacheType type, string strKey)
        {
            if (type == en_CacheType.商品类型存储区域)
            {
                return biz_GoodsType.Query_oByCond("分类编号=@分类编号", "@分类编号", strKey);
            }
            return CommonFunction.Get_仓库(strKey);
        }
    }

    public enum en_CacheType { 商品类型存储区域, 仓库存储区域 }
}
