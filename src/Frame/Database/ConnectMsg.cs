/*
 * Snapshot of the connection settings in global_Set at construction; the fields can be changed
 * before base_db.IniConnect uses them.
 */
namespace Frame.Database
{
    /// <summary>
    /// 数据库连接信息，新建时取本机设置
    /// </summary>
    public class ConnectMsg
    {
        public string sServer = global_Set.sIniServer;
        public string sUser = global_Set.sIniUser;
        public string sPassword = global_Set.sIniPassword;
        public string sIniDataBase = global_Set.sIniDataBase;
    }
}
