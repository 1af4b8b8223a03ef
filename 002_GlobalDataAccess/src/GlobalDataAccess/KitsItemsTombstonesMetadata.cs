using System;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;

namespace AldaVio.GlobalDataAccess
{

	/// <summary>
	/// Column layout and per-provider table and procedure mappings for KitsItems_tombstones. One
	/// shared instance is built during type initialization and returned by Meta().
	/// </summary>
	[Serializable]
	public class KitsItemsTombstonesMetadata : esMetadata, IMetadata
	{
		#region Protected Constructors
		protected KitsItemsTombstonesMetadata()
		{
			m_columns = new esColumnMetadataCollection();
			esColumnMetadata c;

			// Ordinals 0 to 2 fix column positions. The column name "ID" differs in case from the
			// property name "Id", so look both up through the constant classes below.
			c = new esColumnMetadata("ID", 0, typeof(System.Guid), esSystemType.Guid);
			c.PropertyName = KitsItemsTombstonesMetadata.PropertyNames.Id;
			c.IsInPrimaryKey = true;
			c.HasDefault = true;
			// The database generates the key when an insert leaves it unset.
			c.Default = @"(newid())";
			m_columns.Add(c);
				
			c = new esColumnMetadata("DeletedPK", 1, typeof(System.Guid), esSystemType.Guid);
			c.PropertyName = KitsItemsTombstonesMetadata.PropertyNames.DeletedPK;
			c.IsInPrimaryKey = false;
			c.IsNullable = true;
			m_columns.Add(c);
				
			c = new esColumnMetadata("DeletedDate", 2, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = KitsItemsTombstonesMetadata.PropertyNames.DeletedDate;
			c.IsInPrimaryKey = false;
			c.IsNullable = true;
			m_columns.Add(c);
		}
		#endregion

		// Shared Instance Property 
		public static KitsItemsTombstonesMetadata Meta()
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
		public class ColumnNames
		{ 
			public const string Id = "ID";
			public const string DeletedPK = "DeletedPK";
			public const string DeletedDate = "DeletedDate";
		}
		#endregion //ColumnNames
		
		#region PropertyNames
		public class PropertyNames
		{
			public const string Id = "Id";
			public const string DeletedPK = "DeletedPK";
			public const string DeletedDate = "DeletedDate";
		}
		#endregion //PropertyNames

		/// <summary>
		/// Only "esDefault", "SQLITE" and "VISTADB" are registered. Any other name throws
		/// KeyNotFoundException from the dictionary indexer.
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

		static private int RegisterDelegateesDefault()
		{
			// Registration runs from static initializers. The lock and null checks make all three
			// registrations share one dictionary and one instance, whichever runs first.
			lock (typeof(KitsItemsTombstonesMetadata))
			{
				if(KitsItemsTombstonesMetadata.mapDelegates == null)
				{
					KitsItemsTombstonesMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (KitsItemsTombstonesMetadata.meta == null)
				{
					KitsItemsTombstonesMetadata.meta = new KitsItemsTombstonesMetadata();
				}
				
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				// Add throws on a duplicate key, so each provider must register exactly once per
				// type initialization.
				mapDelegates.Add("esDefault", mapMethod);
				// Calling the delegate here builds and caches the provider map at registration
				// rather than on first use.
				mapMethod("esDefault");
			}
			
			return 0;
		}	

		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// The map is cached on this instance, so every later call returns the same object.
			if(!m_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();


				// Type names use each provider's own spelling: uniqueidentifier here, guid for
				// SQLite, UniqueIdentifier for VistaDB.
				meta.AddTypeMap("Id", new esTypeMap("uniqueidentifier", "System.Guid"));
				meta.AddTypeMap("DeletedPK", new esTypeMap("uniqueidentifier", "System.Guid"));
				meta.AddTypeMap("DeletedDate", new esTypeMap("datetime", "System.DateTime"));
				
				meta.Source = "KitsItems_tombstones";
				meta.Destination = "KitsItems_tombstones";
				
				meta.spInsert = "proc_KitsItems_tombstonesInsert";				
				meta.spUpdate = "proc_KitsItems_tombstonesUpdate";		
				meta.spDelete = "proc_KitsItems_tombstonesDelete";
				meta.spLoadAll = "proc_KitsItems_tombstonesLoadAll";
				meta.spLoadByPrimaryKey = "proc_KitsItems_tombstonesLoadByPrimaryKey";
				
				this.m_providerMetadataMaps["esDefault"] = meta;
			}

			return this.m_providerMetadataMaps["esDefault"];
		}
		#endregion

		#region MAP SQLITE

		static private int RegisterDelegateSQLITE()
		{
			lock (typeof(KitsItemsTombstonesMetadata))
			{
				if(KitsItemsTombstonesMetadata.mapDelegates == null)
				{
					KitsItemsTombstonesMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (KitsItemsTombstonesMetadata.meta == null)
				{
					KitsItemsTombstonesMetadata.meta = new KitsItemsTombstonesMetadata();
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


				meta.AddTypeMap("Id", new esTypeMap("guid", "System.Guid"));
				meta.AddTypeMap("DeletedPK", new esTypeMap("guid", "System.Guid"));
				meta.AddTypeMap("DeletedDate", new esTypeMap("datetime", "System.DateTime"));
				
				meta.Source = "KitsItems_tombstones";
				meta.Destination = "KitsItems_tombstones";
				
				meta.spInsert = "proc_KitsItems_tombstonesInsert";				
				meta.spUpdate = "proc_KitsItems_tombstonesUpdate";		
				meta.spDelete = "proc_KitsItems_tombstonesDelete";
				meta.spLoadAll = "proc_KitsItems_tombstonesLoadAll";
				meta.spLoadByPrimaryKey = "proc_KitsItems_tombstonesLoadByPrimaryKey";
				
				this.m_providerMetadataMaps["SQLITE"] = meta;
			}

			return this.m_providerMetadataMaps["SQLITE"];
		}
		#endregion
		
		#region MAP VISTADB

		static private int RegisterDelegateVISTADB()
		{
			lock (typeof(KitsItemsTombstonesMetadata))
			{
				if(KitsItemsTombstonesMetadata.mapDelegates == null)
				{
					KitsItemsTombstonesMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (KitsItemsTombstonesMetadata.meta == null)
				{
					KitsItemsTombstonesMetadata.meta = new KitsItemsTombstonesMetadata();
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


				meta.AddTypeMap("Id", new esTypeMap("UniqueIdentifier", "System.Guid"));
				meta.AddTypeMap("DeletedPK", new esTypeMap("UniqueIdentifier", "System.Guid"));
				meta.AddTypeMap("DeletedDate", new esTypeMap("DateTime", "System.DateTime"));
				
				meta.Source = "KitsItems_tombstones";
				meta.Destination = "KitsItems_tombstones";
				
				meta.spInsert = "proc_KitsItems_tombstonesInsert";				
				meta.spUpdate = "proc_KitsItems_tombstonesUpdate";		
				meta.spDelete = "proc_KitsItems_tombstonesDelete";
				meta.spLoadAll = "proc_KitsItems_tombstonesLoadAll";
				meta.spLoadByPrimaryKey = "proc_KitsItems_tombstonesLoadByPrimaryKey";
				
				this.m_providerMetadataMaps["VISTADB"] = meta;
			}

			return this.m_providerMetadataMaps["VISTADB"];
		}
		#endregion
		
		/// <summary>
		/// Static fields initialize in textual order. These two must stay above the three
		/// registration fields, which create them on first use.
		/// </summary>
		static private KitsItemsTombstonesMetadata meta;
		static protected Dictionary<string, MapToMeta> mapDelegates;
		/// <summary>
		/// The int values are never read. These initializers exist to run the registrations when
		/// the type first initializes.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
		static private int _SQLITE = RegisterDelegateSQLITE();
		static private int _VISTADB = RegisterDelegateVISTADB();
	}
}
