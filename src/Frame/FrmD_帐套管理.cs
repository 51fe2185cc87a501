/*
 * Uses its own base_db instance, leaving the shared connection untouched. The query keeps only
 * connectable, non-template databases, sorted by name, and the connection is closed once the rows
 * are read.
 */
using System.Data;
using Frame.Database;

namespace Frame
{
    /// <summary>
    /// 帐套管理：列出服务器上的数据库
    /// </summary>
    public class FrmD_帐套管理 : FrmBaseDialog
    {
        /// <summary>
        /// 按连接信息连到服务器，返回其数据库（表 0 的列 name），不含服务器自己的库；连接失败时为 null
        /// </summary>
        public DataSet SQLDatabaseList(ConnectMsg msg)
        {
            base_db db = new base_db();
            if (!db.IniConnect(msg))
            {
                return null;
            }
            DataSet ds = new DataSet();
            ds.Tables.Add(db.GetDataTable("select datname as name from pg_database where datallowconn and not datistemplate and datname not in ('master', 'postgres') order by datname"));
            db.DbConnect1.Close();
            return ds;
        }
    }
}
