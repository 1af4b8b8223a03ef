using System;
using System.Collections.Generic;

using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Core;

namespace AldaVio.GlobalDataAccess
{

	[Serializable]
	public partial class ConnectorsMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor
		/// <summary>
		/// The constructor is protected, so the shared instance comes only from the register
		/// methods.
		/// </summary>
		protected ConnectorsMetadata()
		{
			m_columns = new esColumnMetadataCollection();
			esColumnMetadata c;

			// ConnectorGUID is the only key column. The database fills it from newid() when no
			// value is supplied.
			c = new esColumnMetadata("ConnectorGUID", 0, typeof(System.Guid), esSystemType.Guid);
			c.PropertyName = "ConnectorGUID";
			c.IsInPrimaryKey = true;
			c.HasDefault = true;
			c.Default = "(newid())";
			m_columns.Add(c);

			// The column named "Primary key", with a space, is an ordinary nullable int and is not
			// part of the key.
			c = new esColumnMetadata("Primary key", 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "PrimaryKey";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			m_columns.Add(c);

			c = new esColumnMetadata("Connector", 2, typeof(System.String), esSystemType.String);
			c.PropertyName = "Connector";
			c.CharacterMaxLength = 50;
			c.IsNullable = true;
			m_columns.Add(c);

			c = new esColumnMetadata("Description", 3, typeof(System.String), esSystemType.String);
			c.PropertyName = "Description";
			c.CharacterMaxLength = 50;
			c.IsNullable = true;
			m_columns.Add(c);

			c = new esColumnMetadata("DefaultPinOut", 4, typeof(System.String), esSystemType.String);
			c.PropertyName = "DefaultPinOut";
			c.CharacterMaxLength = 50;
			c.IsNullable = true;
			m_columns.Add(c);

			c = new esColumnMetadata("Manufacturer", 5, typeof(System.String), esSystemType.String);
			c.PropertyName = "Manufacturer";
			c.CharacterMaxLength = 50;
			c.IsNullable = true;
			m_columns.Add(c);

			c = new esColumnMetadata("PartNumber", 6, typeof(System.String), esSystemType.String);
			c.PropertyName = "PartNumber";
			c.CharacterMaxLength = 50;
			c.IsNullable = true;
			m_columns.Add(c);

			c = new esColumnMetadata("TerminationMethod", 7, typeof(System.String), esSystemType.String);
			c.PropertyName = "TerminationMethod";
			c.CharacterMaxLength = 50;
			c.IsNullable = true;
			m_columns.Add(c);

			c = new esColumnMetadata("ConnVendor1", 8, typeof(System.String), esSystemType.String);
			c.PropertyName = "ConnVendor1";
			c.CharacterMaxLength = 50;
			c.IsNullable = true;
			m_columns.Add(c);

			c = new esColumnMetadata("ConnVendor2", 9, typeof(System.String), esSystemType.String);
			c.PropertyName = "ConnVendor2";
			c.CharacterMaxLength = 50;
			c.IsNullable = true;
			m_columns.Add(c);

			c = new esColumnMetadata("ConnCost1", 10, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ConnCost1";
			c.NumericPrecision = 19;
			c.IsNullable = true;
			m_columns.Add(c);

			c = new esColumnMetadata("ConnCost2", 11, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ConnCost2";
			c.NumericPrecision = 19;
			c.IsNullable = true;
			m_columns.Add(c);

			c = new esColumnMetadata("ModifiedBy", 12, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ModifiedBy";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			m_columns.Add(c);

			// ModifiedOn drives the newer-than and tombstone comparisons in
			// ConnectorsCollection.Sync.
			c = new esColumnMetadata("ModifiedOn", 13, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "ModifiedOn";
			c.IsNullable = true;
			m_columns.Add(c);

			c = new esColumnMetadata("CreatedOn", 14, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "CreatedOn";
			c.IsNullable = true;
			m_columns.Add(c);

			c = new esColumnMetadata("ModifiedByUser", 15, typeof(System.String), esSystemType.String);
			c.PropertyName = "ModifiedByUser";
			c.CharacterMaxLength = 1073741823;
			c.IsNullable = true;
			m_columns.Add(c);

			c = new esColumnMetadata("CreatedBy", 16, typeof(System.String), esSystemType.String);
			c.PropertyName = "CreatedBy";
			c.CharacterMaxLength = 1073741823;
			c.IsNullable = true;
			m_columns.Add(c);

			c = new esColumnMetadata("Image", 17, typeof(System.Byte[]), esSystemType.ByteArray);
			c.PropertyName = "Image";
			c.CharacterMaxLength = 2147483647;
			c.IsNullable = true;
			m_columns.Add(c);
		}
		#endregion

		/// <summary>
		/// Returns the single instance created during static initialization.
		/// </summary>
		static public ConnectorsMetadata Meta()
		{
			return meta;
		}

		public Guid DataID
		{
			get { return base.m_dataID; }
		}

		#region MultiProviderMode
		public bool MultiProviderMode
		{
			get { return true; }
		}
		#endregion

		public esColumnMetadataCollection Columns
		{
			get { return base.m_columns; }
		}

		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// An unregistered mapName throws KeyNotFoundException from the indexer. Null is
			// returned only when a null delegate was stored.
			MapToMeta mapMethod = mapDelegates[mapName];

			if (null != mapMethod)
				return mapMethod(mapName);
			else
				return null;
		}

		private static ConnectorsMetadata meta;
		protected static Dictionary<string, MapToMeta> mapDelegates;

		#region ProviderMetadataLoader Methods
		static private int RegisterDelegateesDefault()
		{
			lock (typeof(ConnectorsMetadata))
			{
				if (ConnectorsMetadata.mapDelegates == null)
				{
					ConnectorsMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}

				if (ConnectorsMetadata.meta == null)
				{
					ConnectorsMetadata.meta = new ConnectorsMetadata();
				}

				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				// Invoking the delegate once builds and caches the map now rather than on the
				// first lookup.
				mapMethod("esDefault");
			}
			return 0;
		}

		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// The map is built once per metadata instance and cached, and later calls return the
			// same object. The lookup key and the stored key match only because this is registered
			// and called under "esDefault".
			if (!m_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata map = new esProviderSpecificMetadata();

				map.AddTypeMap("ConnectorGUID", new esTypeMap("uniqueidentifier", "System.Guid"));
				map.AddTypeMap("PrimaryKey", new esTypeMap("int", "System.Int32"));
				map.AddTypeMap("Connector", new esTypeMap("nvarchar", "System.String"));
				map.AddTypeMap("Description", new esTypeMap("nvarchar", "System.String"));
				map.AddTypeMap("DefaultPinOut", new esTypeMap("nvarchar", "System.String"));
				map.AddTypeMap("Manufacturer", new esTypeMap("nvarchar", "System.String"));
				map.AddTypeMap("PartNumber", new esTypeMap("nvarchar", "System.String"));
				map.AddTypeMap("TerminationMethod", new esTypeMap("nvarchar", "System.String"));
				map.AddTypeMap("ConnVendor1", new esTypeMap("nvarchar", "System.String"));
				map.AddTypeMap("ConnVendor2", new esTypeMap("nvarchar", "System.String"));
				map.AddTypeMap("ConnCost1", new esTypeMap("money", "System.Decimal"));
				map.AddTypeMap("ConnCost2", new esTypeMap("money", "System.Decimal"));
				map.AddTypeMap("ModifiedBy", new esTypeMap("int", "System.Int32"));
				map.AddTypeMap("ModifiedOn", new esTypeMap("datetime", "System.DateTime"));
				map.AddTypeMap("CreatedOn", new esTypeMap("datetime", "System.DateTime"));
				map.AddTypeMap("ModifiedByUser", new esTypeMap("nvarchar", "System.String"));
				map.AddTypeMap("CreatedBy", new esTypeMap("nvarchar", "System.String"));
				map.AddTypeMap("Image", new esTypeMap("image", "System.Byte[]"));

				// ConnectorsCollection.Sync reports es.Destination as the collection name in its
				// stats.
				map.Source = "Connectors";
				map.Destination = "Connectors";

				map.spInsert = "proc_ConnectorsInsert";
				map.spUpdate = "proc_ConnectorsUpdate";
				map.spDelete = "proc_ConnectorsDelete";
				map.spLoadAll = "proc_ConnectorsLoadAll";
				map.spLoadByPrimaryKey = "proc_ConnectorsLoadByPrimaryKey";

				this.m_providerMetadataMaps["esDefault"] = map;
			}

			return this.m_providerMetadataMaps["esDefault"];
		}

		static private int RegisterDelegateSQLITE()
		{
			lock (typeof(ConnectorsMetadata))
			{
				if (ConnectorsMetadata.mapDelegates == null)
				{
					ConnectorsMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}

				if (ConnectorsMetadata.meta == null)
				{
					ConnectorsMetadata.meta = new ConnectorsMetadata();
				}

				MapToMeta mapMethod = new MapToMeta(meta.SQLITE);
				mapDelegates.Add("SQLITE", mapMethod);
				mapMethod("SQLITE");
			}
			return 0;
		}

		private esProviderSpecificMetadata SQLITE(string mapName)
		{
			if (!m_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata map = new esProviderSpecificMetadata();

				// This map has the same columns and CLR types as the esDefault map, and only the
				// provider type names change. Table and stored procedure names are also identical.
				map.AddTypeMap("ConnectorGUID", new esTypeMap("guid", "System.Guid"));
				map.AddTypeMap("PrimaryKey", new esTypeMap("integer", "System.Int32"));
				map.AddTypeMap("Connector", new esTypeMap("nvarchar", "System.String"));
				map.AddTypeMap("Description", new esTypeMap("nvarchar", "System.String"));
				map.AddTypeMap("DefaultPinOut", new esTypeMap("nvarchar", "System.String"));
				map.AddTypeMap("Manufacturer", new esTypeMap("nvarchar", "System.String"));
				map.AddTypeMap("PartNumber", new esTypeMap("nvarchar", "System.String"));
				map.AddTypeMap("TerminationMethod", new esTypeMap("nvarchar", "System.String"));
				map.AddTypeMap("ConnVendor1", new esTypeMap("nvarchar", "System.String"));
				map.AddTypeMap("ConnVendor2", new esTypeMap("nvarchar", "System.String"));
				map.AddTypeMap("ConnCost1", new esTypeMap("numeric", "System.Decimal"));
				map.AddTypeMap("ConnCost2", new esTypeMap("numeric", "System.Decimal"));
				map.AddTypeMap("ModifiedBy", new esTypeMap("integer", "System.Int32"));
				map.AddTypeMap("ModifiedOn", new esTypeMap("datetime", "System.DateTime"));
				map.AddTypeMap("CreatedOn", new esTypeMap("datetime", "System.DateTime"));
				map.AddTypeMap("ModifiedByUser", new esTypeMap("text", "System.String"));
				map.AddTypeMap("CreatedBy", new esTypeMap("text", "System.String"));
				map.AddTypeMap("Image", new esTypeMap("blob", "System.Byte[]"));

				map.Source = "Connectors";
				map.Destination = "Connectors";

				map.spInsert = "proc_ConnectorsInsert";
				map.spUpdate = "proc_ConnectorsUpdate";
				map.spDelete = "proc_ConnectorsDelete";
				map.spLoadAll = "proc_ConnectorsLoadAll";
				map.spLoadByPrimaryKey = "proc_ConnectorsLoadByPrimaryKey";

				this.m_providerMetadataMaps["SQLITE"] = map;
			}

			return this.m_providerMetadataMaps["SQLITE"];
		}

		static private int RegisterDelegateVISTADB()
		{
			lock (typeof(ConnectorsMetadata))
			{
				if (ConnectorsMetadata.mapDelegates == null)
				{
					ConnectorsMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}

				if (ConnectorsMetadata.meta == null)
				{
					ConnectorsMetadata.meta = new ConnectorsMetadata();
				}

				MapToMeta mapMethod = new MapToMeta(meta.VISTADB);
				mapDelegates.Add("VISTADB", mapMethod);
				mapMethod("VISTADB");
			}
			return 0;
		}

		private esProviderSpecificMetadata VISTADB(string mapName)
		{
			if (!m_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata map = new esProviderSpecificMetadata();

				// This map has the same columns, CLR types, table and procedure names as the other
				// maps, with only the VistaDB type names differing.
				map.AddTypeMap("ConnectorGUID", new esTypeMap("UniqueIdentifier", "System.Guid"));
				map.AddTypeMap("PrimaryKey", new esTypeMap("Int", "System.Int32"));
				map.AddTypeMap("Connector", new esTypeMap("NVarChar", "System.String"));
				map.AddTypeMap("Description", new esTypeMap("NVarChar", "System.String"));
				map.AddTypeMap("DefaultPinOut", new esTypeMap("NVarChar", "System.String"));
				map.AddTypeMap("Manufacturer", new esTypeMap("NVarChar", "System.String"));
				map.AddTypeMap("PartNumber", new esTypeMap("NVarChar", "System.String"));
				map.AddTypeMap("TerminationMethod", new esTypeMap("NVarChar", "System.String"));
				map.AddTypeMap("ConnVendor1", new esTypeMap("NVarChar", "System.String"));
				map.AddTypeMap("ConnVendor2", new esTypeMap("NVarChar", "System.String"));
				map.AddTypeMap("ConnCost1", new esTypeMap("Money", "System.Decimal"));
				map.AddTypeMap("ConnCost2", new esTypeMap("Money", "System.Decimal"));
				map.AddTypeMap("ModifiedBy", new esTypeMap("Int", "System.Int32"));
				map.AddTypeMap("ModifiedOn", new esTypeMap("DateTime", "System.DateTime"));
				map.AddTypeMap("CreatedOn", new esTypeMap("DateTime", "System.DateTime"));
				map.AddTypeMap("ModifiedByUser", new esTypeMap("NText", "System.String"));
				map.AddTypeMap("CreatedBy", new esTypeMap("NText", "System.String"));
				map.AddTypeMap("Image", new esTypeMap("Image", "System.Byte[]"));

				map.Source = "Connectors";
				map.Destination = "Connectors";

				map.spInsert = "proc_ConnectorsInsert";
				map.spUpdate = "proc_ConnectorsUpdate";
				map.spDelete = "proc_ConnectorsDelete";
				map.spLoadAll = "proc_ConnectorsLoadAll";
				map.spLoadByPrimaryKey = "proc_ConnectorsLoadByPrimaryKey";

				this.m_providerMetadataMaps["VISTADB"] = map;
			}

			return this.m_providerMetadataMaps["VISTADB"];
		}

		/// <summary>
		/// These initializers run once, in textual order, when the type is initialized. The first
		/// one creates meta and mapDelegates, and each one registers its own map name. Registering
		/// a name twice would make Dictionary.Add throw during type initialization.
		/// </summary>
		private static int _esDefault = RegisterDelegateesDefault();
		private static int _SQLITE = RegisterDelegateSQLITE();
		private static int _VISTADB = RegisterDelegateVISTADB();
	#endregion 	

	}
}
