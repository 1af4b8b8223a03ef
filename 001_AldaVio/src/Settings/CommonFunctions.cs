using EntitySpaces.Interfaces;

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

        private static esConnectionElement Register(string kind, string connectionString, string metadataKey)
        {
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
