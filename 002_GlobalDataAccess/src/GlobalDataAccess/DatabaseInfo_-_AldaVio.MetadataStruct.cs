namespace AldaVio.GlobalDataAccess
{
	using System;
	using System.Collections.Generic;
	using System.Xml.Serialization;
	
	using EntitySpaces.Interfaces;
	using EntitySpaces.Core;
	using EntitySpaces.DynamicQuery;
	
	/// <summary>
	/// Column and per-provider metadata for the Outputs table. One shared instance is built during
	/// static initialization and returned by Meta().
	/// </summary>
	[Serializable]
	public class OutputsMetadata : esMetadata, IMetadata
	{
		private static OutputsMetadata meta;
		protected static Dictionary<string, MapToMeta> mapDelegates;

		/// <summary>
		/// Ordinals 0 to 16 must follow the column order. Each PropertyName equals its column name,
		/// which is why ColumnNames and PropertyNames hold the same strings.
		/// </summary>
		protected OutputsMetadata()
		{
			m_columns = new esColumnMetadataCollection();
			esColumnMetadata c;
			
			c = new esColumnMetadata("OutputGUID", 0, typeof(System.Guid), esSystemType.Guid);
			c.PropertyName = "OutputGUID";
			c.IsInPrimaryKey = true;	
			c.HasDefault = true;
			// Default expression evaluated by the database for the key column.
			c.Default = "(newid())";	
			m_columns.Add(c);

			c = new esColumnMetadata("FkEquipment", 1, typeof(System.Guid), esSystemType.Guid);
			c.PropertyName = "FkEquipment";
			c.IsNullable = true;
			m_columns.Add(c);

			c = new esColumnMetadata("EquipmentID", 2, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "EquipmentID";
			// Precision is the count of decimal digits: the Int32 maximum, 2147483647, has 10
			// digits.
			c.NumericPrecision = 10;
			c.IsNullable = true;
			m_columns.Add(c);

			c = new esColumnMetadata("Name", 3, typeof(System.String), esSystemType.String);
			c.PropertyName = "Name";
			c.CharacterMaxLength = 32;	
			c.IsNullable = true;
			m_columns.Add(c);

			c = new esColumnMetadata("Grouping", 4, typeof(System.String), esSystemType.String);
			c.PropertyName = "Grouping";
			c.CharacterMaxLength = 50;	
			c.IsNullable = true;
			m_columns.Add(c);

			c = new esColumnMetadata("Type", 5, typeof(System.String), esSystemType.String);
			c.PropertyName = "Type";
			c.CharacterMaxLength = 50;	
			c.IsNullable = true;
			m_columns.Add(c);

			c = new esColumnMetadata("Conn", 6, typeof(System.String), esSystemType.String);
			c.PropertyName = "Conn";
			c.CharacterMaxLength = 50;	
			c.IsNullable = true;
			m_columns.Add(c);

			c = new esColumnMetadata("OutputID", 7, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "OutputID";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			m_columns.Add(c);

			c = new esColumnMetadata("DisplayOrder", 8, typeof(System.Int16), esSystemType.Int16);
			c.PropertyName = "DisplayOrder";
			// The Int16 maximum, 32767, has 5 digits, hence precision 5.
			c.NumericPrecision = 5;
			c.IsNullable = true;
			m_columns.Add(c);

			c = new esColumnMetadata("PinType", 9, typeof(System.String), esSystemType.String);
			c.PropertyName = "PinType";
			c.CharacterMaxLength = 10;	
			c.IsNullable = true;
			m_columns.Add(c);

			c = new esColumnMetadata("ModifiedBy", 10, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ModifiedBy";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			m_columns.Add(c);

			c = new esColumnMetadata("ModifiedOn", 11, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "ModifiedOn";
			c.IsNullable = true;
			m_columns.Add(c);

			c = new esColumnMetadata("CreatedOn", 12, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "CreatedOn";
			c.IsNullable = true;
			m_columns.Add(c);

			c = new esColumnMetadata("ModifiedByUser", 13, typeof(System.String), esSystemType.String);
			c.PropertyName = "ModifiedByUser";
			// 1073741823 is 2^30 − 1, the character limit of the unbounded text types this column
			// maps to below (nvarchar, text, NText).
			c.CharacterMaxLength = 1073741823;	
			c.IsNullable = true;
			m_columns.Add(c);

			c = new esColumnMetadata("Marker", 14, typeof(System.String), esSystemType.String);
			c.PropertyName = "Marker";
			c.CharacterMaxLength = 1073741823;	
			c.IsNullable = true;
			m_columns.Add(c);

			c = new esColumnMetadata("IsBidirectional", 15, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "IsBidirectional";
			c.IsNullable = true;
			m_columns.Add(c);

			c = new esColumnMetadata("CreatedBy", 16, typeof(System.String), esSystemType.String);
			c.PropertyName = "CreatedBy";
			c.CharacterMaxLength = 1073741823;	
			c.IsNullable = true;
			m_columns.Add(c);
		
		}
	
		static public OutputsMetadata Meta()
		{
			return meta;
		}	
		
		
	
		public Guid DataID
		{
			get { return base.m_dataID; }
		}
		
		public bool MultiProviderMode
		{
			get { return true; }
		}
		
		public esColumnMetadataCollection Columns
		{
			get	{ return base.m_columns; }
		}
		
	
		
		/// <summary>
		/// An unregistered map name throws KeyNotFoundException at the indexer. Only "esDefault",
		/// "SQLITE" and "VISTADB" are registered.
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
		/// Called internally by the class to load all the provider specific metadata.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(OutputsMetadata))
			{
				// mapDelegates and meta have no field initializers. Whichever registration runs
				// first creates them, and the later ones reuse them.
				if (OutputsMetadata.mapDelegates == null)
				{
					OutputsMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (OutputsMetadata.meta == null)
				{
					OutputsMetadata.meta = new OutputsMetadata();
				}
				
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				// Invoked at once so the esDefault map is built and cached during type
				// initialization.
				mapMethod("esDefault");
			}
			return 0;
		}

		/// <summary>
		/// Called internally by the class to load all the table's provider specific meta data for the esDefault provider.
		/// </summary>
		/// <param name="mapName">Will always be 'esDefault' here, from the mapDelegates.Add("esDefault" ...) code</param>
		/// <returns>An esProviderSpecificMetadata instance</returns>		
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// The map is built on the first call only; later calls return the same cached
			// instance.
			if(!m_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
				
					
				// Type map keys are property names and must match the PropertyName values set in
				// the constructor.
				meta.AddTypeMap("OutputGUID", new esTypeMap("uniqueidentifier", "System.Guid"));
				meta.AddTypeMap("FkEquipment", new esTypeMap("uniqueidentifier", "System.Guid"));
				meta.AddTypeMap("EquipmentID", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Name", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Grouping", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Type", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Conn", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("OutputID", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("DisplayOrder", new esTypeMap("smallint", "System.Int16"));
				meta.AddTypeMap("PinType", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("ModifiedBy", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("ModifiedOn", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("CreatedOn", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("ModifiedByUser", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Marker", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("IsBidirectional", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("CreatedBy", new esTypeMap("nvarchar", "System.String"));			
				
				
				
				meta.Source = "Outputs";
				meta.Destination = "Outputs";
				
				meta.spInsert = "proc_OutputsInsert";				
				meta.spUpdate = "proc_OutputsUpdate";		
				meta.spDelete = "proc_OutputsDelete";
				meta.spLoadAll = "proc_OutputsLoadAll";
				meta.spLoadByPrimaryKey = "proc_OutputsLoadByPrimaryKey";
				
				this.m_providerMetadataMaps["esDefault"] = meta;
			}

			return this.m_providerMetadataMaps["esDefault"];
		}
		#endregion
		
		#region MAP SQLITE

		/// <summary>
		/// Called internally by the class to load all the provider specific metadata.
		/// </summary>
		static private int RegisterDelegateSQLITE()
		{
			// This is only executed once per the life of the application
			lock (typeof(OutputsMetadata))
			{
				if (OutputsMetadata.mapDelegates == null)
				{
					OutputsMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (OutputsMetadata.meta == null)
				{
					OutputsMetadata.meta = new OutputsMetadata();
				}
				
				MapToMeta mapMethod = new MapToMeta(meta.SQLITE);
				mapDelegates.Add("SQLITE", mapMethod);
				mapMethod("SQLITE");
			}
			return 0;
		}

		/// <summary>
		/// Called internally by the class to load all the table's provider specific meta data for the SQLITE provider.
		/// </summary>
		/// <param name="mapName">Will always be 'SQLITE' here, from the mapDelegates.Add("SQLITE" ...) code</param>
		/// <returns>An esProviderSpecificMetadata instance</returns>		
		private esProviderSpecificMetadata SQLITE(string mapName)
		{
			if(!m_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
				
					
				// SQLite type names differ from the other providers: guid, integer and text take
				// the place of uniqueidentifier, int and nvarchar.
				meta.AddTypeMap("OutputGUID", new esTypeMap("guid", "System.Guid"));
				meta.AddTypeMap("FkEquipment", new esTypeMap("guid", "System.Guid"));
				meta.AddTypeMap("EquipmentID", new esTypeMap("integer", "System.Int32"));
				meta.AddTypeMap("Name", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Grouping", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Type", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Conn", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("OutputID", new esTypeMap("integer", "System.Int32"));
				meta.AddTypeMap("DisplayOrder", new esTypeMap("smallint", "System.Int16"));
				meta.AddTypeMap("PinType", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("ModifiedBy", new esTypeMap("integer", "System.Int32"));
				meta.AddTypeMap("ModifiedOn", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("CreatedOn", new esTypeMap("datetime", "System.DateTime"));			
				// The three unbounded string columns map to text here, while the length-bounded
				// ones keep nvarchar.
				meta.AddTypeMap("ModifiedByUser", new esTypeMap("text", "System.String"));
				meta.AddTypeMap("Marker", new esTypeMap("text", "System.String"));
				meta.AddTypeMap("IsBidirectional", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("CreatedBy", new esTypeMap("text", "System.String"));
				
				
				
				meta.Source = "Outputs";
				meta.Destination = "Outputs";
				
				// Same stored procedure names as the esDefault map; only the type names differ
				// between providers.
				meta.spInsert = "proc_OutputsInsert";				
				meta.spUpdate = "proc_OutputsUpdate";		
				meta.spDelete = "proc_OutputsDelete";
				meta.spLoadAll = "proc_OutputsLoadAll";
				meta.spLoadByPrimaryKey = "proc_OutputsLoadByPrimaryKey";
				
				this.m_providerMetadataMaps["SQLITE"] = meta;
			}

			return this.m_providerMetadataMaps["SQLITE"];
		}
		#endregion
		
		#region MAP VISTADB

		/// <summary>
		/// Called internally by the class to load all the provider specific metadata.
		/// </summary>
		static private int RegisterDelegateVISTADB()
		{
			// This is only executed once per the life of the application
			lock (typeof(OutputsMetadata))
			{
				if (OutputsMetadata.mapDelegates == null)
				{
					OutputsMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (OutputsMetadata.meta == null)
				{
					OutputsMetadata.meta = new OutputsMetadata();
				}
				
				MapToMeta mapMethod = new MapToMeta(meta.VISTADB);
				mapDelegates.Add("VISTADB", mapMethod);
				mapMethod("VISTADB");
			}
			return 0;
		}

		/// <summary>
		/// Called internally by the class to load all the table's provider specific meta data for the VISTADB provider.
		/// </summary>
		/// <param name="mapName">Will always be 'VISTADB' here, from the mapDelegates.Add("VISTADB" ...) code</param>
		/// <returns>An esProviderSpecificMetadata instance</returns>		
		private esProviderSpecificMetadata VISTADB(string mapName)
		{
			if(!m_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
				
					
				// VistaDB type names are written in this casing, and unbounded strings map to
				// NText.
				meta.AddTypeMap("OutputGUID", new esTypeMap("UniqueIdentifier", "System.Guid"));
				meta.AddTypeMap("FkEquipment", new esTypeMap("UniqueIdentifier", "System.Guid"));
				meta.AddTypeMap("EquipmentID", new esTypeMap("Int", "System.Int32"));
				meta.AddTypeMap("Name", new esTypeMap("NVarChar", "System.String"));
				meta.AddTypeMap("Grouping", new esTypeMap("NVarChar", "System.String"));
				meta.AddTypeMap("Type", new esTypeMap("NVarChar", "System.String"));
				meta.AddTypeMap("Conn", new esTypeMap("NVarChar", "System.String"));
				meta.AddTypeMap("OutputID", new esTypeMap("Int", "System.Int32"));
				meta.AddTypeMap("DisplayOrder", new esTypeMap("SmallInt", "System.Int16"));
				meta.AddTypeMap("PinType", new esTypeMap("NVarChar", "System.String"));
				meta.AddTypeMap("ModifiedBy", new esTypeMap("Int", "System.Int32"));
				meta.AddTypeMap("ModifiedOn", new esTypeMap("DateTime", "System.DateTime"));
				meta.AddTypeMap("CreatedOn", new esTypeMap("DateTime", "System.DateTime"));
				meta.AddTypeMap("ModifiedByUser", new esTypeMap("NText", "System.String"));
				meta.AddTypeMap("Marker", new esTypeMap("NText", "System.String"));
				meta.AddTypeMap("IsBidirectional", new esTypeMap("Bit", "System.Boolean"));
				meta.AddTypeMap("CreatedBy", new esTypeMap("NText", "System.String"));			
				
				
				
				meta.Source = "Outputs";
				meta.Destination = "Outputs";
				
				meta.spInsert = "proc_OutputsInsert";				
				meta.spUpdate = "proc_OutputsUpdate";		
				meta.spDelete = "proc_OutputsDelete";
				meta.spLoadAll = "proc_OutputsLoadAll";
				meta.spLoadByPrimaryKey = "proc_OutputsLoadByPrimaryKey";
				
				this.m_providerMetadataMaps["VISTADB"] = meta;
			}

			return this.m_providerMetadataMaps["VISTADB"];
		}
		#endregion
		
		/// <summary>
		/// Static initializers run in textual order, so the maps register as esDefault, then
		/// SQLITE, then VISTADB. An initializer for meta or mapDelegates placed below these lines
		/// would discard what they registered.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
		static private int _SQLITE = RegisterDelegateSQLITE();
		static private int _VISTADB = RegisterDelegateVISTADB();

		/// <summary>
		/// Database column names. They are identical to PropertyNames because every PropertyName
		/// equals its column name.
		/// </summary>
		public class ColumnNames
		{ 
			public const string OutputGUID = "OutputGUID";
			public const string FkEquipment = "FkEquipment";
			public const string EquipmentID = "EquipmentID";
			public const string Name = "Name";
			public const string Grouping = "Grouping";
			public const string Type = "Type";
			public const string Conn = "Conn";
			public const string OutputID = "OutputID";
			public const string DisplayOrder = "DisplayOrder";
			public const string PinType = "PinType";
			public const string ModifiedBy = "ModifiedBy";
			public const string ModifiedOn = "ModifiedOn";
			public const string CreatedOn = "CreatedOn";
			public const string ModifiedByUser = "ModifiedByUser";
			public const string Marker = "Marker";
			public const string IsBidirectional = "IsBidirectional";
			public const string CreatedBy = "CreatedBy";
		}

		/// <summary>
		/// Entity property names, used as the keys of the type maps above.
		/// </summary>
		public class PropertyNames
		{ 
			public const string OutputGUID = "OutputGUID";
			public const string FkEquipment = "FkEquipment";
			public const string EquipmentID = "EquipmentID";
			public const string Name = "Name";
			public const string Grouping = "Grouping";
			public const string Type = "Type";
			public const string Conn = "Conn";
			public const string OutputID = "OutputID";
			public const string DisplayOrder = "DisplayOrder";
			public const string PinType = "PinType";
			public const string ModifiedBy = "ModifiedBy";
			public const string ModifiedOn = "ModifiedOn";
			public const string CreatedOn = "CreatedOn";
			public const string ModifiedByUser = "ModifiedByUser";
			public const string Marker = "Marker";
			public const string IsBidirectional = "IsBidirectional";
			public const string CreatedBy = "CreatedBy";
		}
	}
}
