/*
 * Wraps db_GoodsType for product categories. Query_oByCond takes the first row of Query_osByCond.
 * Query_oByID and is名称重复 build their parameterized conditions on top of it. Add and Modify report
 * success as a boolean. Errors go to base_db.dbFunction.sErrMsg with a null or false result.
 */
using System;
using Frame.Database;

namespace Parameters
{
    /// <summary>
    /// 商品分类的业务调用；出错时返回 null 或 false，原因在 base_db.dbFunction.sErrMsg
    /// </summary>
    public static class biz_GoodsType
    {
        /// <summary>
        /// 条件或整条 select 语句查出的商品分类
        /// </summary>
        public static os_GoodsType Query_osByCond(string strCond, params object[] nameValues)
        {
            try
            {
                return new os_GoodsType { objs = db_Mapper.ToObjects<o_GoodsType>(new db_GoodsType().SelectByCond(strCond, nameValues)) };
            }
            catch (Exception ex)
            {
                base_db.dbFunction.sErrMsg = ex.Message;
                return null;
            }
        }

        /// <summary>
        /// 条件查出的第一个商品分类，没有时为 null
        /// </summary>
        public static o_GoodsType Query_oByCond(string strCond, params object[] nameValues)
        {
            os_GoodsType os = Query_osByCond(strCond, nameValues);
            // Gives null on a query error or an empty result, and otherwise the first row.
            return os == null || os.objs.Length == 0 ? null : os.objs[0];
        }

        public static o_GoodsType Query_oByID(string strID)
        {
            // int.Parse runs before the query's try, so a null or non-numeric strID throws to the
            // caller.
            return Query_oByCond("分类ID=@分类ID", "@分类ID", int.Parse(strID));
        }

        /// <summary>
        /// 同一上级下已有另一个同名的分类
        /// </summary>
        public static bool is名称重复(o_GoodsType o)
        {
            // Leaving out the category's own 分类ID lets a category keep its name when edited, and
            // if the query fails, Query_oByCond returns null, so this reports no duplicate.
            return Query_oByCond("名称=@名称 and 上级ID=@上级ID and 分类ID<>@分类ID", "@名称", o.名称, "@上级ID", o.上级ID, "@分类ID", o.分类ID) != null;
        }

        /// <summary>
        /// 新增商品分类，新的分类ID写回 o
        /// </summary>
        public static bool Add(o_GoodsType o)
        {
            try
            {
                // Success is a positive result from Insert.
                return new db_GoodsType().Insert(o) > 0;
            }
            catch (Exception ex)
            {
                base_db.dbFunction.sErrMsg = ex.Message;
                return false;
            }
        }

        public static bool Modify(o_GoodsType o)
        {
            try
            {
                // Returns false unless exactly one row was updated.
                return new db_GoodsType().Update(o) == 1;
            }
            catch (Exception ex)
            {
                base_db.dbFunction.sErrMsg = ex.Message;
                return false;
            }
        }
    }
}
