/*
 * Holds only constants: the picture table's name and its key column.
 */
namespace Parameters
{
    /// <summary>
    /// 图片表
    /// </summary>
    public class db_Picture
    {
        public const string tableName = "图片";
        public const string keyName = "图片ID";
    }
}
