using System;
using System.Data;
using Frame.Database;
using Parameters;

namespace Common
{
    /// <summary>
    /// 公共函数
    /// </summary>
    public static class CommonFunction
    {
        /// <summary>
        /// 按仓库ID取仓库，没有时为 null
        /// </summary>
        public static o_Lib Get_仓库(string str_仓库ID)
        {
            os_Lib os = biz_Lib.Query_osByCond("仓库ID=@仓库ID", "@仓库ID", Frame.DataType.strToInt(str_仓库ID));
            return os == null || os.objs.Length == 0 ? null : os.objs[0];
        }

        /// <summary>
        /// 表 strTable 中 strKeyCol = strKeyValue 的第一行的 strValueCol；没有这一行（或表）时为 ""
        /// </summary>
        public static string ExistDB(string strTable, string strKeyCol, string strKeyValue, string strValueCol)
        {
            try
            {
                DataTable dt = base_db.dbFunction.GetDataTable("select " + strValueCol + " from " + strTable + " where " + strKeyCol + "=@值", "@值", strKeyValue);
                return dt.Rows.Count == 0 ? "" : Frame.DataType.string_from_obj(dt.Rows[0][0]);
            }
            catch (Exception ex)
            {
                base_db.dbFunction.sErrMsg = ex.Message;
                return "";
            }
        }
    }
}
