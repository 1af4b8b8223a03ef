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
	/// Abstract base for CableNoFormatDetail. It has no typed properties; its only mapped column is
	/// GUID.
	/// </summary>
	[Serializable]
	[DataContract]
	public abstract class esCableNoFormatDetail : esEntity
	{
		#region Query Logic

		protected override IMetadata Meta
		{
			get { return CableNoFormatDetailMetadata.Meta(); }
		}
		#endregion
	}


	[Serializable]
	public abstract class esCableNoFormatDetailCollection : esEntityCollection<CableNoFormatDetail>
	{
		#region Query Logic

		protected override IMetadata Meta
		{
			get { return CableNoFormatDetailMetadata.Meta(); }
		}

		/// <summary>
		/// Collection name for this type. It matches the generated class name.
		/// </summary>
		protected override string GetCollectionName()
		{
			return "CableNoFormatDetailCollection";
		}

		[Browsable(false)]
		public CableNoFormatDetailQuery Query
		{
			get
			{
				// First access creates and initializes the query. Later accesses, and
				// GetDynamicQuery, reuse the same instance.
				if (this.query == null)
				{
					this.query = new CableNoFormatDetailQuery();
					this.InitQuery(this.query);
				}

				return query;
			}
		}

		/// <summary>
		/// Shares the field behind Query, so conditions added through either are the ones that run.
		/// </summary>
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new CableNoFormatDetailQuery();
				this.InitQuery(query);
			}
			return this.query;
		}

		protected void InitQuery(CableNoFormatDetailQuery query)
		{
			// Loaded rows are handed to this collection via OnQueryLoaded.
			query.OnLoadDelegate = this.OnQueryLoaded;
			// The configuration switch applies to every query this collection creates or hooks up.
			if (!esConfigSettings.EnableLazyLoading) query.es2.Lazy = false;

			// The collection's connection is applied only when the query has none of its own.
			if (!query.es2.HasConnection)
				query.es2.Connection = this.Connection;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			// A query of any other type fails the cast with InvalidCastException.
			this.InitQuery((CableNoFormatDetailQuery)query);
		}

		private CableNoFormatDetailQuery query;
		#endregion
	}


	[Serializable]
	public abstract class esCableNoFormatDetailQuery : esDynamicQuerySerializable
	{
		#region Query Logic

		protected override IMetadata Meta
		{
			get { return CableNoFormatDetailMetadata.Meta(); }
		}

		protected override esQueryItem QueryItemFromName(string name)
		{
			// With no cases, every column name, GUID included, yields null.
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
	[XmlType("CableNoFormatDetail")]
	public partial class CableNoFormatDetail : esCableNoFormatDetail
	{
		public CableNoFormatDetail()
		{
		}

		public override esEntity CreateInstance()
		{
			return new CableNoFormatDetail();
		}
	}

	[Serializable]
	[DebuggerDisplay("Count = {Count}")]
	[CollectionDataContract]
	[XmlType("CableNoFormatDetailCollection")]
	public partial class CableNoFormatDetailCollection : esCableNoFormatDetailCollection, IEnumerable<CableNoFormatDetail>
	{
		public CableNoFormatDetailCollection()
		{
		}

		public CableNoFormatDetailCollection(esConnectionElement conn)
		{
			// Copies only conn.Name. A null argument throws NullReferenceException.
			base.es.Connection.Name = conn.Name;
		}
	}

	[DebuggerDisplay("Query = {Parse()}")]
	[Serializable]
	public partial class CableNoFormatDetailQuery : esCableNoFormatDetailQuery
	{
		public CableNoFormatDetailQuery()
		{
		}

		protected override string GetQueryName()
		{
			return "CableNoFormatDetailQuery";
		}
	}

	[Serializable]
	public partial class CableNoFormatDetailMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor

		protected CableNoFormatDetailMetadata()
		{
			this.m_columns = new esColumnMetadataCollection();
			esColumnMetadata col;

			// The single column, GUID at ordinal 0, and the primary key. It is not marked
			// nullable.
			col = new esColumnMetadata("GUID", 0, typeof(System.Guid), esSystemType.Guid);
			col.PropertyName = "GUID"; col.IsInPrimaryKey = true; this.m_columns.Add(col);
		}
		#endregion

		static public CableNoFormatDetailMetadata Meta()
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
			// The indexer throws KeyNotFoundException for a name other than "esDefault". The null
			// branch covers only a stored null delegate.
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
			lock (typeof(CableNoFormatDetailMetadata))
			{
				if(CableNoFormatDetailMetadata.mapDelegates == null)
				{
					CableNoFormatDetailMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}

				if (CableNoFormatDetailMetadata.meta == null)
				{
					// Must be in place before the delegate below is bound to meta.
					CableNoFormatDetailMetadata.meta = new CableNoFormatDetailMetadata();
				}

				MapToMeta mapDelegate = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapDelegate);
				// Populates the provider map while the type is initializing, so later calls find
				// it cached.
				mapDelegate("esDefault");
			}
			return 0;
		}

		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// The map is keyed by "esDefault" regardless of mapName. Only that name reaches this
			// method through the registered delegate.
			if(!base.m_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				// SQL Server uniqueidentifier, matched to System.Guid in the column metadata.
				meta.AddTypeMap("GUID", new esTypeMap("uniqueidentifier", "System.Guid"));

				// Reads and writes go to the same CableNoFormatDetail table.
				meta.Source = "CableNoFormatDetail";
				meta.Destination = "CableNoFormatDetail";

				meta.spInsert = "proc_CableNoFormatDetailInsert";
				meta.spUpdate = "proc_CableNoFormatDetailUpdate";
				meta.spDelete = "proc_CableNoFormatDetailDelete";
				meta.spLoadAll = "proc_CableNoFormatDetailLoadAll";
				meta.spLoadByPrimaryKey = "proc_CableNoFormatDetailLoadByPrimaryKey";

				this.m_providerMetadataMaps["esDefault"] = meta;
			}

			return this.m_providerMetadataMaps["esDefault"];
		}

		#endregion

		private static CableNoFormatDetailMetadata meta;
		protected static Dictionary<string, MapToMeta> mapDelegates;

		/// <summary>
		/// Initialized in declaration order after meta and mapDelegates. The returned 0 is never
		/// read; the call exists for its side effects.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
