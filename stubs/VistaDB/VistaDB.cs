// Stand-in for VistaDB (VistaDB, VistaDB.Provider, VistaDB.DDA): connections, commands, readers and
// DDA databases that the program opens are handed on to SQLite (Mono.Data.Sqlite) on the same file.
using System;
using System.Data;
using Mono.Data.Sqlite;
using VistaDB.DDA;
using VistaDB.Provider;

namespace VistaDB
{
    public static class VistaDBEngine
    {
        public static VistaDBConnections Connections { get; } = new VistaDBConnections();
    }

    public class VistaDBConnections
    {
        public IVistaDBDDA OpenDDA() { return new SqliteDDA(); }

        // The argument names the VistaDB provider; the connection gets its data source later.
        public VistaDBConnection Create(string providerName) { return new VistaDBConnection(); }
    }

    internal static class SqliteFile
    {
        // Takes the (last) "data source" of a VistaDB connection string; the other VistaDB keys mean nothing to SQLite.
        public static string FromConnectionString(string connectionString)
        {
            string found = null;
            foreach (var part in (connectionString ?? "").Split(';'))
            {
                int eq = part.IndexOf('=');
                if (eq > 0 && part.Substring(0, eq).Trim().Equals("data source", StringComparison.OrdinalIgnoreCase))
                    found = part.Substring(eq + 1).Trim().Trim('"', '\'');
            }
            return found;
        }

        public static SqliteConnection Open(string path)
        {
            var cn = new SqliteConnection("Data Source=" + path + ";Version=3");
            cn.Open();
            return cn;
        }
    }

    internal class SqliteDDA : IVistaDBDDA
    {
        // Packing rewrites the database file without its free space: SQLite's VACUUM.
        public void PackDatabase(string fileName, OperationCallbackDelegate operationCallbackDelegate)
        {
            using (var cn = SqliteFile.Open(fileName))
            using (var cmd = cn.CreateCommand())
            {
                cmd.CommandText = "VACUUM";
                cmd.ExecuteNonQuery();
            }
            // The callback runs once, after the pack has finished, with a status that carries
            // nothing, whereas VistaDB reports the operation's progress through it.
            operationCallbackDelegate?.Invoke(new PackStatus());
        }

        /// <summary>
        /// Mode and encryption phrase are ignored and the file is opened as plain SQLite, whereas
        /// VistaDB uses the phrase to open an encrypted database.
        /// </summary>
        public IVistaDBDatabase OpenDatabase(string fileName, VistaDBDatabaseOpenMode mode, string encryptionPhrase)
        {
            return new SqliteDatabase(SqliteFile.Open(fileName));
        }
    }

    internal class PackStatus : IVistaDBOperationCallbackStatus
    {
    }

    internal class SqliteDatabase : IVistaDBDatabase
    {
        private readonly SqliteConnection connection;
        public SqliteDatabase(SqliteConnection connection) { this.connection = connection; }

        public VistaDBResultSet ExecuteQuery(string sql)
        {
            var cmd = connection.CreateCommand();
            cmd.CommandText = sql;
            return new VistaDBResultSet(cmd);
        }

        public void Close() { connection.Close(); }
    }
}

namespace VistaDB.DDA
{
    public enum VistaDBDatabaseOpenMode { NonexclusiveReadWrite }

    public delegate void OperationCallbackDelegate(IVistaDBOperationCallbackStatus operationCallbackStatus);

    public interface IVistaDBDDA
    {
        void PackDatabase(string fileName, OperationCallbackDelegate operationCallbackDelegate);
        IVistaDBDatabase OpenDatabase(string fileName, VistaDBDatabaseOpenMode mode, string encryptionPhrase);
    }

    public interface IVistaDBDatabase
    {
        VistaDBResultSet ExecuteQuery(string sql);
        void Close();
    }

    public interface IVistaDBTable
    {
    }

    public interface IVistaDBOperationCallbackStatus
    {
    }

    public class VistaDBResultSet
    {
        private readonly IDbCommand command;
        internal VistaDBResultSet(IDbCommand command) { this.command = command; }

        public VistaDBDataReader CreateDataReader() { return new VistaDBDataReader(command.ExecuteReader()); }
    }
}

namespace VistaDB.Provider
{
    public class VistaDBConnection : IDisposable
    {
        internal SqliteConnection Inner;

        public VistaDBConnection() { }
        public VistaDBConnection(string connectionString) { ConnectionString = connectionString; }

        public string ConnectionString { get; set; }

        public void Open()
        {
            if (Inner == null) Inner = SqliteFile.Open(SqliteFile.FromConnectionString(ConnectionString) ?? ConnectionString);
        }

        public void Close()
        {
            Inner?.Close();
            Inner = null;
        }

        public void Dispose() { Close(); }
    }

    public class VistaDBParameterCollection
    {
        private readonly SqliteCommand command;
        internal VistaDBParameterCollection(SqliteCommand command) { this.command = command; }

        public void AddWithValue(string parameterName, object value)
        {
            command.Parameters.Add(new SqliteParameter(parameterName, value ?? DBNull.Value));
        }
    }

    public class VistaDBCommand : IDisposable
    {
        private readonly SqliteCommand command;
        private readonly VistaDBConnection connection;

        public VistaDBCommand(string commandText, VistaDBConnection connection)
        {
            this.connection = connection;
            command = new SqliteCommand(commandText);
            Parameters = new VistaDBParameterCollection(command);
        }

        public VistaDBParameterCollection Parameters { get; }

        public int ExecuteNonQuery()
        {
            command.Connection = connection.Inner ?? throw new InvalidOperationException("The connection is not open");
            return command.ExecuteNonQuery();
        }

        public IDataReader ExecuteReader()
        {
            command.Connection = connection.Inner ?? throw new InvalidOperationException("The connection is not open");
            return command.ExecuteReader();
        }

        public void Dispose() { command.Dispose(); }
    }

    public class VistaDBDataReader
    {
        private readonly IDataReader reader;
        internal VistaDBDataReader(IDataReader reader) { this.reader = reader; }

        public bool Read() { return reader.Read(); }
        public object GetValue(int i) { return reader.GetValue(i); }
        /// <summary>
        /// Any value is turned into text, with a database null giving an empty string, whereas a
        /// VistaDB reader, like other ADO.NET readers, throws when the column does not hold a
        /// string.
        /// </summary>
        public string GetString(int i) { return Convert.ToString(reader.GetValue(i)); }
        public void Close() { reader.Close(); }
    }
}
