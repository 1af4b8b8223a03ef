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

namespace AldaVio.ProjectFile.DAL
{
	/// <summary>
	/// Entity base for LockCables. It exposes no column properties. Its only column, ID, is
	/// reachable through metadata and the query's ID item.
	/// </summary>
	[Serializable]
	[DataContract]
	public abstract class esLockCables : esEntity
	{
		#region Query Logic

		protected override IMetadata Meta
		{
			get { return LockCablesMetadata.Meta(); }
		}

		[IgnoreDataMember]
		private LockCablesQuery query;

		public LockCablesQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new LockCablesQuery();
					this.InitQuery(query);
				}

				return query;
			}
		}

		/// <summary>
		/// Replaces the entity's query with the given one and rewires it through InitQuery. A null
		/// query throws inside InitQuery.
		/// </summary>
		public bool Load(LockCablesQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}

		protected void InitQuery(LockCablesQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			// Lazy loading is turned off per query whenever the global setting disables it.
			if (!esConfigSettings.EnableLazyLoading) query.es2.Lazy = false;

			// An existing connection on the query is kept. Otherwise the entity's connection is
			// used.
			if (!query.es2.HasConnection)
				query.es2.Connection = this.Connection;
		}
		#endregion
	}


	[Serializable]
	public abstract class esLockCablesCollection : esEntityCollection<LockCables>
	{
		#region Query Logic

		protected override IMetadata Meta
		{
			get { return LockCablesMetadata.Meta(); }
		}

		protected override string GetCollectionName()
		{
			return "LockCablesCollection";
		}

		[Browsable(false)]
		public LockCablesQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new LockCablesQuery();
					this.InitQuery(this.query);
				}

				return query;
			}
		}

		/// <summary>
		/// Same contract as the entity's Load: the collection adopts the query for all later reads
		/// of Query.
		/// </summary>
		public bool Load(LockCablesQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}

		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new LockCablesQuery();
				this.InitQuery(query);
			}
			return this.query;
		}

		protected void InitQuery(LockCablesQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			if (!esConfigSettings.EnableLazyLoading) query.es2.Lazy = false;

			if (!query.es2.HasConnection)
				query.es2.Connection = this.Connection;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			// The cast throws InvalidCastException for a query of another type.
			this.InitQuery((LockCablesQuery)query);
		}

		private LockCablesQuery query;
		#endregion
	}


	[Serializable]
	public abstract class esLockCablesQuery : esDynamicQuerySerializable
	{
		#region Query Logic

		protected override IMetadata Meta
		{
			get { return LockCablesMetadata.Meta(); }
		}

		/// <summary>
		/// ID is the only name that resolves. Every other name gives null.
		/// </summary>
		protected override esQueryItem QueryItemFromName(string name)
		{
			switch (name)
			{
				case "ID": return this.ID;
				default: return null;
			}
		}

		/// <summary>
		/// A new Int64 query item is created on each read.
		/// </summary>
		public esQueryItem ID { get { return new esQueryItem(this, LockCablesMetadata.ColumnNames.ID, esSystemType.Int64); } }

		#endregion
	}


	[Serializable]
	[DebuggerDisplay("Data = {Debug}")]
	[DataContract]
	[XmlType("LockCables")]
	public partial class LockCables : esLockCables
	{
		public LockCables()
		{
			// The connection name is taken from ProjectConnection.Name at construction.
			this.es.Connection.Name = ProjectConnection.Name;
		}

		public override esEntity CreateInstance()
		{
			return new LockCables();
		}
	}

	[Serializable]
	[DebuggerDisplay("Count = {Count}")]
	[CollectionDataContract]
	[XmlType("LockCablesCollection")]
	public partial class LockCablesCollection : esLockCablesCollection, IEnumerable<LockCables>
	{
		public LockCablesCollection()
		{
			this.es.Connection.Name = ProjectConnection.Name;
		}

		#region Custom

		/// <summary>
		/// Attaches every entity of the given collection to this one. An empty source attaches
		/// nothing, and a null source throws.
		/// </summary>
		public void Combine(LockCablesCollection collection)
		{
			// ToList copies the source first, so the loop is unaffected if attaching changes the
			// source collection.
			foreach (LockCables entity in collection.ToList())
				this.AttachEntity(entity);
		}

		#endregion
	}

	[DebuggerDisplay("Query = {Parse()}")]
	[Serializable]
	public partial class LockCablesQuery : esLockCablesQuery
	{
		public LockCablesQuery()
		{
			// The name is applied only when ProjectConnection.Name is set.
			if (ProjectConnection.Name != null) this.es2.Connection.Name = ProjectConnection.Name;
		}

		protected override string GetQueryName()
		{
			return "LockCablesQuery";
		}
	}

	[Serializable]
	public partial class LockCablesMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor

		protected LockCablesMetadata()
		{
			this.m_columns = new esColumnMetadataCollection();
			esColumnMetadata col;

			// ID is an Int64, ordinal 0, and the sole primary key column.
			col = new esColumnMetadata("ID", 0, typeof(System.Int64), esSystemType.Int64);
			col.PropertyName = "ID"; col.IsInPrimaryKey = true; this.m_columns.Add(col);
		}
		#endregion

		static public LockCablesMetadata Meta()
		{
			return meta;
		}

		public Guid DataID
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
			public const string ID = "ID";
		}
		#endregion

		#region PropertyNames

		public class PropertyNames
		{
			public const string ID = "ID";
		}
		#endregion

		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// Only "esDefault" is registered. Other names throw KeyNotFoundException from the
			// indexer.
			MapToMeta mapDelegate = mapDelegates[mapName];

			if (mapDelegate != null)
				return mapDelegate(mapName);
			else
				return null;
		}

		#region MAP esDefault

		/// <summary>
		/// Runs once from the _esDefault initializer, after which Meta() returns a populated
		/// instance. Calling it again would throw on the duplicate key.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(LockCablesMetadata))
			{
				if(LockCablesMetadata.mapDelegates == null)
				{
					LockCablesMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}

				if (LockCablesMetadata.meta == null)
				{
					LockCablesMetadata.meta = new LockCablesMetadata();
				}

				MapToMeta mapDelegate = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapDelegate);
				// Builds and caches the provider map before first use.
				mapDelegate("esDefault");
			}
			return 0;
		}

		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// The cached "esDefault" map is reused after the first build.
			if(!base.m_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				// The ID column maps to the database type bigint and to System.Int64.
				meta.AddTypeMap("ID", new esTypeMap("bigint", "System.Int64"));

				meta.Source = "LockCables";
				meta.Destination = "LockCables";

				meta.spInsert = "proc_LockCablesInsert";
				meta.spUpdate = "proc_LockCablesUpdate";
				meta.spDelete = "proc_LockCablesDelete";
				meta.spLoadAll = "proc_LockCablesLoadAll";
				meta.spLoadByPrimaryKey = "proc_LockCablesLoadByPrimaryKey";

				this.m_providerMetadataMaps["esDefault"] = meta;
			}

			return this.m_providerMetadataMaps["esDefault"];
		}

		#endregion

		private static LockCablesMetadata meta;
		protected static Dictionary<string, MapToMeta> mapDelegates;

		static private int _esDefault = RegisterDelegateesDefault();
	}
}
