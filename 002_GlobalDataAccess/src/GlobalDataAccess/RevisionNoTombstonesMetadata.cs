using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;

namespace AldaVio.GlobalDataAccess
{
	/// <summary>
	/// Column and provider mappings for the RevisionNo_tombstones table; one shared instance is
	/// returned by Meta().
	/// </summary>
	[Serializable]
	public class RevisionNoTombstonesMetadata : esMetadata, IMetadata
	{
		private static RevisionNoTombstonesMetadata meta;
		protected static Dictionary<string, MapToMeta> mapDelegates;

		public static RevisionNoTombstonesMetadata Meta()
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
			// The indexer throws KeyNotFoundException for a map name that was never registered, so
			// the null branch runs only if a null delegate was stored.
			MapToMeta mapDel = mapDelegates[mapName];

			if (mapDel != null)
				return mapDel(mapName);
			else
				return null;
		}

		#region MAP esDefault
		private static int RegisterDelegateesDefault()
		{
			// Either registration method may run first, so each creates the dictionary and the
			// shared instance if they are missing. Add throws if the same name is registered
			// twice.
			lock (typeof(RevisionNoTombstonesMetadata))
			{
				if(mapDelegates == null)
				{
					mapDelegates = new Dictionary<string, MapToMeta>();
				}
				if (RevisionNoTombstonesMetadata.meta == null)
				{
					RevisionNoTombstonesMetadata.meta = new RevisionNoTombstonesMetadata();
				}

				MapToMeta mapDel = new MapToMeta(meta.esDefault);

				mapDelegates.Add("esDefault", mapDel);
				// Invoking the delegate once builds and caches that provider's map at type
				// initialization.
				mapDel("esDefault");
			}
			return 0;
		}

		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// The map is built once per name and then returned from the cache.
			if(!m_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				meta.AddTypeMap("Id", new esTypeMap("uniqueidentifier", "System.Guid"));
				meta.AddTypeMap("DeletedPK", new esTypeMap("uniqueidentifier", "System.Guid"));
				meta.AddTypeMap("DeletedDate", new esTypeMap("datetime", "System.DateTime"));

				meta.Source = "RevisionNo_tombstones";
				meta.Destination = "RevisionNo_tombstones";

				meta.spInsert = "proc_RevisionNo_tombstonesInsert";
				meta.spUpdate = "proc_RevisionNo_tombstonesUpdate";
				meta.spDelete = "proc_RevisionNo_tombstonesDelete";
				meta.spLoadAll = "proc_RevisionNo_tombstonesLoadAll";
				meta.spLoadByPrimaryKey = "proc_RevisionNo_tombstonesLoadByPrimaryKey";

				this.m_providerMetadataMaps["esDefault"] = meta;
			}

			return this.m_providerMetadataMaps["esDefault"];
		}
		#endregion

		#region MAP VISTADB
		private static int RegisterDelegateVISTADB()
		{
			lock (typeof(RevisionNoTombstonesMetadata))
			{
				if(mapDelegates == null)
				{
					mapDelegates = new Dictionary<string, MapToMeta>();
				}
				if (RevisionNoTombstonesMetadata.meta == null)
				{
					RevisionNoTombstonesMetadata.meta = new RevisionNoTombstonesMetadata();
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

				meta.Source = "RevisionNo_tombstones";
				meta.Destination = "RevisionNo_tombstones";

				meta.spInsert = "proc_RevisionNo_tombstonesInsert";
				meta.spUpdate = "proc_RevisionNo_tombstonesUpdate";
				meta.spDelete = "proc_RevisionNo_tombstonesDelete";
				meta.spLoadAll = "proc_RevisionNo_tombstonesLoadAll";
				meta.spLoadByPrimaryKey = "proc_RevisionNo_tombstonesLoadByPrimaryKey";

				this.m_providerMetadataMaps["VISTADB"] = meta;
			}

			return this.m_providerMetadataMaps["VISTADB"];
		}
		#endregion

		/// <summary>
		/// Static initializers run in textual order on first use of the type, so esDefault is
		/// registered before VISTADB. Meta() returns null until these have run.
		/// </summary>
		static int _esDefault = RegisterDelegateesDefault();
		static int _VISTADB = RegisterDelegateVISTADB();
		protected RevisionNoTombstonesMetadata()
		{
			m_columns = new esColumnMetadataCollection();

			esColumnMetadata m;

			// Ordinals 0 to 2 give the column order. The database column is "ID" while the
			// property is "Id", which is why ColumnNames and PropertyNames differ.
			m = new esColumnMetadata("ID", 0, typeof(System.Guid), esSystemType.Guid);
			m.PropertyName = "Id";
			m.IsInPrimaryKey = true;
			m.HasDefault = true;
			m.Default = "(newid())";
			m_columns.Add(m);

			m = new esColumnMetadata("DeletedPK", 1, typeof(System.Guid), esSystemType.Guid);
			m.PropertyName = "DeletedPK";
			// Nullable; Sync ignores tombstones whose DeletedPK is null.
			m.IsNullable = true;
			m_columns.Add(m);

			m = new esColumnMetadata("DeletedDate", 2, typeof(System.DateTime), esSystemType.DateTime);
			m.PropertyName = "DeletedDate";
			m.IsNullable = true;
			m_columns.Add(m);
		}

		#region ColumnNames
		public class ColumnNames
		{
			public const string Id = "ID";
			public const string DeletedPK = "DeletedPK";
			public const string DeletedDate = "DeletedDate";
		}
		#endregion

		#region PropertyNames
		public class PropertyNames
		{
			public const string Id = "Id";
			public const string DeletedPK = "DeletedPK";
			public const string DeletedDate = "DeletedDate";
		}
		#endregion
	}

	[Serializable]
	[XmlType(TypeName = "RevisionNoTombstonesCollectionProxyStub")]
	public class RevisionNoTombstonesCollectionProxyStub
	{
		public List<RevisionNoTombstonesProxyStub> Collection = new List<RevisionNoTombstonesProxyStub>();

		public RevisionNoTombstonesCollectionProxyStub(esEntityCollection<RevisionNoTombstones> coll) : this(coll, false, false)
		{
		}

		/// <summary>
		/// Modified and Added rows are always included, and Unchanged rows only when dirtyRowsOnly
		/// is false. Rows in any other state are skipped here, and deleted entities are appended
		/// afterwards from DeletedEntities.
		/// </summary>
		public RevisionNoTombstonesCollectionProxyStub(esEntityCollection<RevisionNoTombstones> coll, bool dirtyRowsOnly, bool dirtyColumnsOnly)
		{
			foreach (RevisionNoTombstones entity in coll)
			{
				switch (entity.RowState)
				{
					case EntitySpaces.Interfaces.esDataRowState.Modified:
					case EntitySpaces.Interfaces.esDataRowState.Added:
						this.Collection.Add(new RevisionNoTombstonesProxyStub(entity, dirtyColumnsOnly));
						break;
					case EntitySpaces.Interfaces.esDataRowState.Unchanged:
						if (!dirtyRowsOnly)
						{
							this.Collection.Add(new RevisionNoTombstonesProxyStub(entity, dirtyColumnsOnly));
						}
						break;
				}
			}

			if(coll.es.DeletedEntities != null)
			{
				foreach(RevisionNoTombstones entity in coll.es.DeletedEntities)
				{
					this.Collection.Add(new RevisionNoTombstonesProxyStub(entity, dirtyColumnsOnly));
				}
			}
		}
	}
}
