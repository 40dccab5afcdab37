/*
 * Runs SQL against one SQLite database file whose path is read once, when the class is first used,
 * from ApplicationDataModule. Each public-facing shortcut takes the default connection string,
 * opens a fresh connection inside a using block and hands it to an overload that takes a
 * connection; that overload builds a command through PrepareCommand, which opens the connection if
 * needed and attaches any non-null parameters. Non-query writes on a plain connection are
 * serialized by one static lock within the process, while the transaction overload runs on the
 * caller's transaction without taking that lock. Readers are the exception: ExecuteReader leaves
 * its connection open and ties its closing to the returned reader.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using EvnoRel.Utility;

namespace EvnoRel.NotifyDataProvider
{
    public class SqliteHelper
    {
        /// <summary>
        /// Static initialization reads this path once per process, so later changes to
        /// GenuineDBFilepath do not affect this class.
        /// </summary>
        private static string _path = ApplicationDataModule.Instance.GenuineDBFilepath;
        /// <summary>
        /// The path is wrapped in double quotes in the connection string, and the journal mode is
        /// set to WAL for every connection opened here.
        /// </summary>
        private static string _connectionString = String.Format(@"Journal Mode=WAL;Data Source =""{0}""", _path);

        /// <summary>
        /// 获取一个连接
        /// </summary>
        /// <returns></returns>
        public static SQLiteConnection GetConnection()
        {
            // Opens the connection before returning it; the caller owns it and must close or
            // dispose it.
            SQLiteConnection conn = new SQLiteConnection(_connectionString);
            conn.Open();
            return conn;
        }

        #region ExecuteNonQuery

        /// <summary>
        /// 使用默认连接串，不使用事务
        /// </summary>
        /// <param name="cmdText">sql语句</param>
        /// <param name="parameters">参数集合</param>
        /// <returns></returns>
        internal static int ExecuteNonQuery(string cmdText, params SQLiteParameter[] parameters)
        {
            return ExecuteNonQuery(_connectionString, cmdText, parameters);
        }

        /// <summary>
        /// 使用事务() 
        /// </summary>
        /// <param name="trans">事务</param>
        /// <param name="cmdText">sql语句</param>
        /// <param name="parameters">参数集合</param>
        /// <returns></returns>
        internal static int ExecuteNonQuery(SQLiteTransaction trans, string cmdText, params SQLiteParameter[] parameters)
        {
            int ret = 0;
            using (SQLiteCommand cmd = new SQLiteCommand())
            {
                // Runs on the transaction's own connection and enlists the command in it, so
                // commit or rollback stays with the caller; this path does not take _writeLock.
                PrepareCommand(cmd, trans.Connection, trans, cmdText, parameters);
                ret = cmd.ExecuteNonQuery();
                cmd.Parameters.Clear();
            }
            return ret;
        }

        /// <summary>
        /// 不使用事务
        /// </summary>
        /// <param name="connectionString">数据库连接字符串</param>
        /// <param name="cmdText">多条sql语句</param>
        /// <param name="parameters">参数集合</param>
        /// <returns></returns>
        internal static int ExecuteNonQuery(string connectionString, string cmdText, params SQLiteParameter[] parameters)
        {
            using (SQLiteConnection conn = new SQLiteConnection(connectionString))
            {
                // The connection is created closed here; PrepareCommand opens it and the using
                // block disposes it after the call returns.
                return ExecuteNonQuery(conn, cmdText, parameters);
            }
        }

        /// <summary>
        /// 不使用事务
        /// </summary>
        /// <param name="connection">数据库连接</param>
        /// <param name="cmdText">多条sql语句</param>
        /// <param name="parameters">参数集合</param>
        /// <returns></returns>
        internal static int ExecuteNonQuery(SQLiteConnection connection, string cmdText, params SQLiteParameter[] parameters)
        {
            int ret = 0;
            using (SQLiteCommand cmd = new SQLiteCommand())
            {
                PrepareCommand(cmd, connection, null, cmdText, parameters);
                // All writes made through this overload share one static lock, so within this
                // process only one of them executes at a time, across all connections.
                lock (_writeLock)
                {
                    ret = cmd.ExecuteNonQuery();
                }                
                // Detaches the parameter objects from this command after it has run.
                cmd.Parameters.Clear();             
            }
            return ret;
        }

        /// <summary>
        /// Shared by every thread in the process; it does not coordinate with other processes that
        /// use the same database file.
        /// </summary>
        static readonly object _writeLock = new object();

        #endregion

        #region ExecuteScalar

        /// <summary>
        /// 返回第一行第一列
        /// </summary>
        /// <param name="cmdText"></param>
        /// <param name="parameters"></param>
        /// <returns></returns>
        internal static object ExecuteScalar(string cmdText, params SQLiteParameter[] parameters)
        {
            return ExecuteScalar(_connectionString, cmdText, parameters);
        }
        /// <summary>
        /// 返回第一行第一列
        /// </summary>
        /// <param name="connectionString"></param>
        /// <param name="cmdText"></param>
        /// <param name="parameters"></param>
        /// <returns></returns>
        internal static object ExecuteScalar(string connectionString, string cmdText, params SQLiteParameter[] parameters)
        {
            using (SQLiteConnection conn = new SQLiteConnection(connectionString))
            {
                return ExecuteScalar(conn, cmdText, parameters);
            }
        }
        /// <summary>
        /// 返回第一行第一列
        /// </summary>
        /// <param name="connection"></param>
        /// <param name="cmdText"></param>
        /// <param name="parameters"></param>
        /// <returns></returns>
        internal static object ExecuteScalar(SQLiteConnection connection, string cmdText, params SQLiteParameter[] parameters)
        {
            object ret;
            using (SQLiteCommand cmd = new SQLiteCommand())
            {
                PrepareCommand(cmd, connection, null, cmdText, parameters);
                // Follows the ADO.NET rule of returning null when the query yields no rows and
                // DBNull when the first column holds NULL.
                ret = cmd.ExecuteScalar();
            }
            return ret;
        }

        #endregion

        #region ExecuteReader
        /// <summary>
        /// 使用默认的连接串，执行查询语句。
        /// </summary>
        /// <param name="cmdText"></param>
        /// <param name="parameters"></param>
        /// <returns></returns>
        internal static SQLiteDataReader ExecuteReader(string cmdText, params SQLiteParameter[] parameters)
        {
            return ExecuteReader(_connectionString, cmdText, parameters);
        }

        /// <summary>
        /// 使用指定的连接串，执行查询语句。
        /// </summary>
        /// <param name="connectionString"></param>
        /// <param name="cmdText"></param>
        /// <param name="parameters"></param>
        /// <returns></returns>
        internal static SQLiteDataReader ExecuteReader(string connectionString, string cmdText, params SQLiteParameter[] parameters)
        {
            SQLiteConnection conn = new SQLiteConnection(connectionString);
            SQLiteCommand cmd = new SQLiteCommand();
            try
            {
                PrepareCommand(cmd, conn, null, cmdText, parameters);
                // CommandBehavior.CloseConnection makes closing the reader close the connection,
                // so the caller must dispose the reader to release it.
                SQLiteDataReader reader = cmd.ExecuteReader(CommandBehavior.CloseConnection);
                cmd.Parameters.Clear();
                return reader;
            }
            catch
            {
                // If preparing or executing fails, no reader exists to close the connection, so it
                // is closed here before the exception is rethrown.
                conn.Close();
                throw;
            }
        }

        #endregion

        #region GetDataTable

        internal static DataTable GetDataTable(string cmdText)
        {
            // Passes a null parameter array, which PrepareCommand handles by adding no parameters.
            return GetDataTable(_connectionString, cmdText, string.Empty, null);
        }

        internal static DataTable GetDataTable(string cmdText, params SQLiteParameter[] parameters)
        {
            return GetDataTable(_connectionString, cmdText, string.Empty, parameters);
        }

        internal static DataTable GetDataTable(string cmdText, string tableName, params SQLiteParameter[] parameters)
        {
            return GetDataTable(_connectionString, cmdText, tableName, parameters);
        }

        internal static DataTable GetDataTable(string connectionString, string cmdText, string tableName, params SQLiteParameter[] parameters)
        {
            using (SQLiteConnection conn = new SQLiteConnection(connectionString))
            {
                return GetDataTable(conn, cmdText, tableName, parameters);
            }

        }

        internal static DataTable GetDataTable(SQLiteConnection connection, string cmdText, string tableName, params SQLiteParameter[] parameters)
        {
            DataTable dt = null;
            using (SQLiteCommand cmd = new SQLiteCommand())
            {
                PrepareCommand(cmd, connection, null, cmdText, parameters);
                using (SQLiteDataAdapter adapter = new SQLiteDataAdapter(cmd))
                {
                    // A null or empty tableName gives an unnamed DataTable; otherwise the table
                    // takes the given name.
                    if (string.IsNullOrEmpty(tableName))
                        dt = new DataTable();
                    else
                        dt = new DataTable(tableName);
                    // The connection is already open from PrepareCommand, so Fill uses it as is
                    // and the caller's using block closes it.
                    adapter.Fill(dt);
                }
            }
            return dt;
        }

        #endregion

        #region FillDataTable

        /// <summary>
        /// Takes no parameters, so cmdText must be complete SQL; rows are added to the caller's
        /// existing table and its columns.
        /// </summary>
        internal static void FillDataTable(string cmdText, ref DataTable dt)
        {
            FillDataTable(_connectionString, cmdText, ref dt);
        }

        internal static void FillDataTable(string connectionString, string cmdText, ref DataTable dt)
        {
            using (SQLiteConnection conn = new SQLiteConnection(connectionString))
            {
                FillDataTable(conn, cmdText, ref dt);
            }
        }

        /// <summary>
        /// 用已有的DataTable
        /// </summary>
        /// <param name="connection"></param>
        /// <param name="cmdText"></param>
        /// <param name="dt"></param>
        internal static void FillDataTable(SQLiteConnection connection, string cmdText, ref DataTable dt)
        {
            using (SQLiteCommand cmd = new SQLiteCommand())
            {
                PrepareCommand(cmd, connection, null, cmdText);
                using (SQLiteDataAdapter adapter = new SQLiteDataAdapter(cmd))
                {                    
                    // Rows are appended to whatever dt already holds, so the caller clears it
                    // first if old rows must go.
                    adapter.Fill(dt);
                }
            }
        }

        #endregion

        #region GetDataSet

        internal static DataSet GetDataSet(string cmdText)
        {
            return GetDataSet(_connectionString, cmdText);
        }

        internal static DataSet GetDataSet(string connectionString, string cmdText)
        {
            using (SQLiteConnection conn = new SQLiteConnection(connectionString))
            {
                return GetDataSet(conn, cmdText);
            }
        }

        internal static DataSet GetDataSet(SQLiteConnection connection, string cmdText)
        {
            DataSet ds = null;
            using (SQLiteCommand cmd = new SQLiteCommand())
            {
                PrepareCommand(cmd, connection, null, cmdText);
                using (SQLiteDataAdapter adapter = new SQLiteDataAdapter(cmd))
                {
                    ds = new DataSet();
                    // Each result set of cmdText becomes its own table in the DataSet, so text
                    // holding two SELECT statements yields two tables.
                    adapter.Fill(ds);
                }
            }
            return ds;
        }

        #endregion

        #region private

        /// <summary>
        /// 设置command
        /// </summary>
        /// <param name="cmd"></param>
        /// <param name="conn"></param>
        /// <param name="trans"></param>
        /// <param name="cmdText"></param>
        /// <param name="parameters"></param>
        private static void PrepareCommand(SQLiteCommand cmd, SQLiteConnection conn, SQLiteTransaction trans, string cmdText, params SQLiteParameter[] parameters)
        {
            // Opening only when the state is not Open lets callers pass a connection that is
            // already open, such as one from GetConnection or a transaction.
            if (conn.State != ConnectionState.Open) conn.Open();
            cmd.Connection = conn;
            cmd.CommandText = cmdText;
            if (trans != null)
                cmd.Transaction = trans;

            if (parameters != null && parameters.Length > 0)
            {
                // Callers pass null for a filter they leave out, so null entries are skipped.
                foreach (SQLiteParameter parameter in parameters)
                    if (parameter != null) cmd.Parameters.Add(parameter);
            }
        } 
        #endregion
    }

}
