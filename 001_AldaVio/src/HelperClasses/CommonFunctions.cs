using System.IO;
using EntitySpaces.Interfaces;
using VistaDB.Provider;

namespace AldaVio.HelperClasses
{
    public static class CommonFunctions
    {
        /// <summary>A VistaDB connection (its string ends in "data source = file"), registered under a name of its own.</summary>
        public static esConnectionElement GetConnection(string connectionString)
        {
            return Register("VISTADB", connectionString, "VISTADB");
        }

        /// <summary>A SQL Server (Compact) connection, registered under a name of its own.</summary>
        public static esConnectionElement GetSqlCeConnection(string connectionString)
        {
            return Register("SQL", connectionString, "esDefault");
        }

        /// <summary>
        /// Makes a missing database file (a first start) from a schema that the program carries as a resource
        /// (e.g. "AldaVio.GlobalDatabase.sql"); an existing file is left as it is.
        /// </summary>
        public static void CreateDatabaseIfMissing(string file, string schemaResource)
        {
            // An existing file is kept as it is, even if its schema differs from the resource.
            if (File.Exists(file)) return;
            // GetFullPath comes first so that a bare file name still yields a directory;
            // CreateDirectory does nothing when the directory exists.
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(file)));
            string schema;
            // GetManifestResourceStream gives null for an unknown name, and the StreamReader then
            // throws, before any database file is made.
            using (var stream = typeof(CommonFunctions).Assembly.GetManifestResourceStream(schemaResource))
            using (var reader = new StreamReader(stream))
                schema = reader.ReadToEnd();
            using (var connection = new VistaDBConnection("data source = " + file))
            using (var command = new VistaDBCommand(schema, connection))
            {
                connection.Open();
                // The whole schema goes to the new file as a single command.
                command.ExecuteNonQuery();
            }
        }

        private static esConnectionElement Register(string kind, string connectionString, string metadataKey)
        {
            // The name joins the kind and the full connection string, so each distinct string gets
            // its own entry.
            var element = new esConnectionElement
            {
                Name = kind + " " + connectionString,
                ConnectionString = connectionString,
                Provider = kind,
                ProviderMetadataKey = metadataKey
            };
            esConfigSettings.ConnectionInfo.Connections.Add(element);
            return element;
        }
    }
}
