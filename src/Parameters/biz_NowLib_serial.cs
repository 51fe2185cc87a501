/*
 * Saves a serial-number record through db_NowLib_serial and reports success as a boolean, with the
 * error message left in base_db.dbFunction.sErrMsg.
 */
using System;
using Frame.Database;

namespace Parameters
{
    /// <summary>
    /// 序列号的业务调用；出错时返回 false，原因在 base_db.dbFunction.sErrMsg
    /// </summary>
    public static class biz_NowLib_serial
    {
        /// <summary>
        /// strOperatorType 为 "修改"：按序列号改它的备注
        /// </summary>
        public static bool Modify(o_NowLib_serial o, string strOperatorType)
        {
            try
            {
                // strOperatorType does not affect what is written, and success needs exactly one
                // updated row.
                return new db_NowLib_serial().Update(o) == 1;
            }
            catch (Exception ex)
            {
                base_db.dbFunction.sErrMsg = ex.Message;
                return false;
            }
        }
    }
}
