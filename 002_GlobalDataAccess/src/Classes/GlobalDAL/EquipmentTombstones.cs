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
	[DataContract]
	public abstract class esEquipmentTombstones : EntityBase
	{
		public esEquipmentTombstones()
		{

		}

		#region LoadBy Primary Key - Stored Procedure Version

		public virtual bool LoadByPrimaryKey(Guid id)
		{
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}

		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, Guid id)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}

		private bool LoadByPrimaryKeyDynamic(Guid id)
		{
			EquipmentTombstonesQuery query = new EquipmentTombstonesQuery();
			query.Where(query.Id == id);
			return this.Load(query);
		}

		private bool LoadByPrimaryKeyStoredProcedure(Guid id)
		{
			esParameters parms = new esParameters();
			parms.Add("Id", id);
			return Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}

		#endregion
		#region Properties

		#region Id
		[DataMember(EmitDefaultValue = false)]
		virtual public Guid? Id
		{
			get
			{
				return base.GetSystemGuid("ID");
			}

			set
			{
				if(base.SetSystemGuid("ID", value))
					OnPropertyChanged("Id");
			}
		}
		#endregion

		#region DeletedPK
		[DataMember(EmitDefaultValue = false)]
		virtual public Guid? DeletedPK
		{
			get
			{
				return base.GetSystemGuid("DeletedPK");
			}

			set
			{
				if(base.SetSystemGuid("DeletedPK", value))
					OnPropertyChanged("DeletedPK");
			}
		}
		#endregion

		#region DeletedDate
		[DataMember(EmitDefaultValue = false)]
		virtual public DateTime? DeletedDate
		{
			get
			{
				return base.GetSystemDateTime("DeletedDate");
			}

			set
			{
				if(base.SetSystemDateTime("DeletedDate", value))
					OnPropertyChanged("DeletedDate");
			}
		}
		#endregion

		#endregion


		#region Query Logic
		protected void InitQuery(EquipmentTombstonesQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;

			if (!query.es2.HasConnection)
				query.es2.Connection = ((IEntity)this).Connection;
		}
		#endregion

		[IgnoreDataMember]
		private EquipmentTombstonesQuery query;

		#region IEntity Members

		protected override IMetadata Meta
		{
			get { return EquipmentTombstonesMetadata.Meta(); }
		}

		#endregion

		public EquipmentTombstonesQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new EquipmentTombstonesQuery();
					this.InitQuery(query);
				}

				return this.query;
			}
		}

		public bool Load(EquipmentTombstonesQuery query)
		{
			this.query = query;
			this.InitQuery(query);
			return this.Query.Load();
		}
	}

	[Serializable]

	public abstract class esEquipmentTombstonesCollection : CollectionBase<EquipmentTombstones>
	{
		private EquipmentTombstonesQuery query;

	#region Private Methods

		override protected string GetCollectionName()
		{
			return "EquipmentTombstonesCollection";
		}

	#endregion

		#region Query Logic
		[BrowsableAttribute(false)]
		public EquipmentTombstonesQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new EquipmentTombstonesQuery();
					this.InitQuery(query);
				}
				return this.query;
			}
		}

		public bool Load(EquipmentTombstonesQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}

		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new EquipmentTombstonesQuery();
				this.InitQuery(query);
			}

			return this.query;
		}

		protected void InitQuery(EquipmentTombstonesQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;

			if (!query.es2.HasConnection)
				query.es2.Connection = ((IEntityCollection)this).Connection;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery((EquipmentTombstonesQuery)query);
		}
		#endregion

		#region IEntityCollection Members

		protected override IMetadata Meta
		{
			get { return EquipmentTombstonesMetadata.Meta(); }
		}
		#endregion
	}

	[Serializable]
	public abstract class esEquipmentTombstonesQuery : QueryBase
	{
		override protected IMetadata Meta
		{
			get { return EquipmentTombstonesMetadata.Meta(); }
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
	[DebuggerDisplay("Data = {Debug}")]
	[DataContract, KnownType(typeof(EquipmentTombstones))]
	[System.Xml.Serialization.XmlType("EquipmentTombstones")]
	public class EquipmentTombstones : esEquipmentTombstones
	{
		[DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
		protected override esEntityDebuggerView[] Debug
		{
			get	{ return base.Debug; }
		}

		override public esEntity CreateInstance()
		{
			return new EquipmentTombstones();
		}

		public static void Delete(Guid id)
		{
			EquipmentTombstones entity = new EquipmentTombstones();
			entity.Id = id;
			entity.AcceptChanges();
			entity.MarkAsDeleted();
			entity.Save();
		}

		public static void Delete(Guid id, esSqlAccessType sqlAccessType)
		{
			EquipmentTombstones entity = new EquipmentTombstones();
			entity.Id = id;
			entity.AcceptChanges();
			entity.MarkAsDeleted();
			entity.Save(sqlAccessType);
		}

		public static implicit operator EquipmentTombstonesProxyStub(EquipmentTombstones entity)
		{
			return new EquipmentTombstonesProxyStub(entity);
		}

	}

	[Serializable]
	[DebuggerDisplay("Count = {Count}")]
	[CollectionDataContract]
	[System.Xml.Serialization.XmlType("EquipmentTombstonesCollection")]
	public class EquipmentTombstonesCollection : esEquipmentTombstonesCollection, IEnumerable<EquipmentTombstones>
	{
		#region Find Functions
		public EquipmentTombstones FindByPrimaryKey(Guid id)
		{
			return this.SingleOrDefault(e => e.Id == id);
		}

		#endregion

		public static implicit operator EquipmentTombstonesCollectionProxyStub(EquipmentTombstonesCollection coll)
		{
			return new EquipmentTombstonesCollectionProxyStub(coll);
		}

		[DataContract]
		[KnownType(typeof(EquipmentTombstones))]
		public class EquipmentTombstonesCollectionWCFPacket : esCollectionWCFPacket<EquipmentTombstonesCollection>
		{
			public static implicit operator EquipmentTombstonesCollection(EquipmentTombstonesCollectionWCFPacket packet)
			{
				return packet.Collection;
			}

			public static implicit operator EquipmentTombstonesCollectionWCFPacket(EquipmentTombstonesCollection collection)
			{
				return new EquipmentTombstonesCollection.EquipmentTombstonesCollectionWCFPacket() { Collection = collection };
			}
		}
	}

	[Serializable]
	public class EquipmentTombstonesMetadata : esMetadata, IMetadata
	{
		private static EquipmentTombstonesMetadata meta;
		protected static Dictionary<string, MapToMeta> mapDelegates;

		public static EquipmentTombstonesMetadata Meta()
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
			lock (typeof(EquipmentTombstonesMetadata))
			{
				if(mapDelegates == null)
				{
					mapDelegates = new Dictionary<string, MapToMeta>();
				}
				if (EquipmentTombstonesMetadata.meta == null)
				{
					EquipmentTombstonesMetadata.meta = new EquipmentTombstonesMetadata();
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

				meta.Source = "Equipment_tombstones";
				meta.Destination = "Equipment_tombstones";

				meta.spInsert = "proc_Equipment_tombstonesInsert";
				meta.spUpdate = "proc_Equipment_tombstonesUpdate";
				meta.spDelete = "proc_Equipment_tombstonesDelete";
				meta.spLoadAll = "proc_Equipment_tombstonesLoadAll";
				meta.spLoadByPrimaryKey = "proc_Equipment_tombstonesLoadByPrimaryKey";

				this.m_providerMetadataMaps["esDefault"] = meta;
			}

			return this.m_providerMetadataMaps["esDefault"];
		}
		#endregion

		#region MAP SQLITE
		private static int RegisterDelegateSQLITE()
		{
			lock (typeof(EquipmentTombstonesMetadata))
			{
				if(mapDelegates == null)
				{
					mapDelegates = new Dictionary<string, MapToMeta>();
				}
				if (EquipmentTombstonesMetadata.meta == null)
				{
					EquipmentTombstonesMetadata.meta = new EquipmentTombstonesMetadata();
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

				meta.Source = "Equipment_tombstones";
				meta.Destination = "Equipment_tombstones";

				meta.spInsert = "proc_Equipment_tombstonesInsert";
				meta.spUpdate = "proc_Equipment_tombstonesUpdate";
				meta.spDelete = "proc_Equipment_tombstonesDelete";
				meta.spLoadAll = "proc_Equipment_tombstonesLoadAll";
				meta.spLoadByPrimaryKey = "proc_Equipment_tombstonesLoadByPrimaryKey";

				this.m_providerMetadataMaps["SQLITE"] = meta;
			}

			return this.m_providerMetadataMaps["SQLITE"];
		}
		#endregion

		#region MAP VISTADB
		private static int RegisterDelegateVISTADB()
		{
			lock (typeof(EquipmentTombstonesMetadata))
			{
				if(mapDelegates == null)
				{
					mapDelegates = new Dictionary<string, MapToMeta>();
				}
				if (EquipmentTombstonesMetadata.meta == null)
				{
					EquipmentTombstonesMetadata.meta = new EquipmentTombstonesMetadata();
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

				meta.Source = "Equipment_tombstones";
				meta.Destination = "Equipment_tombstones";

				meta.spInsert = "proc_Equipment_tombstonesInsert";
				meta.spUpdate = "proc_Equipment_tombstonesUpdate";
				meta.spDelete = "proc_Equipment_tombstonesDelete";
				meta.spLoadAll = "proc_Equipment_tombstonesLoadAll";
				meta.spLoadByPrimaryKey = "proc_Equipment_tombstonesLoadByPrimaryKey";

				this.m_providerMetadataMaps["VISTADB"] = meta;
			}

			return this.m_providerMetadataMaps["VISTADB"];
		}
		#endregion

		static int _esDefault = RegisterDelegateesDefault();
		static int _SQLITE = RegisterDelegateSQLITE();
		static int _VISTADB = RegisterDelegateVISTADB();
		protected EquipmentTombstonesMetadata()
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
	[XmlType(TypeName = "EquipmentTombstonesProxyStub")]
	public class EquipmentTombstonesProxyStub
	{
		#region Constructors
		public EquipmentTombstonesProxyStub()
		{
			this.theEntity = this.entity = new EquipmentTombstones();
		}

		public EquipmentTombstonesProxyStub(EquipmentTombstones obj)
		{
			this.theEntity = this.entity = obj;
		}

		public EquipmentTombstonesProxyStub(EquipmentTombstones obj, bool dirtyColumnsOnly)
		{
			this.theEntity = this.entity = obj;
			this.dirtyColumnsOnly = dirtyColumnsOnly;
		}
		#endregion

		#region Operators
		public static implicit operator EquipmentTombstones(EquipmentTombstonesProxyStub entity)
		{
			return entity.Entity;
		}
		#endregion

		#region GetEntityType

		public Type GetEntityType()
		{
			return typeof(EquipmentTombstones);
		}

		#endregion

		#region Proxy Properties

		public Guid? Id
		{
			get
			{
				if (this.Entity.es.IsDeleted)
				{
					return (Guid?)this.Entity.GetOriginalColumnValue(EquipmentTombstonesMetadata.ColumnNames.Id);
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
				if (this.IncludeColumn(EquipmentTombstonesMetadata.ColumnNames.DeletedPK))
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
				if (this.IncludeColumn(EquipmentTombstonesMetadata.ColumnNames.DeletedDate))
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
		public EquipmentTombstones Entity
		{
			get
			{
				if (this.entity == null)
				{
					this.theEntity = this.entity = new EquipmentTombstones();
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
		public EquipmentTombstones entity;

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
	[XmlType(TypeName = "EquipmentTombstonesCollectionProxyStub")]
	public class EquipmentTombstonesCollectionProxyStub
	{
		public List<EquipmentTombstonesProxyStub> Collection = new List<EquipmentTombstonesProxyStub>();

		#region Constructors
		protected EquipmentTombstonesCollectionProxyStub()
		{

		}
		#endregion

		public EquipmentTombstonesCollectionProxyStub(esEntityCollection<EquipmentTombstones> coll) : this(coll, false, false)
		{
		}

		public EquipmentTombstonesCollectionProxyStub(esEntityCollection<EquipmentTombstones> coll, bool dirtyRowsOnly) : this(coll, dirtyRowsOnly, false)
		{
		}

		public static implicit operator EquipmentTombstonesCollection(EquipmentTombstonesCollectionProxyStub proxyStubCollection)
		{
			return proxyStubCollection.GetCollection();
		}

		#region GetEntityType

		public Type GetEntityType()
		{
			return typeof(EquipmentTombstones);
		}

		#endregion

		public EquipmentTombstonesCollectionProxyStub(esEntityCollection<EquipmentTombstones> coll, bool dirtyRowsOnly, bool dirtyColumnsOnly)
		{
			foreach (EquipmentTombstones entity in coll)
			{
				switch (entity.RowState)
				{
					case EntitySpaces.Interfaces.esDataRowState.Modified:
					case EntitySpaces.Interfaces.esDataRowState.Added:
						this.Collection.Add(new EquipmentTombstonesProxyStub(entity, dirtyColumnsOnly));
						break;
					case EntitySpaces.Interfaces.esDataRowState.Unchanged:
						if (!dirtyRowsOnly)
						{
							this.Collection.Add(new EquipmentTombstonesProxyStub(entity, dirtyColumnsOnly));
						}
						break;
				}
			}

			if(coll.es.DeletedEntities != null)
			{
				foreach(EquipmentTombstones entity in coll.es.DeletedEntities)
				{
					this.Collection.Add(new EquipmentTombstonesProxyStub(entity, dirtyColumnsOnly));
				}
			}
		}

		public EquipmentTombstonesCollection GetCollection()
		{
			if (this._coll == null)
			{
				this._coll = new EquipmentTombstonesCollection();

				foreach (EquipmentTombstonesProxyStub proxy in this.Collection)
				{
					this._coll.AttachEntity(proxy.Entity);
				}
			}

			return this._coll;
		}

		[NonSerialized]
		[XmlIgnore]
		private EquipmentTombstonesCollection _coll;
	}
}
