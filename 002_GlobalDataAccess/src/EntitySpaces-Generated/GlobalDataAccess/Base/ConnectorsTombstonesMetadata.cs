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
	[Serializable]
	public abstract class esConnectorsTombstonesQuery : QueryBase
	{
		override protected IMetadata Meta
		{
			get { return ConnectorsTombstonesMetadata.Meta(); }
		}

		override protected esQueryItem QueryItemFromName(string name)
		{
			switch(name)
			{
				case "Id": return this.Id;
				case "DeletedPK": return this.DeletedPK;
				case "DeletedDate": return this.DeletedDate;
				default: return null;
			}
		}

		#region Esplicitly type QueryItems
		public esQueryItem Id
		{
			get { return new esQueryItem(this, "ID", esSystemType.Guid); }
		}

		public esQueryItem DeletedPK
		{
			get { return new esQueryItem(this, "DeletedPK", esSystemType.Guid); }
		}

		public esQueryItem DeletedDate
		{
			get { return new esQueryItem(this, "DeletedDate", esSystemType.DateTime); }
		}
		#endregion
    }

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

		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			MapToMeta mapDel = mapDelegates[mapName];

			if (mapDel != null)
				return mapDel(mapName);
			else
				return null;
		}

		#region MAP esDefault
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
				mapDel("esDefault");
			}
			return 0;
		}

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

		#region MAP SQLITE
		private static int RegisterDelegateSQLITE()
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

				meta.Source = "Connectors_tombstones";
				meta.Destination = "Connectors_tombstones";

				meta.spInsert = "proc_Connectors_tombstonesInsert";
				meta.spUpdate = "proc_Connectors_tombstonesUpdate";
				meta.spDelete = "proc_Connectors_tombstonesDelete";
				meta.spLoadAll = "proc_Connectors_tombstonesLoadAll";
				meta.spLoadByPrimaryKey = "proc_Connectors_tombstonesLoadByPrimaryKey";

				this.m_providerMetadataMaps["SQLITE"] = meta;
			}

			return this.m_providerMetadataMaps["SQLITE"];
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

		static int _esDefault = RegisterDelegateesDefault();
		static int _SQLITE = RegisterDelegateSQLITE();
		static int _VISTADB = RegisterDelegateVISTADB();
		protected ConnectorsTombstonesMetadata()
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
	[XmlType(TypeName = "ConnectorsTombstonesProxyStub")]
	public class ConnectorsTombstonesProxyStub
	{
		#region Constructors
		public ConnectorsTombstonesProxyStub()
		{
			this.theEntity = this.entity = new ConnectorsTombstones();
		}

		public ConnectorsTombstonesProxyStub(ConnectorsTombstones obj)
		{
			this.theEntity = this.entity = obj;
		}

		public ConnectorsTombstonesProxyStub(ConnectorsTombstones obj, bool dirtyColumnsOnly)
		{
			this.theEntity = this.entity = obj;
			this.dirtyColumnsOnly = dirtyColumnsOnly;
		}
		#endregion

		#region Operators
		public static implicit operator ConnectorsTombstones(ConnectorsTombstonesProxyStub entity)
		{
			return entity.Entity;
		}
		#endregion

		#region GetEntityType

		public Type GetEntityType()
		{
			return typeof(ConnectorsTombstones);
		}

		#endregion

		#region Proxy Properties

		public Guid? Id
		{
			get
			{
				if (this.Entity.es.IsDeleted)
				{
					return (Guid?)this.Entity.GetOriginalColumnValue(ConnectorsTombstonesMetadata.ColumnNames.Id);
				}
				return this.Entity.Id;
			}
			set
			{
				this.Entity.Id = value;
			}
		}

		public Guid? DeletedPK
		{
			get
			{
				if (this.IncludeColumn(ConnectorsTombstonesMetadata.ColumnNames.DeletedPK))
				{
					return this.Entity.DeletedPK;
				}
				return null;
			}
			set
			{
				this.Entity.DeletedPK = value;
			}
		}

		public DateTime? DeletedDate
		{
			get
			{
				if (this.IncludeColumn(ConnectorsTombstonesMetadata.ColumnNames.DeletedDate))
				{
					return this.Entity.DeletedDate;
				}
				return null;
			}
			set
			{
				this.Entity.DeletedDate = value;
			}
		}
		#endregion

		#region Entities

		#region esRowState

		public string esRowState
		{
			get
			{
				return this.TheRowState;
			}
			set
			{
				this.TheRowState = value;
			}
		}
		#endregion

		#region es ModifiedColumns
		private List<string> ModifiedColumns
		{
			get
			{
				return this.Entity.es.ModifiedColumns;
			}
			set
			{
				this.Entity.es.ModifiedColumns.AddRange(value);
			}
		}
		#endregion

		#region esExtraColumns
		[System.Xml.Serialization.XmlIgnore]
		public System.Collections.Generic.Dictionary<string, object> esExtraColumns
		{
			get
			{
				return this.Entity.GetExtraColumns();
			}
			set
			{
				this.Entity.SetExtraColumns(value);
			}
		}
		#endregion

		#region _x_ExtraColumns
		[XmlArray("_x_ExtraColumns")]
		[XmlArrayItem("_x_ExtraColumns", typeof(System.Collections.DictionaryEntry))]
		public System.Collections.DictionaryEntry[] _x_ExtraColumns
		{
			get
			{
				System.Collections.Generic.Dictionary<string, object> extraColumns = this.Entity.GetExtraColumns();
				System.Collections.DictionaryEntry[] array = new System.Collections.DictionaryEntry[extraColumns.Count];

				int i = 0;
				foreach (System.Collections.Generic.KeyValuePair<string, object> kvp in extraColumns)
				{
					System.Collections.DictionaryEntry entry = new System.Collections.DictionaryEntry();
					entry.Key = kvp.Key;
					entry.Value = kvp.Value;

					array[i] = entry;
					i += 1;
				}

				return array;
			}
			set
			{
				System.Collections.Generic.Dictionary<string, object> extraColumns = new System.Collections.Generic.Dictionary<string, object>();

				for (int i = 0; i < value.Length; i++)
				{
					extraColumns.Add((string)value[i].Key, value[i].Value);
				}

				this.Entity.SetExtraColumns(extraColumns);
			}
		}
		#endregion

		#region Actual Business Entity
		[XmlIgnore]
		public ConnectorsTombstones Entity
		{
			get
			{
				if (this.entity == null)
				{
					this.theEntity = this.entity = new ConnectorsTombstones();
				}
				return this.entity;
			}
			set
			{
				this.entity = value;
			}
		}
		#endregion

		#region Helper Properties

		protected string TheRowState
		{
			get
			{
				return this.theEntity.es.RowState.ToString();
			}
			set
			{
				switch (value)
				{
					case "Unchanged":
						this.theEntity.AcceptChanges();
						break;
					case "Added":
						this.theEntity.AcceptChanges();
						this.theEntity.es.RowState = EntitySpaces.Interfaces.esDataRowState.Added;
						break;
					case "Modified":
						this.theEntity.AcceptChanges();
						this.theEntity.es.RowState = EntitySpaces.Interfaces.esDataRowState.Modified;
						break;
					case "Deleted":
						this.theEntity.AcceptChanges();
						this.theEntity.MarkAsDeleted();
						break;
				}
			}
		}

		protected bool IncludeColumn(string columnName)
		{
			bool includeColumn = false;

			if (this.dirtyColumnsOnly)
			{
				if (this.theEntity.es.ModifiedColumns != null && this.theEntity.es.ModifiedColumns.Contains(columnName))
				{
					includeColumn = true;
				}
			}
			else if (!this.theEntity.es.IsDeleted)
			{
				includeColumn = true;
			}

			return includeColumn;
		}

		#endregion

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

		#region Constructors
		protected ConnectorsTombstonesCollectionProxyStub()
		{

		}
		#endregion

		public ConnectorsTombstonesCollectionProxyStub(esEntityCollection<ConnectorsTombstones> coll) : this(coll, false, false)
		{
		}

		public ConnectorsTombstonesCollectionProxyStub(esEntityCollection<ConnectorsTombstones> coll, bool dirtyRowsOnly) : this(coll, dirtyRowsOnly, false)
		{
		}

		public static implicit operator ConnectorsTombstonesCollection(ConnectorsTombstonesCollectionProxyStub proxyStubCollection)
		{
			return proxyStubCollection.GetCollection();
		}

		#region GetEntityType

		public Type GetEntityType()
		{
			return typeof(ConnectorsTombstones);
		}

		#endregion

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

		public ConnectorsTombstonesCollection GetCollection()
		{
			if (this._coll == null)
			{
				this._coll = new ConnectorsTombstonesCollection();

				foreach (ConnectorsTombstonesProxyStub proxy in this.Collection)
				{
					this._coll.AttachEntity(proxy.Entity);
				}
			}

			return this._coll;
		}

		[NonSerialized]
		[XmlIgnore]
		private ConnectorsTombstonesCollection _coll;
	}
}
