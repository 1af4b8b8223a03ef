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
	/// Entity base for LockSys, exposing only the Int64 key column ID.
	/// </summary>
	[Serializable]
	[DataContract]
	public abstract class esLockSys : esEntity
	{
		#region Properties

		[DataMember(EmitDefaultValue = false)]
		public virtual long? ID
		{
			// The key is exposed as long?, so an unloaded entity reads null rather than 0.
			get { return base.GetSystemInt64(LockSysMetadata.ColumnNames.ID); }
			// PropertyChanged fires only when SetSystemInt64 reports an actual change.
			set { if (base.SetSystemInt64(LockSysMetadata.ColumnNames.ID, value)) this.OnPropertyChanged(LockSysMetadata.PropertyNames.ID); }
		}

		#endregion

		#region Query Logic

		protected override IMetadata Meta
		{
			get { return LockSysMetadata.Meta(); }
		}

		[IgnoreDataMember]
		private LockSysQuery query;

		public LockSysQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new LockSysQuery();
					this.InitQuery(query);
				}

				return query;
			}
		}

		/// <summary>
		/// The given query replaces the entity's own and is rewired by InitQuery. A null query
		/// throws there.
		/// </summary>
		public bool Load(LockSysQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}

		protected void InitQuery(LockSysQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			if (!esConfigSettings.EnableLazyLoading) query.es2.Lazy = false;

			// A connection already on the query is kept. Otherwise the entity's connection is
			// used.
			if (!query.es2.HasConnection)
				query.es2.Connection = this.Connection;
		}
		#endregion
	}


	[Serializable]
	public abstract class esLockSysCollection : esEntityCollection<LockSys>
	{
		#region Query Logic

		protected override IMetadata Meta
		{
			get { return LockSysMetadata.Meta(); }
		}

		protected override string GetCollectionName()
		{
			return "LockSysCollection";
		}

		[Browsable(false)]
		public LockSysQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new LockSysQuery();
					this.InitQuery(this.query);
				}

				return query;
			}
		}

		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new LockSysQuery();
				this.InitQuery(query);
			}
			return this.query;
		}

		protected void InitQuery(LockSysQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			// Lazy loading is disabled per query when the global setting turns it off.
			if (!esConfigSettings.EnableLazyLoading) query.es2.Lazy = false;

			if (!query.es2.HasConnection)
				query.es2.Connection = this.Connection;
		}

		/// <summary>
		/// The cast throws InvalidCastException unless the query is a LockSysQuery.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery((LockSysQuery)query);
		}

		private LockSysQuery query;
		#endregion
	}


	[Serializable]
	public abstract class esLockSysQuery : esDynamicQuerySerializable
	{
		#region Query Logic

		protected override IMetadata Meta
		{
			get { return LockSysMetadata.Meta(); }
		}

		/// <summary>
		/// No column resolves by name here, not even ID, so every lookup gives null.
		/// </summary>
		protected override esQueryItem QueryItemFromName(string name)
		{
			switch (name)
			{
				default: return null;
			}
		}

		#endregion
	}


	[Serializable]
	[DebuggerDisplay("Data = {Debug}")]
	[DataContract]
	[XmlType("LockSys")]
	public partial class LockSys : esLockSys
	{
		/// <summary>
		/// Unlike the LockCables types, no connection name is applied at construction. The
		/// connection is left to the esEntity defaults.
		/// </summary>
		public LockSys()
		{
		}

		public override esEntity CreateInstance()
		{
			return new LockSys();
		}
	}

	[Serializable]
	[DebuggerDisplay("Count = {Count}")]
	[CollectionDataContract]
	[XmlType("LockSysCollection")]
	public partial class LockSysCollection : esLockSysCollection, IEnumerable<LockSys>
	{
		public LockSysCollection()
		{
		}

		public LockSysCollection(esConnectionElement conn)
		{
			// Only the name is copied from the config element.
			base.es.Connection.Name = conn.Name;
		}
	}

	[DebuggerDisplay("Query = {Parse()}")]
	[Serializable]
	public partial class LockSysQuery : esLockSysQuery
	{
		/// <summary>
		/// ProjectConnection.Name is not applied to this query.
		/// </summary>
		public LockSysQuery()
		{
		}

		protected override string GetQueryName()
		{
			return "LockSysQuery";
		}
	}

	[Serializable]
	public partial class LockSysMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor

		protected LockSysMetadata()
		{
			this.m_columns = new esColumnMetadataCollection();
			esColumnMetadata col;

			// ID is an Int64 primary key at ordinal 0, matching the bigint type map below.
			col = new esColumnMetadata("ID", 0, typeof(System.Int64), esSystemType.Int64);
			col.PropertyName = "ID"; col.IsInPrimaryKey = true; this.m_columns.Add(col);
		}
		#endregion

		static public LockSysMetadata Meta()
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
			// The dictionary indexer throws KeyNotFoundException for any name other than
			// "esDefault".
			MapToMeta mapDelegate = mapDelegates[mapName];

			if (mapDelegate != null)
				return mapDelegate(mapName);
			else
				return null;
		}

		#region MAP esDefault

		/// <summary>
		/// Runs once from the _esDefault initializer. A repeat call would fail on Add.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(LockSysMetadata))
			{
				if(LockSysMetadata.mapDelegates == null)
				{
					LockSysMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}

				if (LockSysMetadata.meta == null)
				{
					LockSysMetadata.meta = new LockSysMetadata();
				}

				MapToMeta mapDelegate = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapDelegate);
				// Primes the provider map cache so lookups only read it.
				mapDelegate("esDefault");
			}
			return 0;
		}

		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// The map is built on the first call and then reused from "esDefault".
			if(!base.m_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				meta.AddTypeMap("ID", new esTypeMap("bigint", "System.Int64"));

				meta.Source = "LockSys";
				meta.Destination = "LockSys";

				meta.spInsert = "proc_LockSysInsert";
				meta.spUpdate = "proc_LockSysUpdate";
				meta.spDelete = "proc_LockSysDelete";
				meta.spLoadAll = "proc_LockSysLoadAll";
				meta.spLoadByPrimaryKey = "proc_LockSysLoadByPrimaryKey";

				this.m_providerMetadataMaps["esDefault"] = meta;
			}

			return this.m_providerMetadataMaps["esDefault"];
		}

		#endregion

		private static LockSysMetadata meta;
		protected static Dictionary<string, MapToMeta> mapDelegates;

		/// <summary>
		/// A static initializer guarantees that meta and mapDelegates are set before Meta() is
		/// first used.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
