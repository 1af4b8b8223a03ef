using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace AldaVio.GlobalDataAccess
{
	/// <summary>
	/// Column and per-provider type metadata for the CableTypes table. A single shared instance is
	/// built during type initialisation and exposed through Meta().
	/// </summary>
	[Serializable]
	public class CableTypesMetadata : esMetadata, IMetadata
	{
		#region Meta Constructor
		
		private static CableTypesMetadata meta;
		protected static Dictionary<string, esMetadata.MapToMeta> mapDelegates;
	
		/// <summary>
		/// Protected, so instances come only from the register methods. Each column's ordinal must
		/// follow its position in the list, 0 through 24.
		/// </summary>
		protected CableTypesMetadata()
		{
			m_columns = new esColumnMetadataCollection();
			
			esColumnMetadata c;

			// The primary key that Sync matches rows on. It is copied when rows are added and
			// skipped when rows are replaced. newid() is the database-side default used when no
			// value is supplied.
			c = new esColumnMetadata("CableTypeGUID", 0, typeof(System.Guid), esSystemType.Guid);
            c.PropertyName = "CableTypeGUID";
			c.IsInPrimaryKey = true;
			c.HasDefault = true;
			c.Default = @"(newid())";
			m_columns.Add(c);
	
			// Not nullable and has no default, so a value must be supplied on insert.
			c = new esColumnMetadata("CableTypeID", 1, typeof(System.Int32), esSystemType.Int32);
            c.PropertyName = "CableTypeID";
			c.NumericPrecision = 10;
			m_columns.Add(c);
	
			c = new esColumnMetadata("ManufacturerID", 2, typeof(System.String), esSystemType.String);
            c.PropertyName = "ManufacturerID";
			c.CharacterMaxLength = 50;
			c.IsNullable = true;
			m_columns.Add(c);
	
			c = new esColumnMetadata("CableType", 3, typeof(System.String), esSystemType.String);
            c.PropertyName = "CableType";
			c.CharacterMaxLength = 50;
			c.IsNullable = true;
			m_columns.Add(c);
	
			c = new esColumnMetadata("CableDescription", 4, typeof(System.String), esSystemType.String);
            c.PropertyName = "CableDescription";
			c.CharacterMaxLength = 50;
			c.IsNullable = true;
			m_columns.Add(c);
	
			c = new esColumnMetadata("CableMultiCore", 5, typeof(System.Boolean), esSystemType.Boolean);
            c.PropertyName = "CableMultiCore";
			c.IsNullable = true;
			m_columns.Add(c);
	
			c = new esColumnMetadata("CableCoreNumber", 6, typeof(System.String), esSystemType.String);
            c.PropertyName = "CableCoreNumber";
			c.CharacterMaxLength = 50;
			c.IsNullable = true;
			m_columns.Add(c);
	
			c = new esColumnMetadata("CableCoreScheme", 7, typeof(System.String), esSystemType.String);
            c.PropertyName = "CableCoreScheme";
			c.CharacterMaxLength = 50;
			c.IsNullable = true;
			m_columns.Add(c);
	
			c = new esColumnMetadata("CableRating", 8, typeof(System.String), esSystemType.String);
            c.PropertyName = "CableRating";
			c.CharacterMaxLength = 50;
			c.IsNullable = true;
			m_columns.Add(c);
	
			c = new esColumnMetadata("CableConductors", 9, typeof(System.String), esSystemType.String);
            c.PropertyName = "CableConductors";
			c.CharacterMaxLength = 50;
			c.IsNullable = true;
			m_columns.Add(c);
	
			c = new esColumnMetadata("CableStandardLen", 10, typeof(System.String), esSystemType.String);
            c.PropertyName = "CableStandardLen";
			c.CharacterMaxLength = 50;
			c.IsNullable = true;
			m_columns.Add(c);
	
			c = new esColumnMetadata("CableWeight", 11, typeof(System.String), esSystemType.String);
            c.PropertyName = "CableWeight";
			c.CharacterMaxLength = 50;
			c.IsNullable = true;
			m_columns.Add(c);
	
			c = new esColumnMetadata("CableOD", 12, typeof(System.String), esSystemType.String);
            c.PropertyName = "CableOD";
			c.CharacterMaxLength = 50;
			c.IsNullable = true;
			m_columns.Add(c);
	
			c = new esColumnMetadata("CableCharZ", 13, typeof(System.String), esSystemType.String);
            c.PropertyName = "CableCharZ";
			c.CharacterMaxLength = 50;
			c.IsNullable = true;
			m_columns.Add(c);
	
			c = new esColumnMetadata("CableGuage", 14, typeof(System.String), esSystemType.String);
            c.PropertyName = "CableGuage";
			c.CharacterMaxLength = 50;
			c.IsNullable = true;
			m_columns.Add(c);
	
			c = new esColumnMetadata("CableVendor1", 15, typeof(System.String), esSystemType.String);
            c.PropertyName = "CableVendor1";
			c.CharacterMaxLength = 50;
			c.IsNullable = true;
			m_columns.Add(c);
	
			c = new esColumnMetadata("CableVendor2", 16, typeof(System.String), esSystemType.String);
            c.PropertyName = "CableVendor2";
			c.CharacterMaxLength = 50;
			c.IsNullable = true;
			m_columns.Add(c);
	
			// Precision 19 applies to both cost columns, which are stored as money or numeric
			// depending on the provider.
			c = new esColumnMetadata("CableCost1", 17, typeof(System.Decimal), esSystemType.Decimal);
            c.PropertyName = "CableCost1";
			c.NumericPrecision = 19;
			c.IsNullable = true;
			m_columns.Add(c);
	
			c = new esColumnMetadata("CableCost2", 18, typeof(System.Decimal), esSystemType.Decimal);
            c.PropertyName = "CableCost2";
			c.NumericPrecision = 19;
			c.IsNullable = true;
			m_columns.Add(c);
	
			c = new esColumnMetadata("CableShielding", 19, typeof(System.String), esSystemType.String);
            c.PropertyName = "CableShielding";
			c.CharacterMaxLength = 50;
			c.IsNullable = true;
			m_columns.Add(c);
	
			c = new esColumnMetadata("ModifiedBy", 20, typeof(System.Int32), esSystemType.Int32);
            c.PropertyName = "ModifiedBy";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			m_columns.Add(c);
	
			// Sync compares ModifiedOn across sides and against tombstone dates. A null value
			// makes those comparisons false, so the row is neither replaced nor flagged as a
			// conflict.
			c = new esColumnMetadata("ModifiedOn", 21, typeof(System.DateTime), esSystemType.DateTime);
            c.PropertyName = "ModifiedOn";
			c.IsNullable = true;
			m_columns.Add(c);
	
			c = new esColumnMetadata("CreatedOn", 22, typeof(System.DateTime), esSystemType.DateTime);
            c.PropertyName = "CreatedOn";
			c.IsNullable = true;
			m_columns.Add(c);
	
			c = new esColumnMetadata("ModifiedByUser", 23, typeof(System.String), esSystemType.String);
            c.PropertyName = "ModifiedByUser";
			// 1073741823 is 2^30 − 1. This column and CreatedBy are the only unbounded strings,
			// mapped to text and NText in the other maps.
			c.CharacterMaxLength = 1073741823;
			c.IsNullable = true;
			m_columns.Add(c);
	
			c = new esColumnMetadata("CreatedBy", 24, typeof(System.String), esSystemType.String);
            c.PropertyName = "CreatedBy";
			c.CharacterMaxLength = 1073741823;
			c.IsNullable = true;
			m_columns.Add(c);
				
		}
		#endregion
		
		/// <summary>
		/// Non-null once type initialisation has finished, because the first register call creates
		/// the instance.
		/// </summary>
		static public CableTypesMetadata Meta()
		{
			return meta;
		}	
		
		public Guid DataID
		{
			get { return m_dataID; }
		}
		
		public bool MultiProviderMode
		{
			get { return true; }
		}
		
		public esColumnMetadataCollection Columns
		{
			get	{ return m_columns; }
		}
		
		/// <summary>
		/// A mapName that was never registered throws KeyNotFoundException from the indexer.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			MapToMeta mapMethod = mapDelegates[mapName];

			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}
		
		#region ColumnNames
		/// <summary>
		/// ColumnNames and PropertyNames currently hold identical strings. Sync looks columns up by
		/// PropertyName, so a database rename would only change the entries here.
		/// </summary>
		public class ColumnNames
		{ 
			public const string CableTypeGUID = "CableTypeGUID";
			public const string CableTypeID = "CableTypeID";
			public const string ManufacturerID = "ManufacturerID";
			public const string CableType = "CableType";
			public const string CableDescription = "CableDescription";
			public const string CableMultiCore = "CableMultiCore";
			public const string CableCoreNumber = "CableCoreNumber";
			public const string CableCoreScheme = "CableCoreScheme";
			public const string CableRating = "CableRating";
			public const string CableConductors = "CableConductors";
			public const string CableStandardLen = "CableStandardLen";
			public const string CableWeight = "CableWeight";
			public const string CableOD = "CableOD";
			public const string CableCharZ = "CableCharZ";
			public const string CableGuage = "CableGuage";
			public const string CableVendor1 = "CableVendor1";
			public const string CableVendor2 = "CableVendor2";
			public const string CableCost1 = "CableCost1";
			public const string CableCost2 = "CableCost2";
			public const string CableShielding = "CableShielding";
			public const string ModifiedBy = "ModifiedBy";
			public const string ModifiedOn = "ModifiedOn";
			public const string CreatedOn = "CreatedOn";
			public const string ModifiedByUser = "ModifiedByUser";
			public const string CreatedBy = "CreatedBy";
		}
		#endregion	
	
		#region PropertyNames
		public class PropertyNames
		{ 
			public const string CableTypeGUID = "CableTypeGUID";
			public const string CableTypeID = "CableTypeID";
			public const string ManufacturerID = "ManufacturerID";
			public const string CableType = "CableType";
			public const string CableDescription = "CableDescription";
			public const string CableMultiCore = "CableMultiCore";
			public const string CableCoreNumber = "CableCoreNumber";
			public const string CableCoreScheme = "CableCoreScheme";
			public const string CableRating = "CableRating";
			public const string CableConductors = "CableConductors";
			public const string CableStandardLen = "CableStandardLen";
			public const string CableWeight = "CableWeight";
			public const string CableOD = "CableOD";
			public const string CableCharZ = "CableCharZ";
			public const string CableGuage = "CableGuage";
			public const string CableVendor1 = "CableVendor1";
			public const string CableVendor2 = "CableVendor2";
			public const string CableCost1 = "CableCost1";
			public const string CableCost2 = "CableCost2";
			public const string CableShielding = "CableShielding";
			public const string ModifiedBy = "ModifiedBy";
			public const string ModifiedOn = "ModifiedOn";
			public const string CreatedOn = "CreatedOn";
			public const string ModifiedByUser = "ModifiedByUser";
			public const string CreatedBy = "CreatedBy";
		}
		#endregion
		
		/// <summary>
		/// Locks on the type so that the shared dictionary and singleton are created at most once.
		/// The delegate is bound to the singleton. It is invoked immediately so the map is built
		/// and cached during type initialisation rather than on first query.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			lock (typeof(CableTypesMetadata))
			{
				if(CableTypesMetadata.mapDelegates == null)
				{
					CableTypesMetadata.mapDelegates = new Dictionary<string, esMetadata.MapToMeta>();
				}
				
				if(CableTypesMetadata.meta == null)
				{
					CableTypesMetadata.meta = new CableTypesMetadata();
				}
				
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
			}
			return 0;
		}
		
		/// <summary>
		/// Builds the map on the first call and caches it in m_providerMetadataMaps. Later calls
		/// return that same object.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if (!m_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				// The CLR type of each column is identical in all three maps. Only the native type
				// names differ, so entity properties behave the same on every provider.
				meta.AddTypeMap("CableTypeGUID", new esTypeMap("uniqueidentifier", "System.Guid"));
				meta.AddTypeMap("CableTypeID", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("ManufacturerID", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("CableType", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("CableDescription", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("CableMultiCore", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("CableCoreNumber", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("CableCoreScheme", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("CableRating", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("CableConductors", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("CableStandardLen", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("CableWeight", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("CableOD", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("CableCharZ", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("CableGuage", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("CableVendor1", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("CableVendor2", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("CableCost1", new esTypeMap("money", "System.Decimal"));
				meta.AddTypeMap("CableCost2", new esTypeMap("money", "System.Decimal"));
				meta.AddTypeMap("CableShielding", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("ModifiedBy", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("ModifiedOn", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("CreatedOn", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("ModifiedByUser", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("CreatedBy", new esTypeMap("nvarchar", "System.String"));			
				
				
				
				// Sync reports Destination as the collection name in its stats.
				meta.Source = "CableTypes";
				meta.Destination = "CableTypes";
				
				// The same procedure names appear in all three maps.
				meta.spInsert = "proc_CableTypesInsert";								
				meta.spUpdate = "proc_CableTypesUpdate";		
				meta.spDelete = "proc_CableTypesDelete";
				meta.spLoadAll = "proc_CableTypesLoadAll";
				meta.spLoadByPrimaryKey = "proc_CableTypesLoadByPrimaryKey";
				
				
				
				this.m_providerMetadataMaps["esDefault"] = meta;
			}
			
			return this.m_providerMetadataMaps["esDefault"];
		}
		
		static private int RegisterDelegateSQLITE()
		{
			lock (typeof(CableTypesMetadata))
			{
				if(CableTypesMetadata.mapDelegates == null)
				{
					CableTypesMetadata.mapDelegates = new Dictionary<string, esMetadata.MapToMeta>();
				}
				
				if(CableTypesMetadata.meta == null)
				{
					CableTypesMetadata.meta = new CableTypesMetadata();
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
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				// SQLite names for the same columns: guid, integer, numeric and text take the
				// place of the default map's uniqueidentifier, int, money and nvarchar for the
				// long columns.
				meta.AddTypeMap("CableTypeGUID", new esTypeMap("guid", "System.Guid"));
				meta.AddTypeMap("CableTypeID", new esTypeMap("integer", "System.Int32"));
				meta.AddTypeMap("ManufacturerID", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("CableType", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("CableDescription", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("CableMultiCore", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("CableCoreNumber", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("CableCoreScheme", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("CableRating", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("CableConductors", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("CableStandardLen", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("CableWeight", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("CableOD", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("CableCharZ", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("CableGuage", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("CableVendor1", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("CableVendor2", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("CableCost1", new esTypeMap("numeric", "System.Decimal"));
				meta.AddTypeMap("CableCost2", new esTypeMap("numeric", "System.Decimal"));
				meta.AddTypeMap("CableShielding", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("ModifiedBy", new esTypeMap("integer", "System.Int32"));
				meta.AddTypeMap("ModifiedOn", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("CreatedOn", new esTypeMap("datetime", "System.DateTime"));			
				meta.AddTypeMap("ModifiedByUser", new esTypeMap("text", "System.String"));
				meta.AddTypeMap("CreatedBy", new esTypeMap("text", "System.String"));
				
				
				
				meta.Source = "CableTypes";
				meta.Destination = "CableTypes";
				
				meta.spInsert = "proc_CableTypesInsert";								
				meta.spUpdate = "proc_CableTypesUpdate";		
				meta.spDelete = "proc_CableTypesDelete";
				meta.spLoadAll = "proc_CableTypesLoadAll";
				meta.spLoadByPrimaryKey = "proc_CableTypesLoadByPrimaryKey";
				
				
				
				this.m_providerMetadataMaps["SQLITE"] = meta;
			}
			
			return this.m_providerMetadataMaps["SQLITE"];
		}
		
		static private int RegisterDelegateVISTADB()
		{
			lock (typeof(CableTypesMetadata))
			{
				if(CableTypesMetadata.mapDelegates == null)
				{
					CableTypesMetadata.mapDelegates = new Dictionary<string, esMetadata.MapToMeta>();
				}
				
				if(CableTypesMetadata.meta == null)
				{
					CableTypesMetadata.meta = new CableTypesMetadata();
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
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				// VistaDB names use capitalised spelling, and NText for the two unbounded string
				// columns.
				meta.AddTypeMap("CableTypeGUID", new esTypeMap("UniqueIdentifier", "System.Guid"));
				meta.AddTypeMap("CableTypeID", new esTypeMap("Int", "System.Int32"));
				meta.AddTypeMap("ManufacturerID", new esTypeMap("NVarChar", "System.String"));
				meta.AddTypeMap("CableType", new esTypeMap("NVarChar", "System.String"));
				meta.AddTypeMap("CableDescription", new esTypeMap("NVarChar", "System.String"));
				meta.AddTypeMap("CableMultiCore", new esTypeMap("Bit", "System.Boolean"));
				meta.AddTypeMap("CableCoreNumber", new esTypeMap("NVarChar", "System.String"));
				meta.AddTypeMap("CableCoreScheme", new esTypeMap("NVarChar", "System.String"));
				meta.AddTypeMap("CableRating", new esTypeMap("NVarChar", "System.String"));
				meta.AddTypeMap("CableConductors", new esTypeMap("NVarChar", "System.String"));
				meta.AddTypeMap("CableStandardLen", new esTypeMap("NVarChar", "System.String"));
				meta.AddTypeMap("CableWeight", new esTypeMap("NVarChar", "System.String"));
				meta.AddTypeMap("CableOD", new esTypeMap("NVarChar", "System.String"));
				meta.AddTypeMap("CableCharZ", new esTypeMap("NVarChar", "System.String"));
				meta.AddTypeMap("CableGuage", new esTypeMap("NVarChar", "System.String"));
				meta.AddTypeMap("CableVendor1", new esTypeMap("NVarChar", "System.String"));
				meta.AddTypeMap("CableVendor2", new esTypeMap("NVarChar", "System.String"));
				meta.AddTypeMap("CableCost1", new esTypeMap("Money", "System.Decimal"));
				meta.AddTypeMap("CableCost2", new esTypeMap("Money", "System.Decimal"));
				meta.AddTypeMap("CableShielding", new esTypeMap("NVarChar", "System.String"));
				meta.AddTypeMap("ModifiedBy", new esTypeMap("Int", "System.Int32"));
				meta.AddTypeMap("ModifiedOn", new esTypeMap("DateTime", "System.DateTime"));
				meta.AddTypeMap("CreatedOn", new esTypeMap("DateTime", "System.DateTime"));
				meta.AddTypeMap("ModifiedByUser", new esTypeMap("NText", "System.String"));
				meta.AddTypeMap("CreatedBy", new esTypeMap("NText", "System.String"));			
				
				
				
				meta.Source = "CableTypes";
				meta.Destination = "CableTypes";
				
				meta.spInsert = "proc_CableTypesInsert";								
				meta.spUpdate = "proc_CableTypesUpdate";		
				meta.spDelete = "proc_CableTypesDelete";
				meta.spLoadAll = "proc_CableTypesLoadAll";
				meta.spLoadByPrimaryKey = "proc_CableTypesLoadByPrimaryKey";
				
				
				
				this.m_providerMetadataMaps["VISTADB"] = meta;
			}
			
			return this.m_providerMetadataMaps["VISTADB"];
		}
		
		/// <summary>
		/// Static initialisers run once, in this order, when the type initialises. Each one
		/// registers one provider map. Running any of them a second time would throw, because
		/// mapDelegates.Add rejects duplicate keys. The int results exist only so the methods can
		/// serve as field initialisers.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
		static private int _SQLITE = RegisterDelegateSQLITE();
		static private int _VISTADB = RegisterDelegateVISTADB();
	}
}
