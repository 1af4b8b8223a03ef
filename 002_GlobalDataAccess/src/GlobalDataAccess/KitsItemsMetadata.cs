using System;
using System.Collections.Generic;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;

namespace AldaVio.GlobalDataAccess
{
	[Serializable]
	public class KitsItemsMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// Shared instance, created by whichever of the three registration calls runs first.
		/// </summary>
		private static KitsItemsMetadata meta;
		protected static Dictionary<string, MapToMeta> mapDelegates;
	
		#region Version
		/// <summary>
		/// Static initializers run in textual order, so the esDefault map registers first. Each
		/// registration creates the dictionary and the instance if they are missing, so any of them
		/// can run first. The int result only exists so the call can be written as a field
		/// initializer.
		/// </summary>
		private static int _esDefault = RegisterDelegateesDefault();
		private static int _SQLITE    = RegisterDelegateSQLITE();
		private static int _VISTADB   = RegisterDelegateVISTADB();
		#endregion
		
		/// <summary>
		/// Builds the column list. The second constructor argument is the ordinal, running 0 to 4
		/// in the order the columns are added.
		/// </summary>
		protected KitsItemsMetadata()
		{
			
			#region Columns
			m_columns = new esColumnMetadataCollection();
				
			esColumnMetadata c;			
			// PkKitGUID and PkEquipGUID are both marked as key columns, so a row is identified by
			// the pair.
			c = new esColumnMetadata(ColumnNames.PkKitGUID, 0, typeof(System.Guid), esSystemType.Guid);
			c.PropertyName = PropertyNames.PkKitGUID;
			c.IsInPrimaryKey = true;
			m_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.PkEquipGUID, 1, typeof(System.Guid), esSystemType.Guid);
			c.PropertyName = PropertyNames.PkEquipGUID;
			c.IsInPrimaryKey = true;
			m_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.CreatedOn, 2, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = PropertyNames.CreatedOn;
			c.IsNullable = true;
			m_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.ModifiedOn, 3, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = PropertyNames.ModifiedOn;
			c.IsNullable = true;
			m_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.Quantity, 4, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.Quantity;
			// Ten digits covers every Int32 value, for example 2147483647.
			c.NumericPrecision = 10;
			c.IsNullable = true;
			m_columns.Add(c);
				
		}
		#endregion
		
		static public KitsItemsMetadata Meta()
		{
			return meta;
		}
		
		public Guid DataID
		{
			get { return base.m_dataID; }
		}
		
		/// <summary>
		/// Always true, so provider metadata is chosen by map name through GetProviderMetadata.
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
			public const string PkKitGUID = "PkKitGUID";
			public const string PkEquipGUID = "PkEquipGUID";
			public const string CreatedOn = "CreatedOn";
			public const string ModifiedOn = "ModifiedOn";
			public const string Quantity = "Quantity";
		}
		#endregion
	
		#region PropertyNames
		public class PropertyNames
		{ 
			public const string PkKitGUID = "PkKitGUID";
			public const string PkEquipGUID = "PkEquipGUID";
			public const string CreatedOn = "CreatedOn";
			public const string ModifiedOn = "ModifiedOn";
			public const string Quantity = "Quantity";
		}
		#endregion
		
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// The dictionary indexer throws KeyNotFoundException for a name that was never
			// registered. Only "esDefault", "SQLITE" and "VISTADB" are added here. The null check
			// only covers a registered null delegate.
			MapToMeta mapMethod = mapDelegates[mapName];
												
			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}
		
		#region MAP esDefault
		
		static private int RegisterDelegateesDefault()
		{
			// The lock serializes the lazy creation of the dictionary and the instance across the
			// three registrations.
			lock (typeof(KitsItemsMetadata))
			{
				if(KitsItemsMetadata.mapDelegates == null)
				{
					KitsItemsMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (KitsItemsMetadata.meta == null)
				{
					KitsItemsMetadata.meta = new KitsItemsMetadata();
				}
				
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				// Add throws ArgumentException on a duplicate key, so each map name can be
				// registered only once.
				mapDelegates.Add("esDefault", mapMethod);
				// Invoking the delegate here builds and caches the provider metadata up front.
				mapMethod("esDefault");
			}
			return 0;		
		}

		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// The metadata is built once and cached in m_providerMetadataMaps. Later calls return
			// the cached object.
			if(!m_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

			
				// Native column types for this provider. Each entry pairs a database type name
				// with the CLR type it maps to.
				meta.AddTypeMap("PkKitGUID", new esTypeMap("uniqueidentifier", "System.Guid"));			
				meta.AddTypeMap("PkEquipGUID", new esTypeMap("uniqueidentifier", "System.Guid"));			
				meta.AddTypeMap("CreatedOn", new esTypeMap("datetime", "System.DateTime"));			
				meta.AddTypeMap("ModifiedOn", new esTypeMap("datetime", "System.DateTime"));			
				meta.AddTypeMap("Quantity", new esTypeMap("int", "System.Int32"));

				
				
				// Source is the table that rows are read from, and Destination is the table they
				// are written to.
				meta.Source = "KitsItems";
				meta.Destination = "KitsItems";
				
						
				// Procedure names that are used when the access type is stored procedures. They
				// are the same for every provider.
				meta.spInsert = "proc_KitsItemsInsert";				
				meta.spUpdate = "proc_KitsItemsUpdate";		
				meta.spDelete = "proc_KitsItemsDelete";
				meta.spLoadAll = "proc_KitsItemsLoadAll";
				meta.spLoadByPrimaryKey = "proc_KitsItemsLoadByPrimaryKey";
				
	
				
				this.m_providerMetadataMaps["esDefault"] = meta;
			}

			return  this.m_providerMetadataMaps["esDefault"];
		}
		
		#endregion
		
		#region MAP SQLITE
		
		static private int RegisterDelegateSQLITE()
		{
			lock (typeof(KitsItemsMetadata))
			{
				if(KitsItemsMetadata.mapDelegates == null)
				{
					KitsItemsMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (KitsItemsMetadata.meta == null)
				{
					KitsItemsMetadata.meta = new KitsItemsMetadata();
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

			
				// Same columns as esDefault, but written with this provider's type names.
				meta.AddTypeMap("PkKitGUID", new esTypeMap("guid", "System.Guid"));			
				meta.AddTypeMap("PkEquipGUID", new esTypeMap("guid", "System.Guid"));			
				meta.AddTypeMap("CreatedOn", new esTypeMap("datetime", "System.DateTime"));			
				meta.AddTypeMap("ModifiedOn", new esTypeMap("datetime", "System.DateTime"));			
				meta.AddTypeMap("Quantity", new esTypeMap("integer", "System.Int32"));

				
				
				meta.Source = "KitsItems";
				meta.Destination = "KitsItems";
				
						
				meta.spInsert = "proc_KitsItemsInsert";				
				meta.spUpdate = "proc_KitsItemsUpdate";		
				meta.spDelete = "proc_KitsItemsDelete";
				meta.spLoadAll = "proc_KitsItemsLoadAll";
				meta.spLoadByPrimaryKey = "proc_KitsItemsLoadByPrimaryKey";
				
	
				
				this.m_providerMetadataMaps["SQLITE"] = meta;
			}

			return  this.m_providerMetadataMaps["SQLITE"];
		}
		
		#endregion
		
		#region MAP VISTADB
		
		static private int RegisterDelegateVISTADB()
		{
			lock (typeof(KitsItemsMetadata))
			{
				if(KitsItemsMetadata.mapDelegates == null)
				{
					KitsItemsMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (KitsItemsMetadata.meta == null)
				{
					KitsItemsMetadata.meta = new KitsItemsMetadata();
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

			
				// Same columns again, with this provider's type names.
				meta.AddTypeMap("PkKitGUID", new esTypeMap("UniqueIdentifier", "System.Guid"));			
				meta.AddTypeMap("PkEquipGUID", new esTypeMap("UniqueIdentifier", "System.Guid"));			
				meta.AddTypeMap("CreatedOn", new esTypeMap("DateTime", "System.DateTime"));			
				meta.AddTypeMap("ModifiedOn", new esTypeMap("DateTime", "System.DateTime"));			
				meta.AddTypeMap("Quantity", new esTypeMap("Int", "System.Int32"));

				
				
				meta.Source = "KitsItems";
				meta.Destination = "KitsItems";
				
						
				meta.spInsert = "proc_KitsItemsInsert";				
				meta.spUpdate = "proc_KitsItemsUpdate";		
				meta.spDelete = "proc_KitsItemsDelete";
				meta.spLoadAll = "proc_KitsItemsLoadAll";
				meta.spLoadByPrimaryKey = "proc_KitsItemsLoadByPrimaryKey";
				
	
				
				this.m_providerMetadataMaps["VISTADB"] = meta;
			}

			return  this.m_providerMetadataMaps["VISTADB"];
		}
		
		#endregion
		
	}
}
