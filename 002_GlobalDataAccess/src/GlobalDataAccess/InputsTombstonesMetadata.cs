using System;
using System.Collections.Generic;
using System.Xml.Serialization;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;

namespace AldaVio.GlobalDataAccess
{
	/// <summary>
	/// Column layout and per-provider maps for Inputs_tombstones, shared through one static
	/// instance returned by Meta().
	/// </summary>
	[Serializable]
	public class InputsTombstonesMetadata : esMetadata, IMetadata
	{
		private static InputsTombstonesMetadata meta;
		protected static Dictionary<string, MapToMeta> mapDelegates;
		
		public static InputsTombstonesMetadata Meta()
		{
			return meta;
		}
		
		public Guid DataID { get { return base.m_dataID; } }
		public bool MultiProviderMode{ get { return true; } }

		public esColumnMetadataCollection Columns
		{
			get { return base.m_columns; }
		}
		
		
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// The indexer throws KeyNotFoundException for a map name that was never registered.
			// Null is returned only if a null delegate was stored.
			MapToMeta mapDel = mapDelegates[mapName];
	
			if (mapDel != null)
				return mapDel(mapName);
			else
				return null;
		}

		#region MAP esDefault
		private static int RegisterDelegateesDefault()
		{
			// All three registration methods share this lock, and each may be the first to run, so
			// each creates mapDelegates and meta if they are still null.
			lock (typeof(InputsTombstonesMetadata))
			{
				if(mapDelegates == null)
				{
					mapDelegates = new Dictionary<string, MapToMeta>();
				}
				if (InputsTombstonesMetadata.meta == null)
				{
					InputsTombstonesMetadata.meta = new InputsTombstonesMetadata();
				}
	
				MapToMeta mapDel = new MapToMeta(meta.esDefault);

				// Dictionary.Add throws on a duplicate key, so each registration must run only
				// once; the static initializers below ensure that.
				mapDelegates.Add("esDefault", mapDel);
				// Calling the delegate once builds and caches the provider map now, so later
				// lookups return the cached map.
				mapDel("esDefault");
			}
			return 0;
		}	
	
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// The map is built on the first call only; later calls return the cached map.
			if(!m_providerMetadataMaps.ContainsKey(mapName))
			{			
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

		
				// Type names are provider-specific and differ in each map. Table and procedure
				// names are the same in all three.
				meta.AddTypeMap("Id", new esTypeMap("uniqueidentifier", "System.Guid"));
				meta.AddTypeMap("DeletedPK", new esTypeMap("uniqueidentifier", "System.Guid"));
				meta.AddTypeMap("DeletedDate", new esTypeMap("datetime", "System.DateTime"));			
				
				
				
				meta.Source = "Inputs_tombstones";
				meta.Destination = "Inputs_tombstones";
				
				meta.spInsert = "proc_Inputs_tombstonesInsert";				
				meta.spUpdate = "proc_Inputs_tombstonesUpdate";		
				meta.spDelete = "proc_Inputs_tombstonesDelete";
				meta.spLoadAll = "proc_Inputs_tombstonesLoadAll";
				meta.spLoadByPrimaryKey = "proc_Inputs_tombstonesLoadByPrimaryKey";
				
				this.m_providerMetadataMaps["esDefault"] = meta;
			}

			return this.m_providerMetadataMaps["esDefault"];
		}
		#endregion 
		
		#region MAP SQLITE
		private static int RegisterDelegateSQLITE()
		{
			lock (typeof(InputsTombstonesMetadata))
			{
				if(mapDelegates == null)
				{
					mapDelegates = new Dictionary<string, MapToMeta>();
				}
				if (InputsTombstonesMetadata.meta == null)
				{
					InputsTombstonesMetadata.meta = new InputsTombstonesMetadata();
				}
	
				MapToMeta mapDel = new MapToMeta(meta.SQLITE);

				mapDelegates.Add("SQLITE", mapDel);
				mapDel("SQLITE");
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
				
				
				
				meta.Source = "Inputs_tombstones";
				meta.Destination = "Inputs_tombstones";
				
				meta.spInsert = "proc_Inputs_tombstonesInsert";				
				meta.spUpdate = "proc_Inputs_tombstonesUpdate";		
				meta.spDelete = "proc_Inputs_tombstonesDelete";
				meta.spLoadAll = "proc_Inputs_tombstonesLoadAll";
				meta.spLoadByPrimaryKey = "proc_Inputs_tombstonesLoadByPrimaryKey";
				
				this.m_providerMetadataMaps["SQLITE"] = meta;
			}

			return this.m_providerMetadataMaps["SQLITE"];
		}
		#endregion 
		
		#region MAP VISTADB
		private static int RegisterDelegateVISTADB()
		{
			lock (typeof(InputsTombstonesMetadata))
			{
				if(mapDelegates == null)
				{
					mapDelegates = new Dictionary<string, MapToMeta>();
				}
				if (InputsTombstonesMetadata.meta == null)
				{
					InputsTombstonesMetadata.meta = new InputsTombstonesMetadata();
				}
	
				MapToMeta mapDel = new MapToMeta(meta.VISTADB);

				mapDelegates.Add("VISTADB", mapDel);
				mapDel("VISTADB");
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
				
				
				
				meta.Source = "Inputs_tombstones";
				meta.Destination = "Inputs_tombstones";
				
				meta.spInsert = "proc_Inputs_tombstonesInsert";				
				meta.spUpdate = "proc_Inputs_tombstonesUpdate";		
				meta.spDelete = "proc_Inputs_tombstonesDelete";
				meta.spLoadAll = "proc_Inputs_tombstonesLoadAll";
				meta.spLoadByPrimaryKey = "proc_Inputs_tombstonesLoadByPrimaryKey";
				
				this.m_providerMetadataMaps["VISTADB"] = meta;
			}

			return this.m_providerMetadataMaps["VISTADB"];
		}
		#endregion

		/// <summary>
		/// These run in declaration order when the type is first initialized. The int results exist
		/// only so registration can run as field initializers. The first one creates meta and
		/// mapDelegates.
		/// </summary>
		static int _esDefault = RegisterDelegateesDefault();
		static int _SQLITE = RegisterDelegateSQLITE();
		static int _VISTADB = RegisterDelegateVISTADB();
		/// <summary>
		/// Ordinals 0 to 2 follow column order. ID is the primary key with a database default, so
		/// an insert may leave it unset; the other two columns accept null.
		/// </summary>
		protected InputsTombstonesMetadata()
		{
			m_columns = new esColumnMetadataCollection();

			esColumnMetadata m;

			m = new esColumnMetadata("ID", 0, typeof(System.Guid), esSystemType.Guid);
			m.PropertyName = "Id";
			m.IsInPrimaryKey = true;
			m.HasDefault = true;
			m.Default = "(newid())";
			m_columns.Add(m);

			m = new esColumnMetadata("DeletedPK", 1, typeof(System.Guid), esSystemType.Guid);
			m.PropertyName = "DeletedPK";
			m.IsNullable = true;
			m_columns.Add(m);

			m = new esColumnMetadata("DeletedDate", 2, typeof(System.DateTime), esSystemType.DateTime);
			m.PropertyName = "DeletedDate";
			m.IsNullable = true;
			m_columns.Add(m);
		}

		#region ColumnNames
		/// <summary>
		/// Database column names. Only Id differs from its property name ("ID" versus "Id").
		/// </summary>
		public class ColumnNames
		{ 
			public const string Id = "ID";
			public const string DeletedPK = "DeletedPK";
			public const string DeletedDate = "DeletedDate";
		}
		#endregion
		
		#region PropertyNames
		/// <summary>
		/// .NET property names, matched against esColumnMetadata.PropertyName.
		/// </summary>
		public class PropertyNames
		{ 
			public const string Id = "Id";
			public const string DeletedPK = "DeletedPK";
			public const string DeletedDate = "DeletedDate";
		}
		#endregion
	}
}
