// Stand-in for the Jet OLE DB provider (Microsoft Access), which neither Mono nor this machine has:
// the System.Data.OleDb types that the Access back end uses, compiled into that assembly so that
// they take precedence there. The statements run on a SQLite file through System.Data.SQLite, with
// the Access functions that the SQL calls registered and the Access-only syntax rewritten.
using System.Collections.Generic;
using System.Data.SQLite;

namespace System.Data.OleDb
{
    public enum OleDbType
    {
        VarChar = 200
    }

    /// <summary>
    /// A parameter; as under Jet, parameters bind by position, whatever their names.
    /// </summary>
    public class OleDbParameter
    {
        public OleDbParameter(string name, object value)
        {
            ParameterName = name;
            Value = value;
        }

        public OleDbParameter(string name, OleDbType dbType, int size)
        {
            ParameterName = name;
            OleDbType = dbType;
            Size = size;
        }

        public string ParameterName { get; set; }
        public object Value { get; set; }
        public OleDbType OleDbType { get; set; }
        public int Size { get; set; }
    }

    /// <summary>
    /// A connection to the database file named by "Data Source=" in the connection string.
    /// </summary>
    public class OleDbConnection : IDisposable
    {
        internal readonly SQLiteConnection Connection;

        public OleDbConnection(string connectionString)
        {
            string file = null;
            foreach (string part in connectionString.Split(';'))
            {
                int pos = part.IndexOf('=');
                if (pos > 0 && part.Substring(0, pos).Trim().Equals("Data Source", StringComparison.OrdinalIgnoreCase))
                    file = part.Substring(pos + 1).Trim();
            }
            Connection = new SQLiteConnection("Data Source=\"" + file + "\"");
        }

        public void Open()
        {
            Connection.Open();
            JetSql.RegisterFunctions(Connection);
        }

        public void Close()
        {
            Connection.Close();
        }

        public void Dispose()
        {
            Connection.Dispose();
        }
    }

    public class OleDbCommand : IDisposable
    {
        private readonly string _commandText;
        private readonly OleDbConnection _connection;

        public OleDbCommand(string commandText, OleDbConnection connection)
        {
            _commandText = commandText;
            _connection = connection;
            Parameters = new List<OleDbParameter>();
        }

        public List<OleDbParameter> Parameters { get; private set; }

        /// <summary>
        /// The statement in SQLite's dialect, its parameters bound in order.
        /// </summary>
        internal SQLiteCommand ToSQLite()
        {
            SQLiteCommand cmd = new SQLiteCommand(JetSql.Rewrite(_commandText), _connection.Connection);
            foreach (OleDbParameter p in Parameters)
                cmd.Parameters.Add(new SQLiteParameter(null, p.Value is bool ? ((bool)p.Value ? 1 : 0) : p.Value ?? DBNull.Value));
            return cmd;
        }

        public int ExecuteNonQuery()
        {
            using (SQLiteCommand cmd = ToSQLite())
                return cmd.ExecuteNonQuery();
        }

        public object ExecuteScalar()
        {
            using (SQLiteCommand cmd = ToSQLite())
                return cmd.ExecuteScalar();
        }

        public void Dispose()
        {
        }
    }

    public class OleDbDataAdapter : IDisposable
    {
        private readonly OleDbCommand _command;

        public OleDbDataAdapter(OleDbCommand command)
        {
            _command = command;
        }

        public int Fill(DataTable dataTable)
        {
            using (SQLiteCommand cmd = _command.ToSQLite())
            using (SQLiteDataAdapter adapter = new SQLiteDataAdapter(cmd))
                return adapter.Fill(dataTable);
        }

        public int Fill(DataSet dataSet)
        {
            using (SQLiteCommand cmd = _command.ToSQLite())
            using (SQLiteDataAdapter adapter = new SQLiteDataAdapter(cmd))
                return adapter.Fill(dataSet);
        }

        public void Dispose()
        {
        }
    }
}
