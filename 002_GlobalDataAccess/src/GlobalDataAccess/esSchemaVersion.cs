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
	/// Entity base for the SchemaVersion table. It declares no column properties; all its metadata
	/// comes from the single shared SchemaVersionMetadata instance.
	/// </summary>
	[Serializable]
	[DataContract]
	public abstract class esSchemaVersion : EntityBase
	{
		public esSchemaVersion()
		{
		}


		#region Properties
		#endregion

		/// <summary>
		/// Entity, collection and query all return the same static instance, so one set of provider
		/// maps serves all three.
		/// </summary>
		protected override IMetadata Meta
		{
			get { return SchemaVersionMetadata.Meta(); }
		}
	}

	[Serializable]
	public abstract class esSchemaVersionCollection : CollectionBase<SchemaVersion>
	{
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

		/// <summary>
		/// A map name that was never registered throws KeyNotFoundException from the dictionary
		/// indexer before the null check is reached.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			MapToMeta mapDel = mapDelegates[mapName];

			if (mapDel != null)
				return mapDel(mapName);
			else
				return null;
		}

		/// <summary>
		/// No columns are added here, so Columns stays empty for this table.
		/// </summary>
		protected SchemaVersionMetadata()
		{
			m_columns = new esColumnMetadataCollection();
		}


		#region MAP esDefault
		/// <summary>
		/// Runs from the static field initializers at the end of the class. Either register method
		/// may run first, so each creates the dictionary and the instance when they are missing.
		/// Dictionary.Add throws if the same map name is registered twice.
		/// </summary>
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
				// Calling the delegate at once builds and caches the map before any lookup.
				mapDel("esDefault");
			}
			return 0;
		}

		/// <summary>
		/// ContainsKey tests mapName, but the map is stored and read under "esDefault". The two
		/// agree because this delegate is registered and called with that name.
		/// </summary>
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

		/// <summary>
		/// Same table and procedure names as esDefault, cached under "VISTADB".
		/// </summary>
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

		/// <summary>
		/// Static initializers run in declaration order when the type initializes, so both maps
		/// exist before Meta() is first read. The returned 0 is never used.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
		static private int _VISTADB = RegisterDelegateVISTADB();
	}

	[Serializable]
	[XmlType(TypeName = "SchemaVersionProxyStub")]
	public class SchemaVersionProxyStub
	{
		#region Constructors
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



		#region Entities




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

		public SchemaVersionCollectionProxyStub(esEntityCollection<SchemaVersion> coll) : this(coll, false, false)
		{
		}

		/// <summary>
		/// Modified and Added rows are always wrapped, Unchanged ones only when dirtyRowsOnly is
		/// false, and any other state is skipped. Deleted entities are appended afterwards, so they
		/// come last.
		/// </summary>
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
	}
}
