// Stand-in for the EntitySpaces data provider layer: opens the ADO.NET connection for a named
// esConnectionElement (SQLite through Mono.Data.Sqlite unless a factory is set), runs parameterised
// SQL and converts values between the database and the entities' column types.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using EntitySpaces.Interfaces;

namespace EntitySpaces.Loader
{
    public static class esDataProviderFactory
    {
        // Makes the ADO.NET connection for a connection element; replace it to use another database.
        public static Func<esConnectionElement, IDbConnection> CreateConnection { get; set; } = EntitySpaces.LoaderProvider.esSqliteProvider.Create;
    }
}

namespace EntitySpaces.LoaderProvider
{
    // The default provider: SQLite on the file named by the connection string's data source.
    internal static class esSqliteProvider
    {
        public static IDbConnection Create(esConnectionElement element)
        {
            string path = esConnectionString.Get(element.ConnectionString, "data source") ?? element.ConnectionString;
            return new Mono.Data.Sqlite.SqliteConnection("Data Source=" + path + ";Version=3");
        }
    }
}

namespace EntitySpaces.LoaderLib
{
    internal static class esSql
    {
        [ThreadStatic] private static IDbConnection ambientConnection;
        [ThreadStatic] private static IDbTransaction ambientTransaction;
        [ThreadStatic] private static string ambientKey;

        // Runs work on an open connection; a save opens a transaction that nested loads and saves on the same database join.
        public static T Use<T>(esConnection connection, bool transaction, Func<IDbConnection, IDbTransaction, T> work)
        {
            var element = connection.RequireElement();
            string key = element.ConnectionString;
            if (ambientConnection != null && ambientKey == key) return work(ambientConnection, ambientTransaction);
            using (var cn = EntitySpaces.Loader.esDataProviderFactory.CreateConnection(element))
            {
                cn.Open();
                if (!transaction) return work(cn, null);
                var saved = (ambientConnection, ambientTransaction, ambientKey);
                using (var tx = cn.BeginTransaction())
                {
                    (ambientConnection, ambientTransaction, ambientKey) = (cn, tx, key);
                    try
                    {
                        T result = work(cn, tx);
                        tx.Commit();
                        return result;
                    }
                    finally { (ambientConnection, ambientTransaction, ambientKey) = saved; }
                }
            }
        }

        public static IDbCommand Command(IDbConnection cn, IDbTransaction tx, string sql, IEnumerable<KeyValuePair<string, object>> parameters)
        {
            var cmd = cn.CreateCommand();
            cmd.CommandText = sql;
            cmd.Transaction = tx;
            if (parameters != null)
                foreach (var p in parameters)
                {
                    var dp = cmd.CreateParameter();
                    dp.ParameterName = p.Key.StartsWith("@") ? p.Key : "@" + p.Key;
                    dp.Value = ToDb(p.Value);
                    cmd.Parameters.Add(dp);
                }
            return cmd;
        }

        public static DataTable Query(esConnection connection, string sql, IEnumerable<KeyValuePair<string, object>> parameters)
        {
            return Use(connection, false, (cn, tx) =>
            {
                using (var cmd = Command(cn, tx, sql, parameters))
                using (var reader = cmd.ExecuteReader())
                {
                var table = new DataTable();
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    string name = reader.GetName(i);
                    string unique = name;
                    for (int n = 1; table.Columns.Contains(unique); n++) unique = name + n;
                    table.Columns.Add(unique, typeof(object));
                }
                var values = new object[reader.FieldCount];
                while (reader.Read())
                {
                    reader.GetValues(values);
                    table.Rows.Add(values);
                }
                return table;
                }
            });
        }

        public static int NonQuery(IDbConnection cn, IDbTransaction tx, string sql, IEnumerable<KeyValuePair<string, object>> parameters)
        {
            using (var cmd = Command(cn, tx, sql, parameters)) return cmd.ExecuteNonQuery();
        }

        public static object Scalar(esConnection connection, string sql, IEnumerable<KeyValuePair<string, object>> parameters)
        {
            return Use(connection, false, (cn, tx) =>
            {
                using (var cmd = Command(cn, tx, sql, parameters))
                {
                    object v = cmd.ExecuteScalar();
                    return v == DBNull.Value ? null : v;
                }
            });
        }

        public static IEnumerable<KeyValuePair<string, object>> Pairs(esParameters parameters)
        {
            return parameters == null ? Enumerable.Empty<KeyValuePair<string, object>>()
                : parameters.Select(p => new KeyValuePair<string, object>(p.Name, p.Value));
        }

        // Guids are kept as text so that hand-written SQL and the entities agree on them.
        public static object ToDb(object value)
        {
            if (value == null) return DBNull.Value;
            if (value is Guid g) return g.ToString("D");
            return value;
        }

        public static object FromDb(object value, Type type)
        {
            if (value == null || value == DBNull.Value) return null;
            type = Nullable.GetUnderlyingType(type) ?? type;
            if (type == null || type == typeof(object) || type.IsInstanceOfType(value)) return value;
            if (type == typeof(Guid))
            {
                if (value is byte[] b && b.Length == 16) return new Guid(b);
                return Guid.Parse(value.ToString());
            }
            if (type == typeof(DateTime))
                return value is string s ? DateTime.Parse(s, CultureInfo.InvariantCulture) : Convert.ToDateTime(value, CultureInfo.InvariantCulture);
            if (type == typeof(bool))
            {
                if (value is string sb) return sb == "1" || sb.Equals("true", StringComparison.OrdinalIgnoreCase);
                return Convert.ToInt64(value, CultureInfo.InvariantCulture) != 0;
            }
            if (type == typeof(byte[])) return value is string sv ? Convert.FromBase64String(sv) : value;
            if (type == typeof(string)) return value is byte[] bs ? new Guid(bs).ToString() : Convert.ToString(value, CultureInfo.InvariantCulture);
            return Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
        }

        public static string Quote(string identifier)
        {
            return "[" + identifier + "]";
        }
    }
}
