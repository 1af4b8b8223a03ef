namespace AldaVio.GlobalDataAccess
{
	using System;
	using System.Collections.Generic;
	using System.Data.SqlClient;
	using System.Data.OleDb;

	using EntitySpaces.Interfaces;
	using EntitySpaces.Core;
	using EntitySpaces.DynamicQuery;
	using EntitySpaces.DynamicQuery.Aggregates;
	#region SignalTypesMetadata

		/// <summary>
		/// Encapsulates the 'SignalTypes' table
		/// </summary>

	[Serializable]
	public class SignalTypesMetadata : esMetadata, IMetadata
	{
		#region StringPropertyNames
		/// <summary>
		/// Names of the entity properties. They match ColumnNames except Pk, whose column is "PK".
		/// The type maps below are keyed by these names.
		/// </summary>
		public class PropertyNames
		{ 
			public const string SigGUID = "SigGUID";
			public const string Pk = "Pk";
			public const string Type = "Type";
			public const string Color = "Color";
			public const string LineType = "LineType";
			public const string SignalType = "SignalType";
			public const string OnLayer = "OnLayer";
			public const string CableManu = "CableManu";
			public const string CableType = "CableType";
			public const string CableNoPrefix = "CableNoPrefix";
			public const string CableNoRange = "CableNoRange";
			public const string ModifiedBy = "ModifiedBy";
			public const string ModifiedOn = "ModifiedOn";
			public const string CreatedOn = "CreatedOn";
			public const string ModifiedByUser = "ModifiedByUser";
			public const string CreatedBy = "CreatedBy";			 
			public const string SignalCode = "SignalCode";
			public const string Segment = "Segment";
			public const string LineWeight = "LineWeight";
			public const string WireType = "WireType";
		}
		#endregion
		
		#region ColumnNames
		public class ColumnNames
		{
			public const string SigGUID = "SigGUID";
			/// <summary>
			/// The database column is spelled "PK", not the property's "Pk". The proxy stub's
			/// IncludeColumn check uses this spelling.
			/// </summary>
			public const string Pk = "PK";
			public const string Type = "Type";
			public const string Color = "Color";
			public const string LineType = "LineType";
			public const string SignalType = "SignalType";
			public const string OnLayer = "OnLayer";
			public const string CableManu = "CableManu";
			public const string CableType = "CableType";
			public const string CableNoPrefix = "CableNoPrefix";
			public const string CableNoRange = "CableNoRange";
			public const string ModifiedBy = "ModifiedBy";
			public const string ModifiedOn = "ModifiedOn";
			public const string CreatedOn = "CreatedOn";
			public const string ModifiedByUser = "ModifiedByUser";
			public const string CreatedBy = "CreatedBy";			
			public const string SignalCode = "SignalCode";
			public const string Segment = "Segment";
			public const string LineWeight = "LineWeight";
			public const string WireType = "WireType";
		}
		#endregion
		
		/// <summary>
		/// Static field initializers run in textual order, so the esDefault map is registered
		/// before _SQLITE and _VISTADB at the end of the class. meta and mapDelegates have no
		/// initializers of their own. If either got one, it would run after this line and wipe out
		/// what this registration stored.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
		
		#region SignalTypesMetadata Methods

		/// <summary>
		/// Ordinals 0 to 19 follow the order of the Add calls. Keep that order in step with the
		/// ordinal arguments when adding or moving a column.
		/// </summary>
		protected SignalTypesMetadata()
		{
			m_columns = new esColumnMetadataCollection();
			esColumnMetadata c;	
			
			// SigGUID is the only primary-key column. The server fills it through its newid()
			// default, so an insert may leave it unset.
			c = new esColumnMetadata(SignalTypesMetadata.ColumnNames.SigGUID, 0, typeof(System.Guid), esSystemType.Guid);
			c.PropertyName = SignalTypesMetadata.PropertyNames.SigGUID;
			c.IsInPrimaryKey = true;
			c.HasDefault = true;
			c.Default = @"(newid())";
			m_columns.Add(c);
				
			// Despite its name, Pk is not part of the primary key and may be null.
			c = new esColumnMetadata(SignalTypesMetadata.ColumnNames.Pk, 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = SignalTypesMetadata.PropertyNames.Pk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			m_columns.Add(c);
				
			c = new esColumnMetadata(SignalTypesMetadata.ColumnNames.Type, 2, typeof(System.String), esSystemType.String);
			c.PropertyName = SignalTypesMetadata.PropertyNames.Type;
			c.CharacterMaxLength = 50;
			c.IsNullable = true;
			m_columns.Add(c);
				
			c = new esColumnMetadata(SignalTypesMetadata.ColumnNames.Color, 3, typeof(System.String), esSystemType.String);
			c.PropertyName = SignalTypesMetadata.PropertyNames.Color;
			c.CharacterMaxLength = 50;
			c.IsNullable = true;
			m_columns.Add(c);
				
			c = new esColumnMetadata(SignalTypesMetadata.ColumnNames.LineType, 4, typeof(System.String), esSystemType.String);
			c.PropertyName = SignalTypesMetadata.PropertyNames.LineType;
			c.CharacterMaxLength = 50;
			c.IsNullable = true;
			m_columns.Add(c);
				
			c = new esColumnMetadata(SignalTypesMetadata.ColumnNames.SignalType, 5, typeof(System.String), esSystemType.String);
			c.PropertyName = SignalTypesMetadata.PropertyNames.SignalType;
			c.CharacterMaxLength = 50;
			c.IsNullable = true;
			m_columns.Add(c);
				
			c = new esColumnMetadata(SignalTypesMetadata.ColumnNames.OnLayer, 6, typeof(System.String), esSystemType.String);
			c.PropertyName = SignalTypesMetadata.PropertyNames.OnLayer;
			c.CharacterMaxLength = 50;
			c.IsNullable = true;
			m_columns.Add(c);
				
			c = new esColumnMetadata(SignalTypesMetadata.ColumnNames.CableManu, 7, typeof(System.String), esSystemType.String);
			c.PropertyName = SignalTypesMetadata.PropertyNames.CableManu;
			c.CharacterMaxLength = 50;
			c.IsNullable = true;
			m_columns.Add(c);
				
			c = new esColumnMetadata(SignalTypesMetadata.ColumnNames.CableType, 8, typeof(System.String), esSystemType.String);
			c.PropertyName = SignalTypesMetadata.PropertyNames.CableType;
			c.CharacterMaxLength = 50;
			c.IsNullable = true;
			m_columns.Add(c);
				
			c = new esColumnMetadata(SignalTypesMetadata.ColumnNames.CableNoPrefix, 9, typeof(System.String), esSystemType.String);
			c.PropertyName = SignalTypesMetadata.PropertyNames.CableNoPrefix;
			c.CharacterMaxLength = 50;
			c.IsNullable = true;
			m_columns.Add(c);
				
			c = new esColumnMetadata(SignalTypesMetadata.ColumnNames.CableNoRange, 10, typeof(System.String), esSystemType.String);
			c.PropertyName = SignalTypesMetadata.PropertyNames.CableNoRange;
			c.CharacterMaxLength = 50;
			c.IsNullable = true;
			m_columns.Add(c);
				
			c = new esColumnMetadata(SignalTypesMetadata.ColumnNames.ModifiedBy, 11, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = SignalTypesMetadata.PropertyNames.ModifiedBy;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			m_columns.Add(c);
				
			c = new esColumnMetadata(SignalTypesMetadata.ColumnNames.ModifiedOn, 12, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = SignalTypesMetadata.PropertyNames.ModifiedOn;
			c.IsNullable = true;
			m_columns.Add(c);
				
			c = new esColumnMetadata(SignalTypesMetadata.ColumnNames.CreatedOn, 13, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = SignalTypesMetadata.PropertyNames.CreatedOn;
			c.IsNullable = true;
			m_columns.Add(c);
				
			c = new esColumnMetadata(SignalTypesMetadata.ColumnNames.ModifiedByUser, 14, typeof(System.String), esSystemType.String);
			c.PropertyName = SignalTypesMetadata.PropertyNames.ModifiedByUser;
			// 1073741823 is 2^30 - 1, marking an unbounded text column. The SQLite and VistaDB
			// maps type it as ntext, and the esDefault map as nvarchar.
			c.CharacterMaxLength = 1073741823;
			c.IsNullable = true;
			m_columns.Add(c);
				
			c = new esColumnMetadata(SignalTypesMetadata.ColumnNames.CreatedBy, 15, typeof(System.String), esSystemType.String);
			c.PropertyName = SignalTypesMetadata.PropertyNames.CreatedBy;
			c.CharacterMaxLength = 1073741823;
			c.IsNullable = true;
			m_columns.Add(c);
				
			c = new esColumnMetadata(SignalTypesMetadata.ColumnNames.SignalCode, 16, typeof(System.String), esSystemType.String);
			c.PropertyName = SignalTypesMetadata.PropertyNames.SignalCode;
			c.CharacterMaxLength = 50;
			c.IsNullable = true;
			m_columns.Add(c);
				
			c = new esColumnMetadata(SignalTypesMetadata.ColumnNames.Segment, 17, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = SignalTypesMetadata.PropertyNames.Segment;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			m_columns.Add(c);
				
			c = new esColumnMetadata(SignalTypesMetadata.ColumnNames.LineWeight, 18, typeof(System.Double), esSystemType.Double);
			c.PropertyName = SignalTypesMetadata.PropertyNames.LineWeight;
			c.NumericPrecision = 15;
			c.IsNullable = true;
			m_columns.Add(c);
				
			c = new esColumnMetadata(SignalTypesMetadata.ColumnNames.WireType, 19, typeof(System.String), esSystemType.String);
			c.PropertyName = SignalTypesMetadata.PropertyNames.WireType;
			c.CharacterMaxLength = 50;
			c.IsNullable = true;
			m_columns.Add(c);
		}
		#endregion

		/// <summary>
		/// This is the singleton behind Meta(). It is built by whichever RegisterDelegate* method
		/// runs first.
		/// </summary>
		static private SignalTypesMetadata meta;
		static protected Dictionary<string, MapToMeta> mapDelegates;

		/// <summary>
		/// Returns the instance created during static initialization. No new metadata object is
		/// built per call.
		/// </summary>
		static public SignalTypesMetadata Meta()
		{
			return meta;
		}	
		
		public Guid DataID 
		{
			get { return base.m_dataID; }
		}

		/// <summary>
		/// Because this is true, provider-specific metadata is looked up by map name through
		/// GetProviderMetadata.
		/// </summary>
		public bool MultiProviderMode
		{
			get { return true; }
		}

        public esColumnMetadataCollection Columns
		{
			get	{ return base.m_columns; }
		}
		
	#region ProviderMetadata
        /// <summary>
        /// The Dictionary indexer throws KeyNotFoundException for a map name that was never
        /// registered. Only "esDefault", "SQLITE" and "VISTADB" are registered. The null branch
        /// applies only to a key registered with a null delegate.
        /// </summary>
        public esProviderSpecificMetadata GetProviderMetadata(string mapName)
        {
            MapToMeta mapDelegate = mapDelegates[mapName];

			if (mapDelegate != null)
			{
				return mapDelegate(mapName);
			}
			else
			{
				return null;
			}
		}
		
		#region esDefault
		
		static private int RegisterDelegateesDefault()
		{
			// Locking on the type serializes registration. The dictionary and singleton are
			// created only by the first registrar to find them null.
			lock (typeof(SignalTypesMetadata))
			{
				if(SignalTypesMetadata.mapDelegates == null)
				{
					SignalTypesMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (SignalTypesMetadata.meta == null)
				{
					SignalTypesMetadata.meta = new SignalTypesMetadata();
				}
			
				// The delegate is bound to the singleton, so each map it builds is cached in that
				// one instance. Dictionary.Add throws if this runs twice for the same key. Each
				// static initializer calls it once.
				MapToMeta mapDelegate = new MapToMeta(meta.esDefault);
				SignalTypesMetadata.mapDelegates.Add("esDefault", mapDelegate);
				// Invoking the delegate here builds the map eagerly, during static initialization,
				// rather than on first query.
				mapDelegate("esDefault");
			}	
			return 0;
		}
		
		/// <summary>
		/// Builds the map on the first call and caches it under "esDefault". Later calls return
		/// that same instance.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{				
			if(!base.m_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
					// Type maps are keyed by property name ("Pk", not "PK"). Each pairs the SQL
					// Server type with its CLR type.
					meta.AddTypeMap("SigGUID", new esTypeMap("uniqueidentifier", "System.Guid"));
				meta.AddTypeMap("Pk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Type", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Color", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("LineType", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("SignalType", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("OnLayer", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("CableManu", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("CableType", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("CableNoPrefix", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("CableNoRange", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("ModifiedBy", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("ModifiedOn", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("CreatedOn", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("ModifiedByUser", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("CreatedBy", new esTypeMap("nvarchar", "System.String"));			
				meta.AddTypeMap("SignalCode", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Segment", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("LineWeight", new esTypeMap("float", "System.Double"));
				meta.AddTypeMap("WireType", new esTypeMap("nvarchar", "System.String"));
				
				
				
				// Reads and writes both target the SignalTypes table.
				meta.Source = "SignalTypes";
				meta.Destination = "SignalTypes";
				
				// All three provider maps name the same stored procedures.
				meta.spInsert = "proc_SignalTypesInsert";				
				meta.spUpdate = "proc_SignalTypesUpdate";		
				meta.spDelete = "proc_SignalTypesDelete";
				meta.spLoadAll = "proc_SignalTypesLoadAll";
				meta.spLoadByPrimaryKey = "proc_SignalTypesLoadByPrimaryKey";
				
								
				this.m_providerMetadataMaps["esDefault"] = meta;
			}

			return this.m_providerMetadataMaps["esDefault"];
		}
		
		#endregion

		/// <summary>
		/// Same registration as for esDefault, but under the "SQLITE" key.
		/// </summary>
		static private int RegisterDelegateSQLITE()
		{
			lock (typeof(SignalTypesMetadata))
			{
				if(SignalTypesMetadata.mapDelegates == null)
				{
					SignalTypesMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (SignalTypesMetadata.meta == null)
				{
					SignalTypesMetadata.meta = new SignalTypesMetadata();
				}
			
				MapToMeta mapDelegate = new MapToMeta(meta.SQLITE);
				SignalTypesMetadata.mapDelegates.Add("SQLITE", mapDelegate);
				mapDelegate("SQLITE");
			}	
			return 0;
		}
		
		private esProviderSpecificMetadata SQLITE(string mapName)
		{				
			if(!base.m_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
					// SQLite type names differ from the esDefault map: guid, integer, and ntext
					// for the unbounded text columns.
					meta.AddTypeMap("SigGUID", new esTypeMap("guid", "System.Guid"));
				meta.AddTypeMap("Pk", new esTypeMap("integer", "System.Int32"));
				meta.AddTypeMap("Type", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Color", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("LineType", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("SignalType", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("OnLayer", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("CableManu", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("CableType", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("CableNoPrefix", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("CableNoRange", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("ModifiedBy", new esTypeMap("integer", "System.Int32"));
				meta.AddTypeMap("ModifiedOn", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("CreatedOn", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("ModifiedByUser", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("CreatedBy", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("SignalCode", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Segment", new esTypeMap("integer", "System.Int32"));
				meta.AddTypeMap("LineWeight", new esTypeMap("float", "System.Double"));
				meta.AddTypeMap("WireType", new esTypeMap("nvarchar", "System.String"));

				
				
				meta.Source = "SignalTypes";
				meta.Destination = "SignalTypes";
				
				meta.spInsert = "proc_SignalTypesInsert";				
				meta.spUpdate = "proc_SignalTypesUpdate";		
				meta.spDelete = "proc_SignalTypesDelete";
				meta.spLoadAll = "proc_SignalTypesLoadAll";
				meta.spLoadByPrimaryKey = "proc_SignalTypesLoadByPrimaryKey";
				
								
				this.m_providerMetadataMaps["SQLITE"] = meta;
			}

			return this.m_providerMetadataMaps["SQLITE"];
		}
		
		static private int RegisterDelegateVISTADB()
		{
			lock (typeof(SignalTypesMetadata))
			{
				if(SignalTypesMetadata.mapDelegates == null)
				{
					SignalTypesMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (SignalTypesMetadata.meta == null)
				{
					SignalTypesMetadata.meta = new SignalTypesMetadata();
				}
			
				MapToMeta mapDelegate = new MapToMeta(meta.VISTADB);
				SignalTypesMetadata.mapDelegates.Add("VISTADB", mapDelegate);
				mapDelegate("VISTADB");
			}	
			return 0;
		}
		
		private esProviderSpecificMetadata VISTADB(string mapName)
		{				
			if(!base.m_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
					// VistaDB type names use Pascal case, and NText for the unbounded text
					// columns.
					meta.AddTypeMap("SigGUID", new esTypeMap("UniqueIdentifier", "System.Guid"));
				meta.AddTypeMap("Pk", new esTypeMap("Int", "System.Int32"));
				meta.AddTypeMap("Type", new esTypeMap("NVarChar", "System.String"));
				meta.AddTypeMap("Color", new esTypeMap("NVarChar", "System.String"));
				meta.AddTypeMap("LineType", new esTypeMap("NVarChar", "System.String"));
				meta.AddTypeMap("SignalType", new esTypeMap("NVarChar", "System.String"));
				meta.AddTypeMap("OnLayer", new esTypeMap("NVarChar", "System.String"));
				meta.AddTypeMap("CableManu", new esTypeMap("NVarChar", "System.String"));
				meta.AddTypeMap("CableType", new esTypeMap("NVarChar", "System.String"));
				meta.AddTypeMap("CableNoPrefix", new esTypeMap("NVarChar", "System.String"));
				meta.AddTypeMap("CableNoRange", new esTypeMap("NVarChar", "System.String"));
				meta.AddTypeMap("ModifiedBy", new esTypeMap("Int", "System.Int32"));
				meta.AddTypeMap("ModifiedOn", new esTypeMap("DateTime", "System.DateTime"));
				meta.AddTypeMap("CreatedOn", new esTypeMap("DateTime", "System.DateTime"));
				meta.AddTypeMap("ModifiedByUser", new esTypeMap("NText", "System.String"));
				meta.AddTypeMap("CreatedBy", new esTypeMap("NText", "System.String"));
				meta.AddTypeMap("SignalCode", new esTypeMap("NVarChar", "System.String"));
				meta.AddTypeMap("Segment", new esTypeMap("Int", "System.Int32"));
				meta.AddTypeMap("LineWeight", new esTypeMap("Float", "System.Double"));
				meta.AddTypeMap("WireType", new esTypeMap("NVarChar", "System.String"));

				
				
				meta.Source = "SignalTypes";
				meta.Destination = "SignalTypes";
				
				meta.spInsert = "proc_SignalTypesInsert";				
				meta.spUpdate = "proc_SignalTypesUpdate";		
				meta.spDelete = "proc_SignalTypesDelete";
				meta.spLoadAll = "proc_SignalTypesLoadAll";
				meta.spLoadByPrimaryKey = "proc_SignalTypesLoadByPrimaryKey";
				
								
				this.m_providerMetadataMaps["VISTADB"] = meta;
			}

			return this.m_providerMetadataMaps["VISTADB"];
		}
		
		#endregion

		/// <summary>
		/// These run last among the static initializers, after _esDefault. Each still creates the
		/// dictionary and singleton if it finds them null.
		/// </summary>
		static private int _SQLITE = RegisterDelegateSQLITE();
		static private int _VISTADB = RegisterDelegateVISTADB();
	}

	#endregion	
}
