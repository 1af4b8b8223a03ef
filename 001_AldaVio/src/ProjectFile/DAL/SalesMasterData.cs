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
	/// Base entity for the SalesMasterData table; its metadata comes from SalesMasterDataMetadata.
	/// </summary>
	[Serializable]
	[DataContract]
	public abstract class esSalesMasterData : esEntity
	{
		#region Query Logic

		protected override IMetadata Meta
		{
			get { return SalesMasterDataMetadata.Meta(); }
		}
		#endregion
	}


	[Serializable]
	public abstract class esSalesMasterDataCollection : esEntityCollection<SalesMasterData>
	{
		#region Query Logic

		protected override IMetadata Meta
		{
			get { return SalesMasterDataMetadata.Meta(); }
		}

		protected override string GetCollectionName()
		{
			return "SalesMasterDataCollection";
		}

		[Browsable(false)]
		public SalesMasterDataQuery Query
		{
			get
			{
				// The query is built lazily and shared with GetDynamicQuery, so both return the
				// same instance.
				if (this.query == null)
				{
					this.query = new SalesMasterDataQuery();
					this.InitQuery(this.query);
				}

				return query;
			}
		}

		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new SalesMasterDataQuery();
				this.InitQuery(query);
			}
			return this.query;
		}

		protected void InitQuery(SalesMasterDataQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			if (!esConfigSettings.EnableLazyLoading) query.es2.Lazy = false;

			// A connection already on the query is kept; the collection's connection fills in only
			// when none is set.
			if (!query.es2.HasConnection)
				query.es2.Connection = this.Connection;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			// Any query that is not a SalesMasterDataQuery makes this cast throw
			// InvalidCastException.
			this.InitQuery((SalesMasterDataQuery)query);
		}

		private SalesMasterDataQuery query;
		#endregion
	}


	[Serializable]
	public abstract class esSalesMasterDataQuery : esDynamicQuerySerializable
	{
		#region Query Logic

		protected override IMetadata Meta
		{
			get { return SalesMasterDataMetadata.Meta(); }
		}

		protected override esQueryItem QueryItemFromName(string name)
		{
			switch (name)
			{
				// No name resolves to a query item; every lookup returns null.
				default: return null;
			}
		}

		#endregion
	}


	[Serializable]
	[DebuggerDisplay("Data = {Debug}")]
	[DataContract]
	[XmlType("SalesMasterData")]
	public partial class SalesMasterData : esSalesMasterData
	{
		public SalesMasterData()
		{
		}

		public override esEntity CreateInstance()
		{
			return new SalesMasterData();
		}
	}

	[Serializable]
	[DebuggerDisplay("Count = {Count}")]
	[CollectionDataContract]
	[XmlType("SalesMasterDataCollection")]
	public partial class SalesMasterDataCollection : esSalesMasterDataCollection, IEnumerable<SalesMasterData>
	{
		public SalesMasterDataCollection()
		{
		}

		public SalesMasterDataCollection(esConnectionElement conn)
		{
			// Only the name is copied from conn; a null conn throws NullReferenceException.
			base.es.Connection.Name = conn.Name;
		}
	}

	[DebuggerDisplay("Query = {Parse()}")]
	[Serializable]
	public partial class SalesMasterDataQuery : esSalesMasterDataQuery
	{
		public SalesMasterDataQuery()
		{
		}

		protected override string GetQueryName()
		{
			return "SalesMasterDataQuery";
		}
	}

	[Serializable]
	public partial class SalesMasterDataMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor

		protected SalesMasterDataMetadata()
		{
			this.m_columns = new esColumnMetadataCollection();
			esColumnMetadata col;

			// GUID is the single column and the whole primary key, so SyncES10 matches and copies
			// these rows by it alone.
			col = new esColumnMetadata("GUID", 0, typeof(System.Guid), esSystemType.Guid);
			col.PropertyName = "GUID"; col.IsInPrimaryKey = true; this.m_columns.Add(col);
		}
		#endregion

		static public SalesMasterDataMetadata Meta()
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
			public const string GUID = "GUID";
		}
		#endregion

		#region PropertyNames

		public class PropertyNames
		{
			public const string GUID = "GUID";
		}
		#endregion

		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// An unknown mapName throws KeyNotFoundException from the indexer; esDefault is the
			// only key ever registered.
			MapToMeta mapDelegate = mapDelegates[mapName];

			if (mapDelegate != null)
				return mapDelegate(mapName);
			else
				return null;
		}

		#region MAP esDefault

		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(SalesMasterDataMetadata))
			{
				if(SalesMasterDataMetadata.mapDelegates == null)
				{
					SalesMasterDataMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}

				if (SalesMasterDataMetadata.meta == null)
				{
					SalesMasterDataMetadata.meta = new SalesMasterDataMetadata();
				}

				MapToMeta mapDelegate = new MapToMeta(meta.esDefault);
				// Dictionary.Add throws if the key already exists, so this must run only once for
				// the type.
				mapDelegates.Add("esDefault", mapDelegate);
				// Invoking the delegate builds the esDefault map right away, and later calls get
				// the cached object.
				mapDelegate("esDefault");
			}
			return 0;
		}

		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// The map is created once and is always kept and returned under esDefault.
			if(!base.m_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				meta.AddTypeMap("GUID", new esTypeMap("uniqueidentifier", "System.Guid"));

				meta.Source = "SalesMasterData";
				// SyncES10 reads and writes the table named by Destination and orders tables by
				// it.
				meta.Destination = "SalesMasterData";

				meta.spInsert = "proc_SalesMasterDataInsert";
				meta.spUpdate = "proc_SalesMasterDataUpdate";
				meta.spDelete = "proc_SalesMasterDataDelete";
				meta.spLoadAll = "proc_SalesMasterDataLoadAll";
				meta.spLoadByPrimaryKey = "proc_SalesMasterDataLoadByPrimaryKey";

				this.m_providerMetadataMaps["esDefault"] = meta;
			}

			return this.m_providerMetadataMaps["esDefault"];
		}

		#endregion

		private static SalesMasterDataMetadata meta;
		protected static Dictionary<string, MapToMeta> mapDelegates;

		/// <summary>
		/// This runs once, as part of type initialization and before Meta() can return. It creates
		/// meta and mapDelegates, which start out null.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
