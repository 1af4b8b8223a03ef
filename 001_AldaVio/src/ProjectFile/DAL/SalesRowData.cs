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
	/// Base entity for the SalesRowData table; its metadata comes from SalesRowDataMetadata.
	/// </summary>
	[Serializable]
	[DataContract]
	public abstract class esSalesRowData : esEntity
	{
		#region Query Logic

		protected override IMetadata Meta
		{
			get { return SalesRowDataMetadata.Meta(); }
		}
		#endregion
	}


	[Serializable]
	public abstract class esSalesRowDataCollection : esEntityCollection<SalesRowData>
	{
		#region Query Logic

		protected override IMetadata Meta
		{
			get { return SalesRowDataMetadata.Meta(); }
		}

		protected override string GetCollectionName()
		{
			return "SalesRowDataCollection";
		}

		[Browsable(false)]
		public SalesRowDataQuery Query
		{
			get
			{
				// The query is created on first use and shared with GetDynamicQuery, so both give
				// the same instance.
				if (this.query == null)
				{
					this.query = new SalesRowDataQuery();
					this.InitQuery(this.query);
				}

				return query;
			}
		}

		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new SalesRowDataQuery();
				this.InitQuery(query);
			}
			return this.query;
		}

		protected void InitQuery(SalesRowDataQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			if (!esConfigSettings.EnableLazyLoading) query.es2.Lazy = false;

			// A query that already has a connection keeps it; otherwise it takes the collection's
			// connection.
			if (!query.es2.HasConnection)
				query.es2.Connection = this.Connection;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			// Passing any query that is not a SalesRowDataQuery throws InvalidCastException.
			this.InitQuery((SalesRowDataQuery)query);
		}

		private SalesRowDataQuery query;
		#endregion
	}


	[Serializable]
	public abstract class esSalesRowDataQuery : esDynamicQuerySerializable
	{
		#region Query Logic

		protected override IMetadata Meta
		{
			get { return SalesRowDataMetadata.Meta(); }
		}

		protected override esQueryItem QueryItemFromName(string name)
		{
			switch (name)
			{
				// Every name returns null, because none maps to a query item.
				default: return null;
			}
		}

		#endregion
	}


	[Serializable]
	[DebuggerDisplay("Data = {Debug}")]
	[DataContract]
	[XmlType("SalesRowData")]
	public partial class SalesRowData : esSalesRowData
	{
		public SalesRowData()
		{
		}

		public override esEntity CreateInstance()
		{
			return new SalesRowData();
		}
	}

	[Serializable]
	[DebuggerDisplay("Count = {Count}")]
	[CollectionDataContract]
	[XmlType("SalesRowDataCollection")]
	public partial class SalesRowDataCollection : esSalesRowDataCollection, IEnumerable<SalesRowData>
	{
		public SalesRowDataCollection()
		{
		}

		public SalesRowDataCollection(esConnectionElement conn)
		{
			// Only the name is taken from conn; a null conn throws NullReferenceException.
			base.es.Connection.Name = conn.Name;
		}
	}

	[DebuggerDisplay("Query = {Parse()}")]
	[Serializable]
	public partial class SalesRowDataQuery : esSalesRowDataQuery
	{
		public SalesRowDataQuery()
		{
		}

		protected override string GetQueryName()
		{
			return "SalesRowDataQuery";
		}
	}

	[Serializable]
	public partial class SalesRowDataMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor

		protected SalesRowDataMetadata()
		{
			this.m_columns = new esColumnMetadataCollection();
			esColumnMetadata col;

			// GUID is the only column and the entire primary key, so SyncES10 matches and copies
			// these rows by it.
			col = new esColumnMetadata("GUID", 0, typeof(System.Guid), esSystemType.Guid);
			col.PropertyName = "GUID"; col.IsInPrimaryKey = true; this.m_columns.Add(col);
		}
		#endregion

		static public SalesRowDataMetadata Meta()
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
			// The indexer throws KeyNotFoundException for any mapName other than the registered
			// esDefault.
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
			lock (typeof(SalesRowDataMetadata))
			{
				if(SalesRowDataMetadata.mapDelegates == null)
				{
					SalesRowDataMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}

				if (SalesRowDataMetadata.meta == null)
				{
					SalesRowDataMetadata.meta = new SalesRowDataMetadata();
				}

				MapToMeta mapDelegate = new MapToMeta(meta.esDefault);
				// Add throws on a duplicate key, so this registration may happen only once for the
				// type.
				mapDelegates.Add("esDefault", mapDelegate);
				// The call builds the esDefault map eagerly, so later lookups reuse the cached
				// object.
				mapDelegate("esDefault");
			}
			return 0;
		}

		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// The map is built once and always stored and read under the esDefault key.
			if(!base.m_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				meta.AddTypeMap("GUID", new esTypeMap("uniqueidentifier", "System.Guid"));

				meta.Source = "SalesRowData";
				// Destination is the table name SyncES10 reads and writes, and the key it sorts
				// tables by.
				meta.Destination = "SalesRowData";

				meta.spInsert = "proc_SalesRowDataInsert";
				meta.spUpdate = "proc_SalesRowDataUpdate";
				meta.spDelete = "proc_SalesRowDataDelete";
				meta.spLoadAll = "proc_SalesRowDataLoadAll";
				meta.spLoadByPrimaryKey = "proc_SalesRowDataLoadByPrimaryKey";

				this.m_providerMetadataMaps["esDefault"] = meta;
			}

			return this.m_providerMetadataMaps["esDefault"];
		}

		#endregion

		private static SalesRowDataMetadata meta;
		protected static Dictionary<string, MapToMeta> mapDelegates;

		/// <summary>
		/// This executes once, during type initialization and before Meta() returns. It is what
		/// creates meta and mapDelegates.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
