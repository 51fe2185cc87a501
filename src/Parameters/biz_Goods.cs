/*
 * Reads and writes product rows through db_Mapper and db_Goods. Get_o builds a select from the
 * table name and a where clause with named parameters, and Query_oByID and Update build on it.
 * modify条码ById saves the barcodes of several products in one transaction. The other methods catch
 * errors into base_db.dbFunction.sErrMsg and return null or false.
 */
using System;
using Frame.Database;

namespace Parameters
{
    /// <summary>
    /// 商品的业务调用；出错时返回 null，原因在 base_db.dbFunction.sErrMsg
    /// </summary>
    public static class biz_Goods
    {
        /// <summary>
        /// 条件查出的第一个商品，没有时为 null
        /// </summary>
        public static o_Goods Get_o(string strWhere, params object[] nameValues)
        {
            try
            {
                o_Goods[] objs = db_Mapper.ToObjects<o_Goods>(base_db.dbFunction.GetDataTable(db_Mapper.SelectSql(db_Goods.tableName, strWhere), nameValues));
                // When several rows match, the first in query order is returned.
                return objs.Length > 0 ? objs[0] : null;
            }
            catch (Exception ex)
            {
                base_db.dbFunction.sErrMsg = ex.Message;
                return null;
            }
        }

        /// <summary>
        /// 按商品ID查出的商品，没有时为 null
        /// </summary>
        public static o_Goods Query_oByID(string strID)
        {
            // Because this goes through Get_o, a lookup error also yields null.
            return Get_o("商品ID=@商品ID", "@商品ID", Frame.DataType.strToInt(strID));
        }

        /// <summary>
        /// 按条码条件查出的商品（空条件：全部商品）
        /// </summary>
        public static os_Goods QueryBy条码(string strWhere)
        {
            try
            {
                // Only the first table of the returned DataSet is mapped.
                return new os_Goods { objs = db_Mapper.ToObjects<o_Goods>(new db_Goods().SelectByCond(strWhere).Tables[0]) };
            }
            catch (Exception ex)
            {
                base_db.dbFunction.sErrMsg = ex.Message;
                return null;
            }
        }

        /// <summary>
        /// 按商品ID保存各商品的条码，全部成功或全部不改
        /// </summary>
        public static bool modify条码ById(o_Goods[] gs)
        {
            try
            {
                base_db.dbFunction.BeginTransaction();
                // Every update shares the one transaction, so the first exception rolls back the
                // earlier ones and the method returns false.
                foreach (o_Goods o in gs)
                {
                    new db_Goods().Update_条码(o);
                }
                base_db.dbFunction.Commit();
                return true;
            }
            catch (Exception ex)
            {
                base_db.dbFunction.RollBack(ex);
                return false;
            }
        }

        /// <summary>
        /// 新增商品，新的商品ID写回 o 和 int_商品ID
        /// </summary>
        public static bool Add(o_Goods o, ref int int_商品ID)
        {
            try
            {
                // Returns true whenever Insert does not throw, whatever ID comes back.
                int_商品ID = db_Mapper.Insert(db_Goods.tableName, db_Goods.keyName, o);
                return true;
            }
            catch (Exception ex)
            {
                base_db.dbFunction.sErrMsg = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// 按商品ID改商品；strType 说明改的是哪些内容："除价格外其它修改" 留用表中的进价、库存数量、库存总金额和条码2（商品资料不显示它们）
        /// </summary>
        public static bool Update(o_Goods o, string strType)
        {
            try
            {
                // The stored row is read only for that strType, and if it cannot be read or found,
                // o is written exactly as passed.
                o_Goods old = strType == "除价格外其它修改" ? Query_oByID(o.商品ID.ToString()) : null;
                if (old != null)
                {
                    o.进价 = old.进价;
                    o.库存数量 = old.库存数量;
                    o.库存总金额 = old.库存总金额;
                    o.条码2 = old.条码2;
                }
                // Success means at least one row was updated.
                return db_Mapper.Update(db_Goods.tableName, db_Goods.keyName, o) > 0;
            }
            catch (Exception ex)
            {
                base_db.dbFunction.sErrMsg = ex.Message;
                return false;
            }
        }

    }
}
