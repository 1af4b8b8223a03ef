using System;
using System.Collections.Generic;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;

namespace AldaVio.GlobalDataAccess
{
	/// <summary>
	/// Describes the KitsRelations table: seven columns plus one type and procedure map for each
	/// provider name.
	/// </summary>
	[Serializable]
	public class KitsRelationsMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor

		protected KitsRelationsMetadata()
		{
			this.m_columns = new esColumnMetadataCollection();
			esColumnMetadata c;

			// The ordinals 0 to 6 give column positions and must stay in this order. The key is
			// generated by the database through the newid() default when no value is supplied.
			c = new esColumnMetadata(KitsRelationsMetadata.ColumnNames.KitRelationGUID, 0, typeof(System.Guid), esSystemType.Guid);			
			c.PropertyName = KitsRelationsMetadata.PropertyNames.KitRelationGUID;
			c.IsInPrimaryKey = true;
			c.HasDefault = true;
			c.Default = @"(newid())";
			this.m_columns.Add(c);	
			c = new esColumnMetadata(KitsRelationsMetadata.ColumnNames.Fkkit, 1, typeof(System.Guid), esSystemType.Guid);			
			c.PropertyName = KitsRelationsMetadata.PropertyNames.Fkkit;
			c.IsNullable = true;
			this.m_columns.Add(c);	
			c = new esColumnMetadata(KitsRelationsMetadata.ColumnNames.FkEquip, 2, typeof(System.Guid), esSystemType.Guid);			
			c.PropertyName = KitsRelationsMetadata.PropertyNames.FkEquip;
			c.IsNullable = true;
			this.m_columns.Add(c);	
			c = new esColumnMetadata(KitsRelationsMetadata.ColumnNames.Qty, 3, typeof(System.Int64), esSystemType.Int64);			
			c.PropertyName = KitsRelationsMetadata.PropertyNames.Qty;
			c.NumericPrecision = 19;
			c.IsNullable = true;
			this.m_columns.Add(c);	
			c = new esColumnMetadata(KitsRelationsMetadata.ColumnNames.ModifiedBy, 4, typeof(System.Int32), esSystemType.Int32);			
			c.PropertyName = KitsRelationsMetadata.PropertyNames.ModifiedBy;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			this.m_columns.Add(c);	
			c = new esColumnMetadata(KitsRelationsMetadata.ColumnNames.ModifiedOn, 5, typeof(System.DateTime), esSystemType.DateTime);			
			c.PropertyName = KitsRelationsMetadata.PropertyNames.ModifiedOn;
			c.IsNullable = true;
			this.m_columns.Add(c);	
			c = new esColumnMetadata(KitsRelationsMetadata.ColumnNames.CreatedOn, 6, typeof(System.DateTime), esSystemType.DateTime);			
			c.PropertyName = KitsRelationsMetadata.PropertyNames.CreatedOn;
			c.IsNullable = true;
			this.m_columns.Add(c);	
		
		}
		#endregion
	
		/// <summary>
		/// Returns the singleton that the static registration creates, so it is set once type
		/// initialization has finished.
		/// </summary>
		static public KitsRelationsMetadata Meta()
		{
			return meta;
		}	
		
		
		public Guid DataID
		{
			get { return base.m_dataID; }
		}

		/// <summary>
		/// True means column types and procedure names are resolved per provider through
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
		/// <summary>
		/// Database column names, used as keys in the type maps. They match PropertyNames here, but
		/// each set is used for its own purpose.
		/// </summary>
		public class ColumnNames
		{ 
			 public const string KitRelationGUID = "KitRelationGUID";
			 public const string Fkkit = "Fkkit";
			 public const string FkEquip = "FkEquip";
			 public const string Qty = "Qty";
			 public const string ModifiedBy = "ModifiedBy";
			 public const string ModifiedOn = "ModifiedOn";
			 public const string CreatedOn = "CreatedOn";
		}
		#endregion	
	
	#region PropertyNames
		public class PropertyNames
		{ 
			 public const string KitRelationGUID = "KitRelationGUID";
			 public const string Fkkit = "Fkkit";
			 public const string FkEquip = "FkEquip";
			 public const string Qty = "Qty";
			 public const string ModifiedBy = "ModifiedBy";
			 public const string ModifiedOn = "ModifiedOn";
			 public const string CreatedOn = "CreatedOn";
		}
		#endregion	
		
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// An unregistered map name throws KeyNotFoundException from the dictionary indexer
			// instead of returning null.
			MapToMeta mapMethod = mapDelegates[mapName];

			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}
	
		#region MAP esDefault
		
		/// <summary>
		/// Runs from a static field initializer. The lock and the null checks let whichever
		/// registration runs first create the shared dictionary and the singleton. Registering the
		/// same name twice throws from Dictionary.Add.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			lock (typeof(KitsRelationsMetadata))
			{
				if(KitsRelationsMetadata.mapDelegates == null)
				{
					KitsRelationsMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (KitsRelationsMetadata.meta == null)
				{
					KitsRelationsMetadata.meta = new KitsRelationsMetadata();
				}

				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				// Building the map now caches it in m_providerMetadataMaps, so later lookups only
				// read the cache.
				mapMethod("esDefault");
			}
			return 0;
		}
		
		private esProviderSpecificMetadata esDefault(string mapName)
		{	
			// Each provider map is built once per instance and reused afterwards.
			if(!m_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
			
				// Type maps are keyed by column name and give the provider type followed by the
				// .NET type.
				meta.AddTypeMap(KitsRelationsMetadata.ColumnNames.KitRelationGUID, new esTypeMap("uniqueidentifier", "System.Guid"));
				meta.AddTypeMap(KitsRelationsMetadata.ColumnNames.Fkkit, new esTypeMap("uniqueidentifier", "System.Guid"));
				meta.AddTypeMap(KitsRelationsMetadata.ColumnNames.FkEquip, new esTypeMap("uniqueidentifier", "System.Guid"));
				meta.AddTypeMap(KitsRelationsMetadata.ColumnNames.Qty, new esTypeMap("bigint", "System.Int64"));
				meta.AddTypeMap(KitsRelationsMetadata.ColumnNames.ModifiedBy, new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap(KitsRelationsMetadata.ColumnNames.ModifiedOn, new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap(KitsRelationsMetadata.ColumnNames.CreatedOn, new esTypeMap("datetime", "System.DateTime"));			
				
				
				
				meta.Source = "KitsRelations";
				meta.Destination = "KitsRelations";
				
				// Procedure names used when the connection's access type is not dynamic SQL.
				meta.spInsert = "proc_KitsRelationsInsert";				
				meta.spUpdate = "proc_KitsRelationsUpdate";		
				meta.spDelete = "proc_KitsRelationsDelete";
				meta.spLoadAll = "proc_KitsRelationsLoadAll";
				meta.spLoadByPrimaryKey = "proc_KitsRelationsLoadByPrimaryKey";	
				
				this.m_providerMetadataMaps["esDefault"] = meta;
			}
			
			return this.m_providerMetadataMaps["esDefault"];
		}
		
		#endregion
		
		#region MAP SQLITE
		
		/// <summary>
		/// Same pattern as the default registration, under the name "SQLITE".
		/// </summary>
		static private int RegisterDelegateSQLITE()
		{
			lock (typeof(KitsRelationsMetadata))
			{
				if(KitsRelationsMetadata.mapDelegates == null)
				{
					KitsRelationsMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (KitsRelationsMetadata.meta == null)
				{
					KitsRelationsMetadata.meta = new KitsRelationsMetadata();
				}

				MapToMeta mapMethod = new MapToMeta(meta.SQLITE);
				mapDelegates.Add("SQLITE", mapMethod);
				mapMethod("SQLITE");
			}
			return 0;
		}
		
		private esProviderSpecificMetadata SQLITE(string mapName)
		{	
			if(!m_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
			
				meta.AddTypeMap(KitsRelationsMetadata.ColumnNames.KitRelationGUID, new esTypeMap("guid", "System.Guid"));
				meta.AddTypeMap(KitsRelationsMetadata.ColumnNames.Fkkit, new esTypeMap("guid", "System.Guid"));
				meta.AddTypeMap(KitsRelationsMetadata.ColumnNames.FkEquip, new esTypeMap("guid", "System.Guid"));
				meta.AddTypeMap(KitsRelationsMetadata.ColumnNames.Qty, new esTypeMap("integer", "System.Int32"));
				meta.AddTypeMap(KitsRelationsMetadata.ColumnNames.ModifiedBy, new esTypeMap("integer", "System.Int32"));
				meta.AddTypeMap(KitsRelationsMetadata.ColumnNames.ModifiedOn, new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap(KitsRelationsMetadata.ColumnNames.CreatedOn, new esTypeMap("datetime", "System.DateTime"));			
				
				
				
				meta.Source = "KitsRelations";
				meta.Destination = "KitsRelations";
				
				meta.spInsert = "proc_KitsRelationsInsert";				
				meta.spUpdate = "proc_KitsRelationsUpdate";		
				meta.spDelete = "proc_KitsRelationsDelete";
				meta.spLoadAll = "proc_KitsRelationsLoadAll";
				meta.spLoadByPrimaryKey = "proc_KitsRelationsLoadByPrimaryKey";	
				
				this.m_providerMetadataMaps["SQLITE"] = meta;
			}
			
			return this.m_providerMetadataMaps["SQLITE"];
		}
		
		#endregion
		
		#region MAP VISTADB
		
		/// <summary>
		/// Same pattern as the default registration, under the name "VISTADB".
		/// </summary>
		static private int RegisterDelegateVISTADB()
		{
			lock (typeof(KitsRelationsMetadata))
			{
				if(KitsRelationsMetadata.mapDelegates == null)
				{
					KitsRelationsMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (KitsRelationsMetadata.meta == null)
				{
					KitsRelationsMetadata.meta = new KitsRelationsMetadata();
				}

				MapToMeta mapMethod = new MapToMeta(meta.VISTADB);
				mapDelegates.Add("VISTADB", mapMethod);
				mapMethod("VISTADB");
			}
			return 0;
		}
		
		private esProviderSpecificMetadata VISTADB(string mapName)
		{	
			if(!m_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
			
				meta.AddTypeMap(KitsRelationsMetadata.ColumnNames.KitRelationGUID, new esTypeMap("UniqueIdentifier", "System.Guid"));
				meta.AddTypeMap(KitsRelationsMetadata.ColumnNames.Fkkit, new esTypeMap("UniqueIdentifier", "System.Guid"));
				meta.AddTypeMap(KitsRelationsMetadata.ColumnNames.FkEquip, new esTypeMap("UniqueIdentifier", "System.Guid"));
				meta.AddTypeMap(KitsRelationsMetadata.ColumnNames.Qty, new esTypeMap("BigInt", "System.Int64"));
				meta.AddTypeMap(KitsRelationsMetadata.ColumnNames.ModifiedBy, new esTypeMap("Int", "System.Int32"));
				meta.AddTypeMap(KitsRelationsMetadata.ColumnNames.ModifiedOn, new esTypeMap("DateTime", "System.DateTime"));
				meta.AddTypeMap(KitsRelationsMetadata.ColumnNames.CreatedOn, new esTypeMap("DateTime", "System.DateTime"));			
				
				
				
				meta.Source = "KitsRelations";
				meta.Destination = "KitsRelations";
				
				meta.spInsert = "proc_KitsRelationsInsert";				
				meta.spUpdate = "proc_KitsRelationsUpdate";		
				meta.spDelete = "proc_KitsRelationsDelete";
				meta.spLoadAll = "proc_KitsRelationsLoadAll";
				meta.spLoadByPrimaryKey = "proc_KitsRelationsLoadByPrimaryKey";	
				
				this.m_providerMetadataMaps["VISTADB"] = meta;
			}
			
			return this.m_providerMetadataMaps["VISTADB"];
		}
		
		#endregion
		
		static private KitsRelationsMetadata meta;
		static protected Dictionary<string, MapToMeta> mapDelegates;
		/// <summary>
		/// Static initializers run in textual order. meta and mapDelegates have no initializers, so
		/// they start out null. These three ints exist only to trigger registration, in the order
		/// esDefault, SQLITE, VISTADB.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
		static private int _SQLITE = RegisterDelegateSQLITE();
		static private int _VISTADB = RegisterDelegateVISTADB();
	}
}
