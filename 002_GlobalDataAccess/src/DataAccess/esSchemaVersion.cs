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
	public abstract class esSchemaVersion : EntityBase
	{
		public esSchemaVersion()
		{
		}


		#region Properties
		#endregion

		#region Query Logic
		protected void InitQuery(SchemaVersionQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;

			if (!query.es2.HasConnection)
				query.es2.Connection = ((IEntity)this).Connection;
		}
		#endregion

		[IgnoreDataMember]
		private SchemaVersionQuery query;

		protected override IMetadata Meta
		{
			get { return SchemaVersionMetadata.Meta(); }
		}

		public SchemaVersionQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new SchemaVersionQuery();
					this.InitQuery(query);
				}

				return this.query;
			}
		}

		public bool Load(SchemaVersionQuery query)
		{
			this.query = query;
			this.InitQuery(query);
			return this.Query.Load();
		}
	}

	[Serializable]
	public abstract class esSchemaVersionCollection : CollectionBase<SchemaVersion>
	{
		private SchemaVersionQuery query;

		override protected string GetCollectionName()
		{
			return "SchemaVersionCollection";
		}

		[BrowsableAttribute(false)]
		public SchemaVersionQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new SchemaVersionQuery();
					this.InitQuery(query);
				}
				return this.query;
			}
		}

		public bool Load(SchemaVersionQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}

		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new SchemaVersionQuery();
				this.InitQuery(query);
			}
			return this.query;
		}

		protected void InitQuery(SchemaVersionQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;

			if (!query.es2.HasConnection)
				query.es2.Connection = ((IEntityCollection)this).Connection;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery((SchemaVersionQuery)query);
		}

		protected override IMetadata Meta
		{
			get { return SchemaVersionMetadata.Meta(); }
		}
	}

	[Serializable]
	public abstract class esSchemaVersionQuery : QueryBase
	{
		override protected IMetadata Meta
		{
			get { return SchemaVersionMetadata.Meta(); }
		}

		override protected esQueryItem QueryItemFromName(string name)
		{
			switch (name)
			{
				default: return null;
			}
		}

		#region QueryItems
		#endregion
	}

	[Serializable]
	public partial class SchemaVersionMetadata : esMetadata, IMetadata
	{
		private static SchemaVersionMetadata meta;
		protected static Dictionary<string, MapToMeta> mapDelegates;

		public static SchemaVersionMetadata Meta()
		{
			return meta;
		}

		public Guid DataID { get { return base.m_dataID; } }
		public bool MultiProviderMode { get { return true; } }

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

		protected SchemaVersionMetadata()
		{
			m_columns = new esColumnMetadataCollection();
		}

		#region ColumnNames
		public class ColumnNames
		{
		}
		#endregion

		#region PropertyNames
		public class PropertyNames
		{
		}
		#endregion

		#region MAP esDefault
		private static int RegisterDelegateesDefault()
		{
			lock (typeof(SchemaVersionMetadata))
			{
				if (mapDelegates == null)
				{
					mapDelegates = new Dictionary<string, MapToMeta>();
				}
				if (SchemaVersionMetadata.meta == null)
				{
					SchemaVersionMetadata.meta = new SchemaVersionMetadata();
				}

				MapToMeta mapDel = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapDel);
				mapDel("esDefault");
			}
			return 0;
		}

		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if (!m_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();


				meta.Source = "SchemaVersion";
				meta.Destination = "SchemaVersion";

				meta.spInsert = "proc_SchemaVersionInsert";
				meta.spUpdate = "proc_SchemaVersionUpdate";
				meta.spDelete = "proc_SchemaVersionDelete";
				meta.spLoadAll = "proc_SchemaVersionLoadAll";
				meta.spLoadByPrimaryKey = "proc_SchemaVersionLoadByPrimaryKey";

				this.m_providerMetadataMaps["esDefault"] = meta;
			}

			return this.m_providerMetadataMaps["esDefault"];
		}
		#endregion

		#region MAP SQLITE
		private static int RegisterDelegateSQLITE()
		{
			lock (typeof(SchemaVersionMetadata))
			{
				if (mapDelegates == null)
				{
					mapDelegates = new Dictionary<string, MapToMeta>();
				}
				if (SchemaVersionMetadata.meta == null)
				{
					SchemaVersionMetadata.meta = new SchemaVersionMetadata();
				}

				MapToMeta mapDel = new MapToMeta(meta.SQLITE);
				mapDelegates.Add("SQLITE", mapDel);
				mapDel("SQLITE");
			}
			return 0;
		}

		private esProviderSpecificMetadata SQLITE(string mapName)
		{
			if (!m_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();


				meta.Source = "SchemaVersion";
				meta.Destination = "SchemaVersion";

				meta.spInsert = "proc_SchemaVersionInsert";
				meta.spUpdate = "proc_SchemaVersionUpdate";
				meta.spDelete = "proc_SchemaVersionDelete";
				meta.spLoadAll = "proc_SchemaVersionLoadAll";
				meta.spLoadByPrimaryKey = "proc_SchemaVersionLoadByPrimaryKey";

				this.m_providerMetadataMaps["SQLITE"] = meta;
			}

			return this.m_providerMetadataMaps["SQLITE"];
		}
		#endregion

		#region MAP VISTADB
		private static int RegisterDelegateVISTADB()
		{
			lock (typeof(SchemaVersionMetadata))
			{
				if (mapDelegates == null)
				{
					mapDelegates = new Dictionary<string, MapToMeta>();
				}
				if (SchemaVersionMetadata.meta == null)
				{
					SchemaVersionMetadata.meta = new SchemaVersionMetadata();
				}

				MapToMeta mapDel = new MapToMeta(meta.VISTADB);
				mapDelegates.Add("VISTADB", mapDel);
				mapDel("VISTADB");
			}
			return 0;
		}

		private esProviderSpecificMetadata VISTADB(string mapName)
		{
			if (!m_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();


				meta.Source = "SchemaVersion";
				meta.Destination = "SchemaVersion";

				meta.spInsert = "proc_SchemaVersionInsert";
				meta.spUpdate = "proc_SchemaVersionUpdate";
				meta.spDelete = "proc_SchemaVersionDelete";
				meta.spLoadAll = "proc_SchemaVersionLoadAll";
				meta.spLoadByPrimaryKey = "proc_SchemaVersionLoadByPrimaryKey";

				this.m_providerMetadataMaps["VISTADB"] = meta;
			}

			return this.m_providerMetadataMaps["VISTADB"];
		}
		#endregion

		static private int _esDefault = RegisterDelegateesDefault();
		static private int _SQLITE = RegisterDelegateSQLITE();
		static private int _VISTADB = RegisterDelegateVISTADB();
	}

	[Serializable]
	[XmlType(TypeName = "SchemaVersionProxyStub")]
	public class SchemaVersionProxyStub
	{
		#region Constructors
		public SchemaVersionProxyStub()
		{
			this.theEntity = this.entity = new SchemaVersion();
		}

		public SchemaVersionProxyStub(SchemaVersion obj)
		{
			this.theEntity = this.entity = obj;
		}

		public SchemaVersionProxyStub(SchemaVersion obj, bool dirtyColumnsOnly)
		{
			this.theEntity = this.entity = obj;
			this.dirtyColumnsOnly = dirtyColumnsOnly;
		}
		#endregion

		#region Operators
		public static implicit operator SchemaVersion(SchemaVersionProxyStub entity)
		{
			return entity.Entity;
		}
		#endregion

		#region GetEntityType

		public Type GetEntityType()
		{
			return typeof(SchemaVersion);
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
		public SchemaVersion Entity
		{
			get
			{
				if (this.entity == null)
				{
					this.theEntity = this.entity = new SchemaVersion();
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
		public SchemaVersion entity;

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
	[XmlType(TypeName = "SchemaVersionCollectionProxyStub")]
	public class SchemaVersionCollectionProxyStub
	{
		public List<SchemaVersionProxyStub> Collection = new List<SchemaVersionProxyStub>();

		#region Constructors
		protected SchemaVersionCollectionProxyStub()
		{

		}
		#endregion

		public SchemaVersionCollectionProxyStub(esEntityCollection<SchemaVersion> coll) : this(coll, false, false)
		{
		}

		public SchemaVersionCollectionProxyStub(esEntityCollection<SchemaVersion> coll, bool dirtyRowsOnly) : this(coll, dirtyRowsOnly, false)
		{
		}

		public static implicit operator SchemaVersionCollection(SchemaVersionCollectionProxyStub proxyStubCollection)
		{
			return proxyStubCollection.GetCollection();
		}

		#region GetEntityType

		public Type GetEntityType()
		{
			return typeof(SchemaVersion);
		}

		#endregion

		public SchemaVersionCollectionProxyStub(esEntityCollection<SchemaVersion> coll, bool dirtyRowsOnly, bool dirtyColumnsOnly)
		{
			foreach (SchemaVersion entity in coll)
			{
				switch (entity.RowState)
				{
					case EntitySpaces.Interfaces.esDataRowState.Modified:
					case EntitySpaces.Interfaces.esDataRowState.Added:
						this.Collection.Add(new SchemaVersionProxyStub(entity, dirtyColumnsOnly));
						break;
					case EntitySpaces.Interfaces.esDataRowState.Unchanged:
						if (!dirtyRowsOnly)
						{
							this.Collection.Add(new SchemaVersionProxyStub(entity, dirtyColumnsOnly));
						}
						break;
				}
			}

			if(coll.es.DeletedEntities != null)
			{
				foreach(SchemaVersion entity in coll.es.DeletedEntities)
				{
					this.Collection.Add(new SchemaVersionProxyStub(entity, dirtyColumnsOnly));
				}
			}
		}

		public SchemaVersionCollection GetCollection()
		{
			if (this._coll == null)
			{
				this._coll = new SchemaVersionCollection();

				foreach (SchemaVersionProxyStub proxy in this.Collection)
				{
					this._coll.AttachEntity(proxy.Entity);
				}
			}

			return this._coll;
		}

		[NonSerialized]
		[XmlIgnore]
		private SchemaVersionCollection _coll;
	}
}
