/*
 * Counts serial-number rows in 现存量序列号 for one goods, and updates a row through db_Mapper with 序列号
 * as the key column.
 */
using System;

namespace Parameters
{
    /// <summary>
    /// 表 现存量序列号
    /// </summary>
    public class db_NowLib_serial
    {
        public const string tableName = "现存量序列号";
        public const string keyName = "序列号";

        public decimal Select_商品序列号数(string str_商品ID)
        {
            // The count is widened to decimal; a goods with no serials gives 0.
            return Convert.ToDecimal(Frame.Database.base_db.dbFunction.ExecuteScalar("select count(*) from 现存量序列号 where 商品ID=@商品ID", "@商品ID", Frame.DataType.strToInt(str_商品ID)));
        }

        public int Update(o_NowLib_serial o)
        {
            // Returns the number of rows updated for the 序列号 held in o.
            return db_Mapper.Update(tableName, keyName, o);
        }
    }
}
