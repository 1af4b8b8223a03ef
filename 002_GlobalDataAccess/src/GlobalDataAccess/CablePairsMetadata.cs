using System;
using System.Collections.Generic;
using AldaVio.ES.Common;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;
using AldaVio.GlobalDataAccess;

namespace AldaVio.GlobalDataAccess
{
	/// <summary>
	/// Column and provider metadata for the CablePairs table. One shared instance, built during
	/// static initialization, serves every provider map.
	/// </summary>
	[Serializable]
	public class CablePairsMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// Created by whichever Register method runs first. Once the type has been initialized,
		/// Meta() returns this non-null instance.
		/// </summary>
		private static CablePairsMetadata meta;
		/// <summary>
		/// Keyed by map name: "esDefault", "SQLITE" or "VISTADB". Each name is added once, and
		/// adding the same name again would throw ArgumentException.
		/// </summary>
		protected static Dictionary<string, esMetadata.MapToMeta> mapDelegates;

		/// <summary>
		/// Protected so that the Register methods are the only path that builds the shared
		/// instance. Ordinals 0 to 14 follow the order of the Add calls and of ColumnNames; keep
		/// all three in step when adding a column.
		/// </summary>
		protected CablePairsMetadata()
		{
            		
		m_columns = new esColumnMetadataCollection();
			
			esColumnMetadata m;

			// The key column. Its default is the database expression newid(), so a row can be
			// inserted without setting the GUID in code.
			m = new esColumnMetadata("PairGUID", 0, typeof(System.Guid), esSystemType.Guid);
			m.PropertyName = PropertyNames.PairGUID;
			m.IsInPrimaryKey = true;
			m.HasDefault = true;
			m.Default = @"(newid())";
			m_columns.Add(m);
		
			// The database column is FK_CableType while the property is FKCableType. The type maps
			// below are keyed by the property name.
			m = new esColumnMetadata("FK_CableType", 1, typeof(System.Guid), esSystemType.Guid);
			m.PropertyName = PropertyNames.FKCableType;
			m.IsNullable = true;
			m_columns.Add(m);
		
			m = new esColumnMetadata("PairID", 2, typeof(System.Int32), esSystemType.Int32);
			m.PropertyName = PropertyNames.PairID;
			m.NumericPrecision = 10;
			m.IsNullable = true;
			m_columns.Add(m);
		
			m = new esColumnMetadata("CableTypeID", 3, typeof(System.Int32), esSystemType.Int32);
			m.PropertyName = PropertyNames.CableTypeID;
			m.NumericPrecision = 10;
			m.IsNullable = true;
			m_columns.Add(m);
		
			m = new esColumnMetadata("PairNumber", 4, typeof(System.Int32), esSystemType.Int32);
			m.PropertyName = PropertyNames.PairNumber;
			m.NumericPrecision = 10;
			m.IsNullable = true;
			m_columns.Add(m);
		
			m = new esColumnMetadata("PairColorCode", 5, typeof(System.String), esSystemType.String);
			m.PropertyName = PropertyNames.PairColorCode;
			m.CharacterMaxLength = 50;
			m.IsNullable = true;
			m_columns.Add(m);
		
			m = new esColumnMetadata("ConductorNumber", 6, typeof(System.String), esSystemType.String);
			m.PropertyName = PropertyNames.ConductorNumber;
			m.CharacterMaxLength = 50;
			m.IsNullable = true;
			m_columns.Add(m);
		
			m = new esColumnMetadata("ConductorColor", 7, typeof(System.String), esSystemType.String);
			m.PropertyName = PropertyNames.ConductorColor;
			m.CharacterMaxLength = 50;
			m.IsNullable = true;
			m_columns.Add(m);
		
			m = new esColumnMetadata("ConductorGauge", 8, typeof(System.String), esSystemType.String);
			m.PropertyName = PropertyNames.ConductorGauge;
			m.CharacterMaxLength = 50;
			m.IsNullable = true;
			m_columns.Add(m);
		
			m = new esColumnMetadata("Note", 9, typeof(System.String), esSystemType.String);
			m.PropertyName = PropertyNames.Note;
			m.CharacterMaxLength = 255;
			m.IsNullable = true;
			m_columns.Add(m);
		
			m = new esColumnMetadata("CreatedOn", 10, typeof(System.DateTime), esSystemType.DateTime);
			m.PropertyName = PropertyNames.CreatedOn;
			m.IsNullable = true;
			m_columns.Add(m);
		
			m = new esColumnMetadata("ModifiedOn", 11, typeof(System.DateTime), esSystemType.DateTime);
			m.PropertyName = PropertyNames.ModifiedOn;
			m.IsNullable = true;
			m_columns.Add(m);
		
			m = new esColumnMetadata("FiberMode", 12, typeof(System.String), esSystemType.String);
			m.PropertyName = PropertyNames.FiberMode;
			m.CharacterMaxLength = 10;
			m.IsNullable = true;
			m_columns.Add(m);
		
			// 1073741823 is 2^30 − 1, the length given to the two unbounded text columns. The
			// SQLite and VistaDB maps type these columns as text and NText.
			m = new esColumnMetadata("ModifiedByUser", 13, typeof(System.String), esSystemType.String);
			m.PropertyName = PropertyNames.ModifiedByUser;
			m.CharacterMaxLength = 1073741823;
			m.IsNullable = true;
			m_columns.Add(m);
		
			m = new esColumnMetadata("CreatedBy", 14, typeof(System.String), esSystemType.String);
			m.PropertyName = PropertyNames.CreatedBy;
			m.CharacterMaxLength = 1073741823;
			m.IsNullable = true;
			m_columns.Add(m);
		
		}

		static public CablePairsMetadata Meta()
		{
			return meta;
		}

		public System.Guid DataID
		{
			get { return base.m_dataID; }
		}

		public bool MultiProviderMode
		{
			get { return true; }
		}

        public esColumnMetadataCollection Columns
        {
            get { return base.m_columns; }
        }

        #region ColumnNames
        /// <summary>
        /// Database column names. FK_CableType is the only one that differs from its property name.
        /// </summary>
        public class ColumnNames
        {
			public const string PairGUID = "PairGUID";
			public const string FKCableType = "FK_CableType";
			public const string PairID = "PairID";
			public const string CableTypeID = "CableTypeID";
			public const string PairNumber = "PairNumber";
			public const string PairColorCode = "PairColorCode";
			public const string ConductorNumber = "ConductorNumber";
			public const string ConductorColor = "ConductorColor";
			public const string ConductorGauge = "ConductorGauge";
			public const string Note = "Note";
			public const string CreatedOn = "CreatedOn";
			public const string ModifiedOn = "ModifiedOn";
			public const string FiberMode = "FiberMode";
			public const string ModifiedByUser = "ModifiedByUser";
			public const string CreatedBy = "CreatedBy";
        }
        #endregion
    	
        #region PropertyNames
        public class PropertyNames
        {
			public const string PairGUID = "PairGUID";
			public const string FKCableType = "FKCableType";
			public const string PairID = "PairID";
			public const string CableTypeID = "CableTypeID";
			public const string PairNumber = "PairNumber";
			public const string PairColorCode = "PairColorCode";
			public const string ConductorNumber = "ConductorNumber";
			public const string ConductorColor = "ConductorColor";
			public const string ConductorGauge = "ConductorGauge";
			public const string Note = "Note";
			public const string CreatedOn = "CreatedOn";
			public const string ModifiedOn = "ModifiedOn";
			public const string FiberMode = "FiberMode";
			public const string ModifiedByUser = "ModifiedByUser";
			public const string CreatedBy = "CreatedBy";
        }
        #endregion	
	
		/// <summary>
		/// An unregistered mapName throws KeyNotFoundException from the indexer rather than
		/// returning null. Null comes back only if a null delegate was stored.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			MapToMeta mapMethod = mapDelegates[mapName];

			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}

		#region MAP esDefault

		/// <summary>
		/// Maps to CablePairs
		/// </summary>
		private static int RegisterDelegateesDefault()
		{
			// All three Register methods share mapDelegates and meta, and the lock serializes
			// their check-then-create steps.
			lock (typeof(CablePairsMetadata))
			{
                if (mapDelegates == null)
                {
					mapDelegates = new Dictionary<string, esMetadata.MapToMeta>();
				}
				
				// The first Register call creates the instance and later calls reuse it, so every
				// map is cached on the same object.
				if (CablePairsMetadata.meta == null)
				{
					CablePairsMetadata.meta = new CablePairsMetadata();
				}
				
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
              	mapDelegates.Add("esDefault", mapMethod);
              	// Invoking the delegate once builds and caches the provider metadata now, instead
              	// of on the first lookup.
              	mapMethod("esDefault");
			}
			// The return value exists only so that the call can initialize a static field.
			return 0;
		}

		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// Built once per map, and later calls return the cached entry. The local named meta
			// holds provider metadata and shadows the static instance field.
			if(!m_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
			
				#region Type Mappings
				
				meta.AddTypeMap("PairGUID", new esTypeMap("uniqueidentifier", "System.Guid"));
				meta.AddTypeMap("FKCableType", new esTypeMap("uniqueidentifier", "System.Guid"));
				meta.AddTypeMap("PairID", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("CableTypeID", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("PairNumber", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("PairColorCode", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("ConductorNumber", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("ConductorColor", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("ConductorGauge", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Note", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("CreatedOn", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("ModifiedOn", new esTypeMap("datetime", "System.DateTime"));
				// FiberMode is fixed-width nchar here and in VistaDB but nvarchar in SQLite. Its
				// declared length is 10.
				meta.AddTypeMap("FiberMode", new esTypeMap("nchar", "System.String"));
				meta.AddTypeMap("ModifiedByUser", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("CreatedBy", new esTypeMap("nvarchar", "System.String"));			
				
				#endregion
				
				meta.Source = "CablePairs";
				meta.Destination = "CablePairs";
				
				// The same procedure names are set for all three providers.
				meta.spInsert = "proc_CablePairsInsert";				
				meta.spUpdate = "proc_CablePairsUpdate";		
				meta.spDelete = "proc_CablePairsDelete";
				meta.spLoadAll = "proc_CablePairsLoadAll";
				meta.spLoadByPrimaryKey = "proc_CablePairsLoadByPrimaryKey";
				
				this.m_providerMetadataMaps["esDefault"] = meta;
			}

			return this.m_providerMetadataMaps["esDefault"];
		}

		#endregion

        /// <summary>
        /// Static fields initialize in text order, so esDefault is registered first, then SQLITE,
        /// then VISTADB. meta and mapDelegates have no initializers. An initializer on either one,
        /// placed after these fields, would reset it after registration.
        /// </summary>
        static private int _esDefault = CablePairsMetadata.RegisterDelegateesDefault();

		#region MAP SQLITE

		/// <summary>
		/// Maps to CablePairs
		/// </summary>
		private static int RegisterDelegateSQLITE()
		{
			lock (typeof(CablePairsMetadata))
			{
                if (mapDelegates == null)
                {
					mapDelegates = new Dictionary<string, esMetadata.MapToMeta>();
				}
				
				if (CablePairsMetadata.meta == null)
				{
					CablePairsMetadata.meta = new CablePairsMetadata();
				}
				
				MapToMeta mapMethod = new MapToMeta(meta.SQLITE);
              	mapDelegates.Add("SQLITE", mapMethod);
              	mapMethod("SQLITE");
			}
			return 0;
		}

		/// <summary>
		/// Same as esDefault but with SQLite type names: Guid columns map to "guid" and Int32
		/// columns to "integer".
		/// </summary>
		private esProviderSpecificMetadata SQLITE(string mapName)
		{
			if(!m_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
			
				#region Type Mappings
				
				meta.AddTypeMap("PairGUID", new esTypeMap("guid", "System.Guid"));
				meta.AddTypeMap("FKCableType", new esTypeMap("guid", "System.Guid"));
				meta.AddTypeMap("PairID", new esTypeMap("integer", "System.Int32"));
				meta.AddTypeMap("CableTypeID", new esTypeMap("integer", "System.Int32"));
				meta.AddTypeMap("PairNumber", new esTypeMap("integer", "System.Int32"));
				meta.AddTypeMap("PairColorCode", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("ConductorNumber", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("ConductorColor", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("ConductorGauge", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Note", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("CreatedOn", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("ModifiedOn", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("FiberMode", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("ModifiedByUser", new esTypeMap("text", "System.String"));
				meta.AddTypeMap("CreatedBy", new esTypeMap("text", "System.String"));
				
				#endregion
				
				meta.Source = "CablePairs";
				meta.Destination = "CablePairs";
				
				meta.spInsert = "proc_CablePairsInsert";				
				meta.spUpdate = "proc_CablePairsUpdate";		
				meta.spDelete = "proc_CablePairsDelete";
				meta.spLoadAll = "proc_CablePairsLoadAll";
				meta.spLoadByPrimaryKey = "proc_CablePairsLoadByPrimaryKey";
				
				this.m_providerMetadataMaps["SQLITE"] = meta;
			}

			return this.m_providerMetadataMaps["SQLITE"];
		}

		#endregion

        static private int _SQLITE = CablePairsMetadata.RegisterDelegateSQLITE();

		#region MAP VISTADB

		/// <summary>
		/// Maps to CablePairs
		/// </summary>
		private static int RegisterDelegateVISTADB()
		{
			lock (typeof(CablePairsMetadata))
			{
                if (mapDelegates == null)
                {
					mapDelegates = new Dictionary<string, esMetadata.MapToMeta>();
				}
				
				if (CablePairsMetadata.meta == null)
				{
					CablePairsMetadata.meta = new CablePairsMetadata();
				}
				
				MapToMeta mapMethod = new MapToMeta(meta.VISTADB);
              	mapDelegates.Add("VISTADB", mapMethod);
              	mapMethod("VISTADB");
			}
			return 0;
		}

		/// <summary>
		/// Same as esDefault but with VistaDB type names.
		/// </summary>
		private esProviderSpecificMetadata VISTADB(string mapName)
		{
			if(!m_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
			
				#region Type Mappings
				
				meta.AddTypeMap("PairGUID", new esTypeMap("UniqueIdentifier", "System.Guid"));
				meta.AddTypeMap("FKCableType", new esTypeMap("UniqueIdentifier", "System.Guid"));
				meta.AddTypeMap("PairID", new esTypeMap("Int", "System.Int32"));
				meta.AddTypeMap("CableTypeID", new esTypeMap("Int", "System.Int32"));
				meta.AddTypeMap("PairNumber", new esTypeMap("Int", "System.Int32"));
				meta.AddTypeMap("PairColorCode", new esTypeMap("NVarChar", "System.String"));
				meta.AddTypeMap("ConductorNumber", new esTypeMap("NVarChar", "System.String"));
				meta.AddTypeMap("ConductorColor", new esTypeMap("NVarChar", "System.String"));
				meta.AddTypeMap("ConductorGauge", new esTypeMap("NVarChar", "System.String"));
				meta.AddTypeMap("Note", new esTypeMap("NVarChar", "System.String"));
				meta.AddTypeMap("CreatedOn", new esTypeMap("DateTime", "System.DateTime"));
				meta.AddTypeMap("ModifiedOn", new esTypeMap("DateTime", "System.DateTime"));
				meta.AddTypeMap("FiberMode", new esTypeMap("NChar", "System.String"));
				meta.AddTypeMap("ModifiedByUser", new esTypeMap("NText", "System.String"));
				meta.AddTypeMap("CreatedBy", new esTypeMap("NText", "System.String"));			
				
				#endregion
				
				meta.Source = "CablePairs";
				meta.Destination = "CablePairs";
				
				meta.spInsert = "proc_CablePairsInsert";				
				meta.spUpdate = "proc_CablePairsUpdate";		
				meta.spDelete = "proc_CablePairsDelete";
				meta.spLoadAll = "proc_CablePairsLoadAll";
				meta.spLoadByPrimaryKey = "proc_CablePairsLoadByPrimaryKey";
				
				this.m_providerMetadataMaps["VISTADB"] = meta;
			}

			return this.m_providerMetadataMaps["VISTADB"];
		}

		#endregion

        static private int _VISTADB = CablePairsMetadata.RegisterDelegateVISTADB();
	}
}
