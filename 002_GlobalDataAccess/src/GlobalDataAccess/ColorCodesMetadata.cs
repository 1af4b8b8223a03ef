using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Xml.Serialization; 
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;

namespace AldaVio.GlobalDataAccess
{
	/// <summary>
	/// Column and provider metadata for the ColorCodes table. The static registration methods at
	/// the bottom build one shared instance, and Meta() hands it out.
	/// </summary>
	[Serializable]
	public class ColorCodesMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor
		
		/// <summary>
		/// Protected, so instances come only from the registration methods. The second argument to
		/// each esColumnMetadata is the column ordinal, 0 through 9 in declaration order.
		/// </summary>
		protected ColorCodesMetadata()
		{
	        m_columns = new esColumnMetadataCollection();
			esColumnMetadata c;
			//---------------
			// ColorCodeGUID
			//---------------
			c = new esColumnMetadata("ColorCodeGUID", 0, typeof(System.Guid), esSystemType.Guid);
			c.PropertyName = "ColorCodeGUID";	
			// This is the only primary key column. With HasDefault and "(newid())", the database
			// fills the GUID when an insert supplies none.
			c.IsInPrimaryKey = true;
			c.HasDefault = true;
			c.Default = @"(newid())";
			m_columns.Add(c);
				
			//-----
			// CCID
			//-----
			c = new esColumnMetadata("CCID", 1, typeof(System.Int32), esSystemType.Int32);
			// The property name differs from the column name "CCID". The provider type maps below
			// are keyed by the property name, Ccid.
			c.PropertyName = "Ccid";	
			c.NumericPrecision = 10;
			c.IsNullable = true;
			m_columns.Add(c);
				
			//--------
			// CCName
			//--------
			c = new esColumnMetadata("CCName", 2, typeof(System.String), esSystemType.String);
			c.PropertyName = "CCName";	
			c.CharacterMaxLength = 50;
			c.IsNullable = true;
			m_columns.Add(c);
				
			//---------------
			// CCDescription
			//---------------
			c = new esColumnMetadata("CCDescription", 3, typeof(System.String), esSystemType.String);
			c.PropertyName = "CCDescription";	
			c.CharacterMaxLength = 50;
			c.IsNullable = true;
			m_columns.Add(c);
				
			//--------------------
			// ConductorNumber
			//--------------------
			c = new esColumnMetadata("ConductorNumber", 4, typeof(System.String), esSystemType.String);
			c.PropertyName = "ConductorNumber";	
			c.CharacterMaxLength = 50;
			c.IsNullable = true;
			m_columns.Add(c);
				
			//-----------
			// ColorCode
			//-----------
			c = new esColumnMetadata("ColorCode", 5, typeof(System.String), esSystemType.String);
			c.PropertyName = "ColorCode";	
			c.CharacterMaxLength = 50;
			c.IsNullable = true;
			m_columns.Add(c);
				
			//---------
			// Notes
			//---------
			c = new esColumnMetadata("Notes", 6, typeof(System.String), esSystemType.String);
			c.PropertyName = "Notes";	
			c.CharacterMaxLength = 255;
			c.IsNullable = true;
			m_columns.Add(c);
				
			//----------
			// ModifiedBy
			//----------
			c = new esColumnMetadata("ModifiedBy", 7, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ModifiedBy";	
			c.NumericPrecision = 10;
			c.IsNullable = true;
			m_columns.Add(c);
				
			//----------
			// ModifiedOn
			//----------
			c = new esColumnMetadata("ModifiedOn", 8, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "ModifiedOn";	
			c.IsNullable = true;
			m_columns.Add(c);
				
			//----------
			// CreatedOn
			//----------
			c = new esColumnMetadata("CreatedOn", 9, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "CreatedOn";	
			c.IsNullable = true;
			m_columns.Add(c);
				
		}
		#endregion
		
		/// <summary>
		/// Returns the instance created during static initialization. The first registration method
		/// creates it, so it is set once the class is initialized.
		/// </summary>
		static public ColorCodesMetadata Meta()
		{
			return meta;
		}	
		
		
		public Guid DataID
		{
			get { return base.m_dataID; }
		}
		
		/// <summary>
		/// Always true, so callers look up the provider-specific maps by name through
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
		
		#region ColumnNames
		public class ColumnNames
		{ 
			public const string ColorCodeGUID = "ColorCodeGUID";
			public const string Ccid = "CCID";
			public const string CCName = "CCName";
			public const string CCDescription = "CCDescription";
			public const string ConductorNumber = "ConductorNumber";
			public const string ColorCode = "ColorCode";
			public const string Notes = "Notes";
			public const string ModifiedBy = "ModifiedBy";
			public const string ModifiedOn = "ModifiedOn";
			public const string CreatedOn = "CreatedOn";
		}
		#endregion	
	
		#region PropertyNames
		public class PropertyNames
		{ 
			public const string ColorCodeGUID = "ColorCodeGUID";
			public const string Ccid = "Ccid";
			public const string CCName = "CCName";
			public const string CCDescription = "CCDescription";
			public const string ConductorNumber = "ConductorNumber";
			public const string ColorCode = "ColorCode";
			public const string Notes = "Notes";
			public const string ModifiedBy = "ModifiedBy";
			public const string ModifiedOn = "ModifiedOn";
			public const string CreatedOn = "CreatedOn";
		}
		#endregion			
		
		/// <summary>
		/// mapName must be one of the registered keys: "esDefault", "SQLITE" or "VISTADB". The
		/// dictionary indexer throws KeyNotFoundException for any other name, so the null branch
		/// runs only if a null delegate was registered.
		/// </summary>
		public  esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			MapToMeta mapMethod = mapDelegates[mapName];

			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}
		
		#region MAP esDefault
		
		/// <summary>
		/// Runs once, from a static field initializer. It creates the shared dictionary and
		/// instance if no earlier registration did, then adds the delegate. It calls the delegate
		/// once so the map is built and cached before first use. Add throws ArgumentException if
		/// the key is already present.
		/// </summary>
		private  static int RegisterDelegateesDefault()
		{
			// Locking on the type serializes the three registrations, which share mapDelegates and
			// meta.
			lock (typeof(ColorCodesMetadata))
			{
				if(ColorCodesMetadata.mapDelegates == null)
				{
					ColorCodesMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (ColorCodesMetadata.meta == null)
				{
					ColorCodesMetadata.meta = new ColorCodesMetadata();
				}

				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");		
			}
			return 0;
		}	
		
		/// <summary>
		/// Builds the default map on the first call and caches it; later calls return the cached
		/// object. Type maps are keyed by property name, with the database type first and the .NET
		/// type second.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!m_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();				
				meta.AddTypeMap("ColorCodeGUID", new esTypeMap("uniqueidentifier", "System.Guid"));			
				meta.AddTypeMap("Ccid", new esTypeMap("int", "System.Int32"));			
				meta.AddTypeMap("CCName", new esTypeMap("nvarchar", "System.String"));			
				meta.AddTypeMap("CCDescription", new esTypeMap("nvarchar", "System.String"));			
				meta.AddTypeMap("ConductorNumber", new esTypeMap("nvarchar", "System.String"));			
				meta.AddTypeMap("ColorCode", new esTypeMap("nvarchar", "System.String"));			
				meta.AddTypeMap("Notes", new esTypeMap("nvarchar", "System.String"));			
				meta.AddTypeMap("ModifiedBy", new esTypeMap("int", "System.Int32"));			
				meta.AddTypeMap("ModifiedOn", new esTypeMap("datetime", "System.DateTime"));			
				meta.AddTypeMap("CreatedOn", new esTypeMap("datetime", "System.DateTime"));			
				
				
				
				meta.Source = "ColorCodes";
				meta.Destination = "ColorCodes";
				
				// All three maps name the same table as Source and Destination and the same stored
				// procedures.
				meta.spInsert = "proc_ColorCodesInsert";				
				meta.spUpdate = "proc_ColorCodesUpdate";		
				meta.spDelete = "proc_ColorCodesDelete";
				meta.spLoadAll = "proc_ColorCodesLoadAll";
				meta.spLoadByPrimaryKey = "proc_ColorCodesLoadByPrimaryKey";
				
						
				this.m_providerMetadataMaps["esDefault"] = meta;
			}

			return this.m_providerMetadataMaps["esDefault"];
		}
		
		#endregion	
		
		#region MAP SQLITE
		
		private  static int RegisterDelegateSQLITE()
		{
			lock (typeof(ColorCodesMetadata))
			{
				if(ColorCodesMetadata.mapDelegates == null)
				{
					ColorCodesMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (ColorCodesMetadata.meta == null)
				{
					ColorCodesMetadata.meta = new ColorCodesMetadata();
				}

				MapToMeta mapMethod = new MapToMeta(meta.SQLITE);
				mapDelegates.Add("SQLITE", mapMethod);
				mapMethod("SQLITE");		
			}
			return 0;
		}	
		
		/// <summary>
		/// Same columns and procedures as esDefault; only the database type names differ, such as
		/// "guid" and "integer".
		/// </summary>
		private esProviderSpecificMetadata SQLITE(string mapName)
		{
			if(!m_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();				
				meta.AddTypeMap("ColorCodeGUID", new esTypeMap("guid", "System.Guid"));			
				meta.AddTypeMap("Ccid", new esTypeMap("integer", "System.Int32"));			
				meta.AddTypeMap("CCName", new esTypeMap("nvarchar", "System.String"));			
				meta.AddTypeMap("CCDescription", new esTypeMap("nvarchar", "System.String"));			
				meta.AddTypeMap("ConductorNumber", new esTypeMap("nvarchar", "System.String"));			
				meta.AddTypeMap("ColorCode", new esTypeMap("nvarchar", "System.String"));			
				meta.AddTypeMap("Notes", new esTypeMap("nvarchar", "System.String"));			
				meta.AddTypeMap("ModifiedBy", new esTypeMap("integer", "System.Int32"));			
				meta.AddTypeMap("ModifiedOn", new esTypeMap("datetime", "System.DateTime"));			
				meta.AddTypeMap("CreatedOn", new esTypeMap("datetime", "System.DateTime"));			
				
				
				
				meta.Source = "ColorCodes";
				meta.Destination = "ColorCodes";
				
				meta.spInsert = "proc_ColorCodesInsert";				
				meta.spUpdate = "proc_ColorCodesUpdate";		
				meta.spDelete = "proc_ColorCodesDelete";
				meta.spLoadAll = "proc_ColorCodesLoadAll";
				meta.spLoadByPrimaryKey = "proc_ColorCodesLoadByPrimaryKey";
				
						
				this.m_providerMetadataMaps["SQLITE"] = meta;
			}

			return this.m_providerMetadataMaps["SQLITE"];
		}
		
		#endregion	
		
		#region MAP VISTADB
		
		private  static int RegisterDelegateVISTADB()
		{
			lock (typeof(ColorCodesMetadata))
			{
				if(ColorCodesMetadata.mapDelegates == null)
				{
					ColorCodesMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (ColorCodesMetadata.meta == null)
				{
					ColorCodesMetadata.meta = new ColorCodesMetadata();
				}

				MapToMeta mapMethod = new MapToMeta(meta.VISTADB);
				mapDelegates.Add("VISTADB", mapMethod);
				mapMethod("VISTADB");		
			}
			return 0;
		}	
		
		/// <summary>
		/// Same columns and procedures again, with the capitalised type names this map uses.
		/// </summary>
		private esProviderSpecificMetadata VISTADB(string mapName)
		{
			if(!m_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();				
				meta.AddTypeMap("ColorCodeGUID", new esTypeMap("UniqueIdentifier", "System.Guid"));			
				meta.AddTypeMap("Ccid", new esTypeMap("Int", "System.Int32"));			
				meta.AddTypeMap("CCName", new esTypeMap("NVarChar", "System.String"));			
				meta.AddTypeMap("CCDescription", new esTypeMap("NVarChar", "System.String"));			
				meta.AddTypeMap("ConductorNumber", new esTypeMap("NVarChar", "System.String"));			
				meta.AddTypeMap("ColorCode", new esTypeMap("NVarChar", "System.String"));			
				meta.AddTypeMap("Notes", new esTypeMap("NVarChar", "System.String"));			
				meta.AddTypeMap("ModifiedBy", new esTypeMap("Int", "System.Int32"));			
				meta.AddTypeMap("ModifiedOn", new esTypeMap("DateTime", "System.DateTime"));			
				meta.AddTypeMap("CreatedOn", new esTypeMap("DateTime", "System.DateTime"));			
				
				
				
				meta.Source = "ColorCodes";
				meta.Destination = "ColorCodes";
				
				meta.spInsert = "proc_ColorCodesInsert";				
				meta.spUpdate = "proc_ColorCodesUpdate";		
				meta.spDelete = "proc_ColorCodesDelete";
				meta.spLoadAll = "proc_ColorCodesLoadAll";
				meta.spLoadByPrimaryKey = "proc_ColorCodesLoadByPrimaryKey";
				
						
				this.m_providerMetadataMaps["VISTADB"] = meta;
			}

			return this.m_providerMetadataMaps["VISTADB"];
		}
		
		#endregion
		
		/// <summary>
		/// Static initializers run in textual order. These two fields have none and are filled by
		/// the first registration below. An initializer added to either would have to stay above
		/// the three registration fields, or it would overwrite what they built.
		/// </summary>
		static private ColorCodesMetadata meta;
		static protected Dictionary<string, MapToMeta> mapDelegates;
		/// <summary>
		/// The int results are unused. These fields exist so the registrations run, in this order,
		/// during static initialization.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
		static private int _SQLITE = RegisterDelegateSQLITE();
		static private int _VISTADB = RegisterDelegateVISTADB();
	}
}
