// Test helper: makes global library database files from the shipped schema and registers them as EntitySpaces connections.
using System;
using System.IO;
using EntitySpaces.Interfaces;
using Mono.Data.Sqlite;

namespace AldaVio.Tests
{
    static class GlobalDb
    {
        // The schema that the program ships in its assembly
        public static string Schema
        {
            get
            {
                // The resource name must match the embedded file exactly. For an unknown name
                // GetManifestResourceStream returns null, and the StreamReader then throws.
                using (var stream = typeof(AldaVio.GlobalDataAccess.QueryBase).Assembly.GetManifestResourceStream("AldaVio.GlobalDatabase.sql"))
                using (var reader = new StreamReader(stream))
                    return reader.ReadToEnd();
            }
        }

        // A new database file made from the schema, registered under a new connection name.
        public static esConnectionElement Create(string label)
        {
            // A new Guid in each file name keeps every test on its own file, even on reruns. The
            // label only makes the file easy to recognise.
            string file = Path.Combine(Path.GetTempPath(), "aldavio-" + label + "-" + Guid.NewGuid().ToString("N") + ".db");
            using (var cn = new SqliteConnection("Data Source=" + file + ";Version=3"))
            {
                cn.Open();
                using (var cmd = cn.CreateCommand()) { cmd.CommandText = Schema; cmd.ExecuteNonQuery(); }
            }
            return Connect(file, label);
        }

        // Another connection (its own name) to an existing file.
        public static esConnectionElement Connect(string file, string label)
        {
            // Each registration gets a Guid name, so two connections to one file never clash.
            // FileOf relies on the lower-case "data source=" prefix written here.
            var e = new esConnectionElement { Name = label + "-" + Guid.NewGuid().ToString("N"), ConnectionString = "data source=" + file, ProviderMetadataKey = "esDefault" };
            esConfigSettings.ConnectionInfo.Connections.Add(e);
            return e;
        }

        // The collection on the given connection.
        public static T On<T>(this T collection, esConnectionElement e) where T : EntitySpaces.Core.esEntityCollectionBase
        {
            collection.es.Connection.Name = e.Name;
            return collection;
        }

        /// <summary>
        /// This only holds for strings that Connect built. Any other prefix gives a wrong path.
        /// </summary>
        public static string FileOf(esConnectionElement e) { return e.ConnectionString.Substring("data source=".Length); }

        public static object Scalar(esConnectionElement e, string sql)
        {
            // This opens a plain Sqlite connection, outside EntitySpaces, so the value is read
            // from the file itself.
            using (var cn = new SqliteConnection("Data Source=" + FileOf(e) + ";Version=3"))
            {
                cn.Open();
                using (var cmd = cn.CreateCommand()) { cmd.CommandText = sql; return cmd.ExecuteScalar(); }
            }
        }
    }
}
