using System;
using System.Collections.Generic;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;

namespace AldaVio.GlobalDataAccess
{
	/// <summary>
	/// Metadata for the RevisionNo table. One shared instance holds the column list plus one
	/// provider-specific map each for esDefault, SQLITE and VISTADB. Both are built when the type
	/// is first initialised.
	/// </summary>
	[Serializable]
	public class RevisionNoMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// Set only by the RegisterDelegate methods, under the type lock. No field initializer is
		/// needed: the static initializers at the bottom of the class run after these fields
		/// default to null.
		/// </summary>
		static RevisionNoMetadata meta;
		protected static Dictionary<string, MapToMeta> mapDelegates;
		
		public class ColumnNames
		{ 
			public const string DbRevGUID = "DbRevGUID";
			/// <summary>
			/// The column is "PK" but the property is "Pk", so look-ups by column name and by
			/// property name are not interchangeable.
			/// </summary>
			public const string Pk = "PK";
			public const string MajorRev = "MajorRev";
			public const string MinorRev = "MinorRev";
			public const string Comments = "Comments";
			public const string ModifiedBy = "ModifiedBy";
			public const string ModifiedOn = "ModifiedOn";
			public const string CreatedOn = "CreatedOn";
		}
		
		public class PropertyNames
		{
			public const string DbRevGUID = "DbRevGUID";
			public const string Pk = "Pk";
			public const string MajorRev = "MajorRev";
			public const string MinorRev = "MinorRev";
			public const string Comments = "Comments";
			public const string ModifiedBy = "ModifiedBy";
			public const string ModifiedOn = "ModifiedOn";
			public const string CreatedOn = "CreatedOn";
		}
		
		/// <summary>
		/// Column ordinals 0 to 7 must match the order in which columns are added to m_columns.
		/// </summary>
		protected RevisionNoMetadata()
		{
			m_columns = new esColumnMetadataCollection();
			esColumnMetadata c;
		
			c = new esColumnMetadata(ColumnNames.DbRevGUID, 0, typeof(System.Guid), esSystemType.Guid);
			c.PropertyName = PropertyNames.DbRevGUID;
			c.IsInPrimaryKey = true;
			c.HasDefault = true;
			// The key is filled by the database default, so an insert may leave DbRevGUID unset.
			c.Default = @"(newid())";
			m_columns.Add(c);				

			c = new esColumnMetadata(ColumnNames.Pk, 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.Pk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			m_columns.Add(c);				

			c = new esColumnMetadata(ColumnNames.MajorRev, 2, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.MajorRev;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			m_columns.Add(c);				

			c = new esColumnMetadata(ColumnNames.MinorRev, 3, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.MinorRev;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			m_columns.Add(c);				

			c = new esColumnMetadata(ColumnNames.Comments, 4, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.Comments;
			// Comments are capped at 50 characters.
			c.CharacterMaxLength = 50;
			c.IsNullable = true;
			m_columns.Add(c);				

			c = new esColumnMetadata(ColumnNames.ModifiedBy, 5, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.ModifiedBy;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			m_columns.Add(c);				

			c = new esColumnMetadata(ColumnNames.ModifiedOn, 6, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = PropertyNames.ModifiedOn;
			c.IsNullable = true;
			m_columns.Add(c);				

			c = new esColumnMetadata(ColumnNames.CreatedOn, 7, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = PropertyNames.CreatedOn;
			c.IsNullable = true;
			m_columns.Add(c);				
	
		}
        #region Properties	
		/// <summary>
		/// Never null once the type is initialised, because the static initializers always create
		/// the instance.
		/// </summary>
		public static RevisionNoMetadata Meta()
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
		#endregion	
		
		#region esMetadata Method Overrides
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// The dictionary indexer throws KeyNotFoundException for a name never registered, so
			// the null branch below only covers a registered null delegate.
			MapToMeta mapDelegate = mapDelegates[mapName];
			
			if (mapDelegate != null)
				return mapDelegate(mapName);
			else
				return null;
		}
		#endregion

		#region static Delegate Methods 
	    /// <summary>
	    /// Runs once, from the static initializer. A second call would throw ArgumentException,
	    /// because Add rejects the duplicate "esDefault" key.
	    /// </summary>
	    static int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(RevisionNoMetadata))
			{
                if(RevisionNoMetadata.mapDelegates == null)
                {
					RevisionNoMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }
				
				if(RevisionNoMetadata.meta == null)
				{
					RevisionNoMetadata.meta = new RevisionNoMetadata();
				}
					
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				// Invoked at once so the provider map is built eagerly during type initialisation,
				// not on first query.
				mapMethod("esDefault");
			}
			return 0;
		}
		
		/// <summary>
		/// Builds the map on the first call and returns the cached instance afterwards. Database
		/// type names are the SQL Server-style spellings for each column.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!m_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
				
				meta.AddTypeMap("DbRevGUID", new esTypeMap("uniqueidentifier", "System.Guid"));
				meta.AddTypeMap("Pk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("MajorRev", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("MinorRev", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Comments", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("ModifiedBy", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("ModifiedOn", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("CreatedOn", new esTypeMap("datetime", "System.DateTime"));
				
				
				meta.Source = "RevisionNo";
				meta.Destination = "RevisionNo";
				
				meta.spInsert = "proc_RevisionNoInsert";
				meta.spUpdate = "proc_RevisionNoUpdate"; 
				meta.spDelete = "proc_RevisionNoDelete";
				meta.spLoadAll = "proc_RevisionNoLoadAll";
                meta.spLoadByPrimaryKey = "proc_RevisionNoLoadByPrimaryKey";
			
				// Stored under the fixed key "esDefault", which is the key returned below.
				this.m_providerMetadataMaps["esDefault"] = meta;
			}
			
			return this.m_providerMetadataMaps["esDefault"];
		}
				
	    static int RegisterDelegateSQLITE()
		{
			// This is only executed once per the life of the application
			lock (typeof(RevisionNoMetadata))
			{
                if(RevisionNoMetadata.mapDelegates == null)
                {
					RevisionNoMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }
				
				if(RevisionNoMetadata.meta == null)
				{
					RevisionNoMetadata.meta = new RevisionNoMetadata();
				}
					
				MapToMeta mapMethod = new MapToMeta(meta.SQLITE);
				mapDelegates.Add("SQLITE", mapMethod);
				mapMethod("SQLITE");
			}
			return 0;
		}
		
		/// <summary>
		/// Same layout as esDefault, with SQLite type spellings ("guid", "integer").
		/// </summary>
		private esProviderSpecificMetadata SQLITE(string mapName)
		{
			if(!m_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
				
				meta.AddTypeMap("DbRevGUID", new esTypeMap("guid", "System.Guid"));
				meta.AddTypeMap("Pk", new esTypeMap("integer", "System.Int32"));
				meta.AddTypeMap("MajorRev", new esTypeMap("integer", "System.Int32"));
				meta.AddTypeMap("MinorRev", new esTypeMap("integer", "System.Int32"));
				meta.AddTypeMap("Comments", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("ModifiedBy", new esTypeMap("integer", "System.Int32"));
				meta.AddTypeMap("ModifiedOn", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("CreatedOn", new esTypeMap("datetime", "System.DateTime"));
				
				
				meta.Source = "RevisionNo";
				meta.Destination = "RevisionNo";
				
				meta.spInsert = "proc_RevisionNoInsert";
				meta.spUpdate = "proc_RevisionNoUpdate"; 
				meta.spDelete = "proc_RevisionNoDelete";
				meta.spLoadAll = "proc_RevisionNoLoadAll";
                meta.spLoadByPrimaryKey = "proc_RevisionNoLoadByPrimaryKey";
			
				this.m_providerMetadataMaps["SQLITE"] = meta;
			}
			
			return this.m_providerMetadataMaps["SQLITE"];
		}
				
	    static int RegisterDelegateVISTADB()
		{
			// This is only executed once per the life of the application
			lock (typeof(RevisionNoMetadata))
			{
                if(RevisionNoMetadata.mapDelegates == null)
                {
					RevisionNoMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }
				
				if(RevisionNoMetadata.meta == null)
				{
					RevisionNoMetadata.meta = new RevisionNoMetadata();
				}
					
				MapToMeta mapMethod = new MapToMeta(meta.VISTADB);
				mapDelegates.Add("VISTADB", mapMethod);
				mapMethod("VISTADB");
			}
			return 0;
		}
		
		/// <summary>
		/// Same layout as esDefault, with VistaDB's capitalised type spellings.
		/// </summary>
		private esProviderSpecificMetadata VISTADB(string mapName)
		{
			if(!m_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
				
				meta.AddTypeMap("DbRevGUID", new esTypeMap("UniqueIdentifier", "System.Guid"));
				meta.AddTypeMap("Pk", new esTypeMap("Int", "System.Int32"));
				meta.AddTypeMap("MajorRev", new esTypeMap("Int", "System.Int32"));
				meta.AddTypeMap("MinorRev", new esTypeMap("Int", "System.Int32"));
				meta.AddTypeMap("Comments", new esTypeMap("NVarChar", "System.String"));
				meta.AddTypeMap("ModifiedBy", new esTypeMap("Int", "System.Int32"));
				meta.AddTypeMap("ModifiedOn", new esTypeMap("DateTime", "System.DateTime"));
				meta.AddTypeMap("CreatedOn", new esTypeMap("DateTime", "System.DateTime"));
				
				
				meta.Source = "RevisionNo";
				meta.Destination = "RevisionNo";
				
				meta.spInsert = "proc_RevisionNoInsert";
				meta.spUpdate = "proc_RevisionNoUpdate"; 
				meta.spDelete = "proc_RevisionNoDelete";
				meta.spLoadAll = "proc_RevisionNoLoadAll";
                meta.spLoadByPrimaryKey = "proc_RevisionNoLoadByPrimaryKey";
			
				this.m_providerMetadataMaps["VISTADB"] = meta;
			}
			
			return this.m_providerMetadataMaps["VISTADB"];
		}
				
		#endregion
		
		/// <summary>
		/// Static initializers run in textual order, so esDefault registers first. All three maps
		/// exist before Meta() can be called.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
		static private int _SQLITE = RegisterDelegateSQLITE();
		static private int _VISTADB = RegisterDelegateVISTADB();
	}
}
