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
	/// EntitySpaces entity whose metadata holds a single GUID key column.
	/// </summary>
	[Serializable]
	[DataContract]
	public abstract class esBOMDetail : esEntity
	{
		#region Query Logic

		protected override IMetadata Meta
		{
			get { return BOMDetailMetadata.Meta(); }
		}
		#endregion
	}


	[Serializable]
	public abstract class esBOMDetailCollection : esEntityCollection<BOMDetail>
	{
		#region Query Logic

		protected override IMetadata Meta
		{
			get { return BOMDetailMetadata.Meta(); }
		}

		protected override string GetCollectionName()
		{
			return "BOMDetailCollection";
		}

		[Browsable(false)]
		public BOMDetailQuery Query
		{
			get
			{
				// Created once on first access and shared with GetDynamicQuery, so both return the
				// same query.
				if (this.query == null)
				{
					this.query = new BOMDetailQuery();
					this.InitQuery(this.query);
				}

				return query;
			}
		}

		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new BOMDetailQuery();
				this.InitQuery(query);
			}
			return this.query;
		}

		protected void InitQuery(BOMDetailQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			// When lazy loading is disabled globally, it is also turned off for this query.
			if (!esConfigSettings.EnableLazyLoading) query.es2.Lazy = false;

			// The collection's connection is assigned only when the query lacks one, so a
			// connection set earlier is kept.
			if (!query.es2.HasConnection)
				query.es2.Connection = this.Connection;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery((BOMDetailQuery)query);
		}

		private BOMDetailQuery query;
		#endregion
	}


	[Serializable]
	public abstract class esBOMDetailQuery : esDynamicQuerySerializable
	{
		#region Query Logic

		protected override IMetadata Meta
		{
			get { return BOMDetailMetadata.Meta(); }
		}

		protected override esQueryItem QueryItemFromName(string name)
		{
			switch (name)
			{
				// No column name maps to a query item; every name yields null.
				default: return null;
			}
		}

		#endregion
	}


	[Serializable]
	[DebuggerDisplay("Data = {Debug}")]
	[DataContract]
	[XmlType("BOMDetail")]
	public partial class BOMDetail : esBOMDetail
	{
		public BOMDetail()
		{
		}

		public override esEntity CreateInstance()
		{
			return new BOMDetail();
		}
	}

	[Serializable]
	[DebuggerDisplay("Count = {Count}")]
	[CollectionDataContract]
	[XmlType("BOMDetailCollection")]
	public partial class BOMDetailCollection : esBOMDetailCollection, IEnumerable<BOMDetail>
	{
		public BOMDetailCollection()
		{
		}

		public BOMDetailCollection(esConnectionElement conn)
		{
			// Only the connection name is copied from the element.
			base.es.Connection.Name = conn.Name;
		}
	}

	[DebuggerDisplay("Query = {Parse()}")]
	[Serializable]
	public partial class BOMDetailQuery : esBOMDetailQuery
	{
		public BOMDetailQuery()
		{
		}

		protected override string GetQueryName()
		{
			return "BOMDetailQuery";
		}
	}

	[Serializable]
	public partial class BOMDetailMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor

		protected BOMDetailMetadata()
		{
			this.m_columns = new esColumnMetadataCollection();
			esColumnMetadata col;

			col = new esColumnMetadata("GUID", 0, typeof(System.Guid), esSystemType.Guid);
			// GUID at ordinal 0 is the sole column and the whole primary key.
			col.PropertyName = "GUID"; col.IsInPrimaryKey = true; this.m_columns.Add(col);
		}
		#endregion

		static public BOMDetailMetadata Meta()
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
			// The indexer throws KeyNotFoundException for a name other than the registered
			// "esDefault".
			MapToMeta mapDelegate = mapDelegates[mapName];

			if (mapDelegate != null)
				return mapDelegate(mapName);
			else
				return null;
		}

		#region MAP esDefault

		/// <summary>
		/// Called once from the static initializer below, under a lock on the type. A second Add of
		/// "esDefault" would throw.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(BOMDetailMetadata))
			{
				if(BOMDetailMetadata.mapDelegates == null)
				{
					BOMDetailMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}

				if (BOMDetailMetadata.meta == null)
				{
					BOMDetailMetadata.meta = new BOMDetailMetadata();
				}

				MapToMeta mapDelegate = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapDelegate);
				// Invoking the delegate once builds and caches the default map at type
				// initialization.
				mapDelegate("esDefault");
			}
			return 0;
		}

		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// Built on the first call, then served from m_providerMetadataMaps.
			if(!base.m_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				// The GUID column maps to the SQL Server type uniqueidentifier and to System.Guid.
				meta.AddTypeMap("GUID", new esTypeMap("uniqueidentifier", "System.Guid"));

				meta.Source = "BOMDetail";
				meta.Destination = "BOMDetail";

				// All persistence goes through these stored procedures.
				meta.spInsert = "proc_BOMDetailInsert";
				meta.spUpdate = "proc_BOMDetailUpdate";
				meta.spDelete = "proc_BOMDetailDelete";
				meta.spLoadAll = "proc_BOMDetailLoadAll";
				meta.spLoadByPrimaryKey = "proc_BOMDetailLoadByPrimaryKey";

				this.m_providerMetadataMaps["esDefault"] = meta;
			}

			return this.m_providerMetadataMaps["esDefault"];
		}

		#endregion

		private static BOMDetailMetadata meta;
		protected static Dictionary<string, MapToMeta> mapDelegates;

		/// <summary>
		/// Static initializers run in textual order. An initializer later given to meta or
		/// mapDelegates below this line would reset what registration stored.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
