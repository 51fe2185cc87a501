/*
 * Wraps one Npgsql connection for PostgreSQL. IniConnect closes and replaces it, and every query
 * method builds its command through Command, which rewrites a leading "select top N" and binds
 * name/value pairs. A transaction begun here is attached to every later command until Commit or
 * RollBack clears it. IniConnect failures land in sErrMsg, while the query methods let exceptions
 * propagate.
 */
using System;
using System.Data;
using System.Text.RegularExpressions;
using Npgsql;

namespace Frame.Database
{
    /// <summary>
    /// 共用的数据库连接
    /// </summary>
    public class base_db
    {
        /// <summary>
        /// Shared instance that global_Set reads and writes settings through; other code may create
        /// separate instances, as FrmD_帐套管理 does.
        /// </summary>
        public static base_db dbFunction = new base_db();

        public NpgsqlConnection DbConnect1 = new NpgsqlConnection();
        public string sErrMsg = "";
        private NpgsqlTransaction _tran;

        public bool IniConnect(ConnectMsg msg)
        {
            try
            {
                DbConnect1.Close();
                DbConnect1 = new NpgsqlConnection(new NpgsqlConnectionStringBuilder
                {
                    Host = msg.sServer,
                    Username = msg.sUser,
                    Password = msg.sPassword,
                    Database = msg.sIniDataBase,
                    Pooling = false
                }.ConnectionString);
                DbConnect1.Open();
                return true;
            }
            catch (Exception ex)
            {
                sErrMsg = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// 所有语句都在这里执行；参数按 "@名称", 值 成对传入。T-SQL 的 select top N 改为 limit N
        /// </summary>
        private NpgsqlCommand Command(string sql, object[] nameValues)
        {
            // Example: "select top 5 id from t;" becomes "select id from t limit 5". The trailing
            // semicolon is dropped, and only a top at the very start of the text is rewritten.
            Match m = Regex.Match(sql, @"^\s*select\s+top\s+(\d+)\s+(.*?)\s*;?\s*$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            if (m.Success)
            {
                sql = "select " + m.Groups[2].Value + " limit " + m.Groups[1].Value;
            }
            NpgsqlCommand cmd = new NpgsqlCommand(sql, DbConnect1, _tran);
            // Items are read as name, value pairs; an unpaired last item is ignored and a null
            // value is sent as DBNull.
            for (int i = 0; i + 1 < nameValues.Length; i += 2)
            {
                cmd.Parameters.AddWithValue((string)nameValues[i], nameValues[i + 1] ?? DBNull.Value);
            }
            return cmd;
        }

        public int ExecuteSQL(string sql, params object[] nameValues)
        {
            using (NpgsqlCommand cmd = Command(sql, nameValues))
            {
                return cmd.ExecuteNonQuery();
            }
        }

        public object ExecuteScalar(string sql, params object[] nameValues)
        {
            using (NpgsqlCommand cmd = Command(sql, nameValues))
            {
                return cmd.ExecuteScalar();
            }
        }

        public DataTable GetDataTable(string sql, params object[] nameValues)
        {
            DataTable dt = new DataTable();
            using (NpgsqlCommand cmd = Command(sql, nameValues))
            using (NpgsqlDataAdapter da = new NpgsqlDataAdapter(cmd))
            {
                da.Fill(dt);
            }
            return dt;
        }

        public void BeginTransaction()
        {
            _tran = DbConnect1.BeginTransaction();
        }

        public void Commit()
        {
            // Requires a prior BeginTransaction; clearing _tran makes later commands run outside
            // any transaction.
            _tran.Commit();
            _tran = null;
        }

        public void RollBack(Exception ex)
        {
            // A null exception clears the message; without an open transaction only the message
            // changes.
            sErrMsg = ex == null ? "" : ex.Message;
            if (_tran != null)
            {
                _tran.Rollback();
                _tran = null;
            }
        }
    }
}
