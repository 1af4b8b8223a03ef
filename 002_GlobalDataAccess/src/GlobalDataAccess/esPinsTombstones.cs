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
	/// Entity over the Pins_tombstones table, with a Guid key and a nullable DeletedPK and
	/// DeletedDate.
	/// </summary>
	[Serializable]
	[DataContract]
	public abstract class esPinsTombstones : EntityBase
	{
		public esPinsTombstones()
		{

		}

		#region Properties

		#region Id
		[DataMember(EmitDefaultValue = false)]
		virtual public Guid? Id
		{
			get
			{
				// Reads the "ID" column. The change event below uses the property name "Id"
				// instead.
				return base.GetSystemGuid("ID");
			}

			set
			{
				// OnPropertyChanged runs only when SetSystemGuid returns true.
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


		#region IEntity Members

		protected override IMetadata Meta
		{
			// All entities, collections and queries of this type share the static metadata
			// singleton.
			get { return PinsTombstonesMetadata.Meta(); }
		}

		#endregion
	}

	[Serializable]

	public abstract class esPinsTombstonesCollection : CollectionBase<PinsTombstones>
	{

		#region IEntityCollection Members

		protected override IMetadata Meta
		{
			get { return PinsTombstonesMetadata.Meta(); }
		}
		#endregion
	}

	/// <summary>
	/// Query type for Pins_tombstones. Column access comes from the shared metadata.
	/// </summary>
	[Serializable]
	public abstract class esPinsTombstonesQuery : QueryBase
	{
		override protected IMetadata Meta
		{
			get { return PinsTombstonesMetadata.Meta(); }
		}
    }

	[Serializable]
	public class PinsTombstonesMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// Set only by the Register methods, which the static initializers call.
		/// </summary>
		private static PinsTombstonesMetadata meta;
		protected static Dictionary<string, MapToMeta> mapDelegates;

		public static PinsTombstonesMetadata Meta()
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
		/// Only "esDefault" and "VISTADB" are valid. An unknown name throws KeyNotFoundException
		/// from the indexer, so null is never returned for it.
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
		private static int RegisterDelegateesDefault()
		{
			// Either registration may create the dictionary and the singleton, so each checks for
			// null first.
			lock (typeof(PinsTombstonesMetadata))
			{
				if(mapDelegates == null)
				{
					mapDelegates = new Dictionary<string, MapToMeta>();
				}
				if (PinsTombstonesMetadata.meta == null)
				{
					PinsTombstonesMetadata.meta = new PinsTombstonesMetadata();
				}

				MapToMeta mapDel = new MapToMeta(meta.esDefault);

				// A second registration under the same name would throw ArgumentException.
				mapDelegates.Add("esDefault", mapDel);
				// Builds the provider map at once, inside the lock.
				mapDel("esDefault");
			}
			return 0;
		}

		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// The map is built once and cached, and later calls reuse it.
			if(!m_providerMetadataMaps.ContainsKey(mapName))
			{
				// This local hides the static meta field.
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				meta.AddTypeMap("Id", new esTypeMap("uniqueidentifier", "System.Guid"));
				meta.AddTypeMap("DeletedPK", new esTypeMap("uniqueidentifier", "System.Guid"));
				meta.AddTypeMap("DeletedDate", new esTypeMap("datetime", "System.DateTime"));

				meta.Source = "Pins_tombstones";
				meta.Destination = "Pins_tombstones";

				meta.spInsert = "proc_Pins_tombstonesInsert";
				meta.spUpdate = "proc_Pins_tombstonesUpdate";
				meta.spDelete = "proc_Pins_tombstonesDelete";
				meta.spLoadAll = "proc_Pins_tombstonesLoadAll";
				meta.spLoadByPrimaryKey = "proc_Pins_tombstonesLoadByPrimaryKey";

				this.m_providerMetadataMaps["esDefault"] = meta;
			}

			return this.m_providerMetadataMaps["esDefault"];
		}
		#endregion

		#region MAP VISTADB
		private static int RegisterDelegateVISTADB()
		{
			lock (typeof(PinsTombstonesMetadata))
			{
				if(mapDelegates == null)
				{
					mapDelegates = new Dictionary<string, MapToMeta>();
				}
				if (PinsTombstonesMetadata.meta == null)
				{
					PinsTombstonesMetadata.meta = new PinsTombstonesMetadata();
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

				// Lists the same three properties as esDefault. Only the type name spelling
				// differs.
				meta.AddTypeMap("Id", new esTypeMap("UniqueIdentifier", "System.Guid"));
				meta.AddTypeMap("DeletedPK", new esTypeMap("UniqueIdentifier", "System.Guid"));
				meta.AddTypeMap("DeletedDate", new esTypeMap("DateTime", "System.DateTime"));

				meta.Source = "Pins_tombstones";
				meta.Destination = "Pins_tombstones";

				meta.spInsert = "proc_Pins_tombstonesInsert";
				meta.spUpdate = "proc_Pins_tombstonesUpdate";
				meta.spDelete = "proc_Pins_tombstonesDelete";
				meta.spLoadAll = "proc_Pins_tombstonesLoadAll";
				meta.spLoadByPrimaryKey = "proc_Pins_tombstonesLoadByPrimaryKey";

				this.m_providerMetadataMaps["VISTADB"] = meta;
			}

			return this.m_providerMetadataMaps["VISTADB"];
		}
		#endregion

		/// <summary>
		/// These initializers run in declaration order: esDefault first, then VISTADB.
		/// </summary>
		static int _esDefault = RegisterDelegateesDefault();
		static int _VISTADB = RegisterDelegateVISTADB();
		protected PinsTombstonesMetadata()
		{
			m_columns = new esColumnMetadataCollection();

			esColumnMetadata m;

			// The ordinal and PropertyName tie column "ID" at position 0 to the Id property.
			m = new esColumnMetadata("ID", 0, typeof(System.Guid), esSystemType.Guid);
			m.PropertyName = "Id";
			m.IsInPrimaryKey = true;
			// The database fills ID through newid() when no value is given.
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

	[Serializable]
	[XmlType(TypeName = "PinsTombstonesProxyStub")]
	public class PinsTombstonesProxyStub
	{
		#region Constructors
		public PinsTombstonesProxyStub(PinsTombstones obj)
		{
			// The typed field and the base field always hold the same entity.
			this.theEntity = this.entity = obj;
		}

		public PinsTombstonesProxyStub(PinsTombstones obj, bool dirtyColumnsOnly)
		{
			this.theEntity = this.entity = obj;
			this.dirtyColumnsOnly = dirtyColumnsOnly;
		}
		#endregion


		#region Entities




		[NonSerialized]
		[XmlIgnore]
		[CLSCompliant(false)]
		public PinsTombstones entity;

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
	[XmlType(TypeName = "PinsTombstonesCollectionProxyStub")]
	public class PinsTombstonesCollectionProxyStub
	{
		public List<PinsTombstonesProxyStub> Collection = new List<PinsTombstonesProxyStub>();

		public PinsTombstonesCollectionProxyStub(esEntityCollection<PinsTombstones> coll) : this(coll, false, false)
		{
		}

		public PinsTombstonesCollectionProxyStub(esEntityCollection<PinsTombstones> coll, bool dirtyRowsOnly, bool dirtyColumnsOnly)
		{
			// Added and Modified rows are always copied. Unchanged rows are skipped when
			// dirtyRowsOnly is true. Other states are not copied here.
			foreach (PinsTombstones entity in coll)
			{
				switch (entity.RowState)
				{
					case EntitySpaces.Interfaces.esDataRowState.Modified:
					case EntitySpaces.Interfaces.esDataRowState.Added:
						this.Collection.Add(new PinsTombstonesProxyStub(entity, dirtyColumnsOnly));
						break;
					case EntitySpaces.Interfaces.esDataRowState.Unchanged:
						if (!dirtyRowsOnly)
						{
							this.Collection.Add(new PinsTombstonesProxyStub(entity, dirtyColumnsOnly));
						}
						break;
				}
			}

			// Deleted entities are added last and are included even when dirtyRowsOnly is true.
			if(coll.es.DeletedEntities != null)
			{
				foreach(PinsTombstones entity in coll.es.DeletedEntities)
				{
					this.Collection.Add(new PinsTombstonesProxyStub(entity, dirtyColumnsOnly));
				}
			}
		}
	}
}
