/*
 * Stores product and other pictures, keyed by a group (类型) and an owning object's key, through
 * db_Mapper and the 图片 table. Every method catches its own errors, records them in
 * base_db.dbFunction.sErrMsg and returns null or false.
 */
using System;
using Frame.Database;

namespace Parameters
{
    /// <summary>
    /// 图片的业务调用；出错时返回 null 或 false，原因在 base_db.dbFunction.sErrMsg
    /// </summary>
    public static class biz_Picture
    {
        /// <summary>
        /// 某分组（类型）中某对象（对象主键）的图片；没有时返回 null
        /// </summary>
        public static os_Picture Query_osByGroupAndName(string str类型, string str对象主键)
        {
            try
            {
                // Both values are bound as parameters, and ordering by 图片ID returns the pictures
                // in insertion order of their IDs.
                o_Picture[] objs = db_Mapper.ToObjects<o_Picture>(base_db.dbFunction.GetDataTable(
                    db_Mapper.SelectSql(db_Picture.tableName, "类型=@类型 and 对象主键=@对象主键 order by 图片ID"), "@类型", str类型, "@对象主键", str对象主键));
                // An empty result gives null rather than an empty list, the same as a query error.
                return objs.Length > 0 ? new os_Picture { objs = objs } : null;
            }
            catch (Exception ex)
            {
                base_db.dbFunction.sErrMsg = ex.Message;
                return null;
            }
        }

        public static bool Add(o_Picture o)
        {
            try
            {
                // Success is a positive result from db_Mapper.Insert.
                return db_Mapper.Insert(db_Picture.tableName, db_Picture.keyName, o) > 0;
            }
            catch (Exception ex)
            {
                base_db.dbFunction.sErrMsg = ex.Message;
                return false;
            }
        }

        public static bool Update(o_Picture o)
        {
            try
            {
                // Success means at least one row was updated, matched by db_Picture.keyName.
                return db_Mapper.Update(db_Picture.tableName, db_Picture.keyName, o) > 0;
            }
            catch (Exception ex)
            {
                base_db.dbFunction.sErrMsg = ex.Message;
                return false;
            }
        }

        public static bool Delete(int 图片ID)
        {
            try
            {
                // Deletes by 图片ID with a parameter, and returns true if at least one row was
                // removed.
                return base_db.dbFunction.ExecuteSQL("delete from 图片 where 图片ID=@图片ID", "@图片ID", 图片ID) > 0;
            }
            catch (Exception ex)
            {
                base_db.dbFunction.sErrMsg = ex.Message;
                return false;
            }
        }
    }
}
