/*
 * Runs SQL through OLE DB against the database file named by
 * ApplicationDataModule.Instance.GenuineDBFilepath. Each public method opens a fresh connection
 * with Open, builds a command with NewCommand, runs it and disposes both before returning, so no
 * connection is shared between calls. The overloads without a parameter array pass null, which
 * NewCommand treats as no parameters.
 */
using System.Data;
using System.Data.OleDb;
using EvnoRel.Utility;

namespace EvnoRel.ACDataProvider
{
    /// <summary>
    /// Access 数据库访问助手：每次调用打开 GenuineDBFilepath 指向的数据库，参数数组中的 null 被跳过
    /// </summary>
    internal static class SqlHelper
    {
        private static OleDbConnection Open()
        {
            // The path is read on every call, so a change to GenuineDBFilepath takes effect with
            // the next query.
            OleDbConnection conn = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + ApplicationDataModule.Instance.GenuineDBFilepath);
            conn.Open();
            return conn;
        }

        private static OleDbCommand NewCommand(OleDbConnection conn, string sql, OleDbParameter[] parms)
        {
            OleDbCommand cmd = new OleDbCommand(sql, conn);
            if (parms != null)
            {
                foreach (OleDbParameter p in parms)
                {
                    // Null entries are skipped; the remaining ones keep their relative order,
                    // which is what OLE DB uses to bind them to the placeholders.
                    if (p != null)
                        cmd.Parameters.Add(p);
                }
            }
            return cmd;
        }

        public static object ExecuteScalar(string sql)
        {
            return ExecuteScalar(sql, null);
        }

        public static object ExecuteScalar(string sql, OleDbParameter[] parms)
        {
            // The using blocks close the connection even when execution throws, and the exception
            // still reaches the caller.
            using (OleDbConnection conn = Open())
            using (OleDbCommand cmd = NewCommand(conn, sql, parms))
                return cmd.ExecuteScalar();
        }

        public static int ExecuteNonQuery(string sql)
        {
            return ExecuteNonQuery(sql, null);
        }

        public static int ExecuteNonQuery(string sql, OleDbParameter[] parms)
        {
            using (OleDbConnection conn = Open())
            using (OleDbCommand cmd = NewCommand(conn, sql, parms))
                return cmd.ExecuteNonQuery();
        }

        public static void FillDataTable(string sql, DataTable dt)
        {
            FillDataTable(sql, dt, null);
        }

        public static void FillDataTable(string sql, DataTable dt, OleDbParameter[] parms)
        {
            // Fill adds the result rows to dt without clearing it, so rows already in the table
            // stay unless the caller clears it first.
            using (OleDbConnection conn = Open())
            using (OleDbDataAdapter adapter = new OleDbDataAdapter(NewCommand(conn, sql, parms)))
                adapter.Fill(dt);
        }

        public static void FillDataSet(string sql, DataSet ds)
        {
            FillDataSet(sql, ds, null);
        }

        public static void FillDataSet(string sql, DataSet ds, OleDbParameter[] parms)
        {
            // Filling a DataSet puts the results in the table chosen by the adapter's default
            // table mapping, creating that table when it is absent.
            using (OleDbConnection conn = Open())
            using (OleDbDataAdapter adapter = new OleDbDataAdapter(NewCommand(conn, sql, parms)))
                adapter.Fill(ds);
        }
    }
}
