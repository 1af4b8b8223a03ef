// Stand-in for EntitySpaces.Interfaces: named connections, column and provider metadata,
// row states and parameters that the generated data classes use.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace EntitySpaces.Interfaces
{
    public enum esDataRowState { Unchanged, Added, Modified, Deleted }

    // the row states under their older name
    public static class esRowState
    {
        public const esDataRowState Unchanged = esDataRowState.Unchanged;
        public const esDataRowState Added = esDataRowState.Added;
        public const esDataRowState Modified = esDataRowState.Modified;
        public const esDataRowState Deleted = esDataRowState.Deleted;
    }

    // a data source over rows that a query or collection gave: its result set
    public class esDataSource
    {
        public System.Data.DataSet ResultSet { get; set; }
    }

    public enum esSqlAccessType { DynamicSQL, StoredProcedure, DynamicSql = DynamicSQL }

    [Serializable]
    public class esConnectionElement
    {
        public string Name { get; set; }
        public string ConnectionString { get; set; }
        public string Provider { get; set; }
        public string ProviderMetadataKey { get; set; } = "esDefault";
        public esSqlAccessType SqlAccessType { get; set; } = esSqlAccessType.DynamicSQL;
        public string Schema { get; set; }

        private System.Data.IDbConnection connection;

        // An open ADO.NET connection of this element's own, for code that works on it directly.
        public System.Data.IDbConnection Connection
        {
            get
            {
                if (connection == null)
                    connection = EntitySpaces.Loader.esDataProviderFactory.CreateConnection(this);
                if (connection.State != System.Data.ConnectionState.Open)
                    connection.Open();
                return connection;
            }
        }

        public void Close()
        {
            if (connection != null)
                connection.Close();
        }

        public void Dispose()
        {
            if (connection != null)
                connection.Dispose();
            connection = null;
        }

        // The database (catalog) named in the connection string.
        public string SQLServerDatabase
        {
            get { return esConnectionString.Get(ConnectionString, "initial catalog") ?? esConnectionString.Get(ConnectionString, "database"); }
        }
    }

    public class esConnectionElementCollection : IEnumerable<esConnectionElement>
    {
        private readonly List<esConnectionElement> items = new List<esConnectionElement>();

        public void Add(esConnectionElement element)
        {
            items.RemoveAll(e => string.Equals(e.Name, element.Name, StringComparison.OrdinalIgnoreCase));
            items.Add(element);
        }

        public esConnectionElement this[string name]
        {
            get { return items.FirstOrDefault(e => string.Equals(e.Name, name, StringComparison.OrdinalIgnoreCase)); }
        }

        public IEnumerator<esConnectionElement> GetEnumerator() { return items.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return items.GetEnumerator(); }
    }

    public class esConnectionInfo
    {
        public string Default { get; set; }
        public esConnectionElementCollection Connections { get; } = new esConnectionElementCollection();
    }

    public static class esConfigSettings
    {
        public static esConnectionInfo ConnectionInfo { get; } = new esConnectionInfo();
        public static bool EnableLazyLoading { get; set; } = true;
    }

    // The connection an entity, collection or query uses: a name that resolves to an esConnectionElement.
    [Serializable]
    public class esConnection
    {
        private string schema;
        private esSqlAccessType? accessType;

        public string Name { get; set; }

        public string Schema
        {
            get { return schema ?? Element?.Schema; }
            set { schema = value; }
        }

        public esSqlAccessType SqlAccessType
        {
            get { return accessType ?? Element?.SqlAccessType ?? esSqlAccessType.DynamicSQL; }
            set { accessType = value; }
        }

        internal esConnectionElement Element
        {
            get
            {
                // A named connection must be registered; an unnamed one is the default (or the only one).
                var info = esConfigSettings.ConnectionInfo;
                if (!string.IsNullOrEmpty(Name)) return info.Connections[Name];
                return (info.Default != null ? info.Connections[info.Default] : null) ?? info.Connections.FirstOrDefault();
            }
        }

        internal esConnectionElement RequireElement()
        {
            var e = Element;
            if (e == null) throw new InvalidOperationException("No EntitySpaces connection named '" + (Name ?? "(default)") + "' is registered in esConfigSettings.ConnectionInfo.Connections.");
            return e;
        }
    }

    internal static class esConnectionString
    {
        // The last value given for key (a later key overrides an earlier one).
        public static string Get(string connectionString, string key)
        {
            string found = null;
            foreach (var part in (connectionString ?? "").Split(';'))
            {
                int eq = part.IndexOf('=');
                if (eq > 0 && string.Equals(part.Substring(0, eq).Trim(), key, StringComparison.OrdinalIgnoreCase))
                    found = part.Substring(eq + 1).Trim().Trim('"', '\'');
            }
            return found;
        }
    }

    // A provider map lists a column by its property name; the native type does not change how values are stored.
    [Serializable]
    public class esTypeMap
    {
        /// <summary>
        /// Both arguments are dropped in this stub, so a type map keeps no native or system type;
        /// EntitySpaces's esTypeMap keeps them as NativeType and SystemType.
        /// </summary>
        public esTypeMap(string nativeType, string systemType) { }
    }

    [Serializable]
    public class esProviderSpecificMetadata
    {
        internal readonly Dictionary<string, esTypeMap> TypeMaps = new Dictionary<string, esTypeMap>(StringComparer.OrdinalIgnoreCase);

        public string Source { get; set; }
        public string Destination { get; set; }
        public string spInsert { get; set; }
        public string spUpdate { get; set; }
        public string spDelete { get; set; }
        public string spLoadAll { get; set; }
        public string spLoadByPrimaryKey { get; set; }

        public void AddTypeMap(string propertyName, esTypeMap typeMap)
        {
            TypeMaps[propertyName] = typeMap;
        }
    }

    [Serializable]
    public class esColumnMetadata
    {
        /// <summary>
        /// The ordinal and systemType arguments are dropped here, so the column has no ordinal or
        /// system type to read back, unlike EntitySpaces, whose esColumnMetadata keeps them as
        /// Ordinal and esType.
        /// </summary>
        public esColumnMetadata(string name, int ordinal, Type type, EntitySpaces.DynamicQuery.esSystemType systemType)
        {
            Name = name;
            Type = type;
            PropertyName = name;
        }

        public string Name { get; }
        public Type Type { get; }
        public string PropertyName { get; set; }
        public bool IsNullable { get; set; }
        public long CharacterMaxLength { get; set; }
        public int NumericPrecision { get; set; }
        public bool IsInPrimaryKey { get; set; }
        public bool HasDefault { get; set; }
        public string Default { get; set; }
    }

    [Serializable]
    public class esColumnMetadataCollection : IEnumerable<esColumnMetadata>
    {
        private readonly List<esColumnMetadata> columns = new List<esColumnMetadata>();

        public void Add(esColumnMetadata column) { columns.Add(column); }

        public esColumnMetadata this[string columnName] { get { return FindByColumnName(columnName); } }

        // Exact match first, then case-insensitive, then by property name (the sync code looks columns up by property name).
        public esColumnMetadata FindByColumnName(string columnName)
        {
            return columns.FirstOrDefault(c => c.Name == columnName)
                ?? columns.FirstOrDefault(c => string.Equals(c.Name, columnName, StringComparison.OrdinalIgnoreCase))
                ?? FindByPropertyName(columnName);
        }

        public esColumnMetadata FindByPropertyName(string propertyName)
        {
            return columns.FirstOrDefault(c => c.PropertyName == propertyName)
                ?? columns.FirstOrDefault(c => string.Equals(c.PropertyName, propertyName, StringComparison.OrdinalIgnoreCase));
        }

        public IEnumerator<esColumnMetadata> GetEnumerator() { return columns.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return columns.GetEnumerator(); }
    }

    public interface IMetadata
    {
        esColumnMetadataCollection Columns { get; }
        esProviderSpecificMetadata GetProviderMetadata(string mapName);
        Guid DataID { get; }
        bool MultiProviderMode { get; }
    }

    [Serializable]
    public class esParameter
    {
        public esParameter(string name, object value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; }
        public object Value { get; set; }
    }

    [Serializable]
    public class esParameters : IEnumerable<esParameter>
    {
        private readonly List<esParameter> items = new List<esParameter>();

        public esParameter Add(string name, object value)
        {
            var p = new esParameter(name, value);
            items.Add(p);
            return p;
        }

        public IEnumerator<esParameter> GetEnumerator() { return items.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return items.GetEnumerator(); }
    }
}
