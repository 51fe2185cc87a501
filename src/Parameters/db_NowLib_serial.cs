namespace Parameters
{
    /// <summary>
    /// 表 现存量序列号
    /// </summary>
    public class db_NowLib_serial
    {
        public const string tableName = "现存量序列号";
        public const string keyName = "序列号";

        public int Update(o_NowLib_serial o)
        {
            return db_Mapper.Update(tableName, keyName, o);
        }
    }
}
