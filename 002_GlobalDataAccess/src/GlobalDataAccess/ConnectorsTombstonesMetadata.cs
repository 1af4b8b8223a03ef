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
	/// Query for the Connectors_tombstones table. Its column metadata comes from the shared
	/// ConnectorsTombstonesMetadata instance.
	/// </summary>
	[Serializable]
	public abstract class esConnectorsTombstonesQuery : QueryBase
	{
		override protected IMetadata Meta
		{
			get { return ConnectorsTombstonesMetadata.Meta(); }
		}

		#region Esplicitly type QueryItems
		public esQueryItem Id
		{
			// The query item uses the column name "ID", while the type maps key this column by its
			// property name "Id". A new item is built on each access.
			get { return new esQueryItem(this, "ID", esSystemType.Guid); }
		}
		#endregion
    }

	/// <summary>
	/// Holds one shared instance per process, created by whichever static registration runs first.
	/// Each registration adds one provider map to mapDelegates.
	/// </summary>
	[Serializable]
	public class ConnectorsTombstonesMetadata : esMetadata, IMetadata
	{
		private static ConnectorsTombstonesMetadata meta;
		protected static Dictionary<string, MapToMeta> mapDelegates;

		public static ConnectorsTombstonesMetadata Meta()
		{
			return meta;
		}

		public Guid DataID { get { return base.m_dataID; } }
		public bool MultiProviderMode{ get { return true; } }

		public esColumnMetadataCollection Columns
		{
			get { return base.m_columns; }
		}

		/// <summary>
		/// A map name that was never registered throws KeyNotFoundException from the indexer before
		/// the null check is reached.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			MapToMeta mapDel = mapDelegates[mapName];

			if (mapDel != null)
				return mapDel(mapName);
			else
				return null;
		}

		#region MAP esDefault
		/// <summary>
		/// Runs once, from the static field initializer below. Dictionary.Add throws on a repeated
		/// key, so each map name can be registered only once.
		/// </summary>
		private static int RegisterDelegateesDefault()
		{
			lock (typeof(ConnectorsTombstonesMetadata))
			{
				if(mapDelegates == null)
				{
					mapDelegates = new Dictionary<string, MapToMeta>();
				}
				if (ConnectorsTombstonesMetadata.meta == null)
				{
					ConnectorsTombstonesMetadata.meta = new ConnectorsTombstonesMetadata();
				}

				MapToMeta mapDel = new MapToMeta(meta.esDefault);

				mapDelegates.Add("esDefault", mapDel);
				// Calling the delegate here builds and caches the provider metadata during type
				// initialization rather than on first use.
				mapDel("esDefault");
			}
			return 0;
		}

		/// <summary>
		/// Builds the map on the first call only; later calls return the cached instance. Type maps
		/// are keyed by property name, so "Id" rather than "ID".
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!m_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				meta.AddTypeMap("Id", new esTypeMap("uniqueidentifier", "System.Guid"));
				meta.AddTypeMap("DeletedPK", new esTypeMap("uniqueidentifier", "System.Guid"));
				meta.AddTypeMap("DeletedDate", new esTypeMap("datetime", "System.DateTime"));

				meta.Source = "Connectors_tombstones";
				meta.Destination = "Connectors_tombstones";

				meta.spInsert = "proc_Connectors_tombstonesInsert";
				meta.spUpdate = "proc_Connectors_tombstonesUpdate";
				meta.spDelete = "proc_Connectors_tombstonesDelete";
				meta.spLoadAll = "proc_Connectors_tombstonesLoadAll";
				meta.spLoadByPrimaryKey = "proc_Connectors_tombstonesLoadByPrimaryKey";

				this.m_providerMetadataMaps["esDefault"] = meta;
			}

			return this.m_providerMetadataMaps["esDefault"];
		}
		#endregion

		#region MAP VISTADB
		private static int RegisterDelegateVISTADB()
		{
			lock (typeof(ConnectorsTombstonesMetadata))
			{
				if(mapDelegates == null)
				{
					mapDelegates = new Dictionary<string, MapToMeta>();
				}
				if (ConnectorsTombstonesMetadata.meta == null)
				{
					ConnectorsTombstonesMetadata.meta = new ConnectorsTombstonesMetadata();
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

				meta.Source = "Connectors_tombstones";
				meta.Destination = "Connectors_tombstones";

				meta.spInsert = "proc_Connectors_tombstonesInsert";
				meta.spUpdate = "proc_Connectors_tombstonesUpdate";
				meta.spDelete = "proc_Connectors_tombstonesDelete";
				meta.spLoadAll = "proc_Connectors_tombstonesLoadAll";
				meta.spLoadByPrimaryKey = "proc_Connectors_tombstonesLoadByPrimaryKey";

				this.m_providerMetadataMaps["VISTADB"] = meta;
			}

			return this.m_providerMetadataMaps["VISTADB"];
		}
		#endregion

		/// <summary>
		/// Static initializers run in textual order. meta and mapDelegates have no initializers and
		/// are created inside the register methods. An initializer for either placed below these
		/// lines would overwrite what was registered.
		/// </summary>
		static int _esDefault = RegisterDelegateesDefault();
		static int _VISTADB = RegisterDelegateVISTADB();
		protected ConnectorsTombstonesMetadata()
		{
			m_columns = new esColumnMetadataCollection();

			esColumnMetadata m;

			// Ordinals 0, 1 and 2 follow the column order. "(newid())" is a default expression
			// evaluated by the database, not by this code.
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

	}

	/// <summary>
	/// Proxy for passing one entity. Its fields are excluded from both binary and XML
	/// serialization.
	/// </summary>
	[Serializable]
	[XmlType(TypeName = "ConnectorsTombstonesProxyStub")]
	public class ConnectorsTombstonesProxyStub
	{
		#region Constructors
		public ConnectorsTombstonesProxyStub(ConnectorsTombstones obj)
		{
			// Both fields refer to the same entity; theEntity reaches it through the esEntity base
			// type.
			this.theEntity = this.entity = obj;
		}

		public ConnectorsTombstonesProxyStub(ConnectorsTombstones obj, bool dirtyColumnsOnly)
		{
			this.theEntity = this.entity = obj;
			this.dirtyColumnsOnly = dirtyColumnsOnly;
		}
		#endregion


		#region Entities




		[NonSerialized]
		[XmlIgnore]
		[CLSCompliant(false)]
		public ConnectorsTombstones entity;

		[NonSerialized]
		[XmlIgnore]
		[CLSCompliant(false)]
		protected esEntity theEntity;

		[NonSerialized]
		[XmlIgnore]
		protected bool dirtyColumnsOnly = false;

		#endregion

	}

	[Serializable]
	[XmlType(TypeName = "ConnectorsTombstonesCollectionProxyStub")]
	public class ConnectorsTombstonesCollectionProxyStub
	{
		public List<ConnectorsTombstonesProxyStub> Collection = new List<ConnectorsTombstonesProxyStub>();

		public ConnectorsTombstonesCollectionProxyStub(esEntityCollection<ConnectorsTombstones> coll) : this(coll, false, false)
		{
		}

		/// <summary>
		/// Added and Modified rows are always included, and Unchanged rows only when dirtyRowsOnly
		/// is false. Any other row state is skipped. Deleted entities are appended afterwards in
		/// every case.
		/// </summary>
		public ConnectorsTombstonesCollectionProxyStub(esEntityCollection<ConnectorsTombstones> coll, bool dirtyRowsOnly, bool dirtyColumnsOnly)
		{
			foreach (ConnectorsTombstones entity in coll)
			{
				switch (entity.RowState)
				{
					case EntitySpaces.Interfaces.esDataRowState.Modified:
					case EntitySpaces.Interfaces.esDataRowState.Added:
						this.Collection.Add(new ConnectorsTombstonesProxyStub(entity, dirtyColumnsOnly));
						break;
					case EntitySpaces.Interfaces.esDataRowState.Unchanged:
						if (!dirtyRowsOnly)
						{
							this.Collection.Add(new ConnectorsTombstonesProxyStub(entity, dirtyColumnsOnly));
						}
						break;
				}
			}

			if(coll.es.DeletedEntities != null)
			{
				foreach(ConnectorsTombstones entity in coll.es.DeletedEntities)
				{
					this.Collection.Add(new ConnectorsTombstonesProxyStub(entity, dirtyColumnsOnly));
				}
			}
		}
	}
}
