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
	[Serializable]
	[DataContract]
	public abstract class esDiscrepancyReport : esEntity
	{
		#region Query Logic

		protected override IMetadata Meta
		{
			get { return DiscrepancyReportMetadata.Meta(); }
		}
		#endregion
	}


	[Serializable]
	public abstract class esDiscrepancyReportCollection : esEntityCollection<DiscrepancyReport>
	{
		#region Query Logic

		protected override IMetadata Meta
		{
			get { return DiscrepancyReportMetadata.Meta(); }
		}

		protected override string GetCollectionName()
		{
			return "DiscrepancyReportCollection";
		}

		[Browsable(false)]
		public DiscrepancyReportQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new DiscrepancyReportQuery();
					this.InitQuery(this.query);
				}

				return query;
			}
		}

		protected override esDynamicQuery GetDynamicQuery()
		{
			// GetDynamicQuery and Query share the same lazily made instance, wired once by
			// InitQuery.
			if (this.query == null)
			{
				this.query = new DiscrepancyReportQuery();
				this.InitQuery(query);
			}
			return this.query;
		}

		protected void InitQuery(DiscrepancyReportQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			// When lazy loading is disabled in configuration, this query loads eagerly.
			if (!esConfigSettings.EnableLazyLoading) query.es2.Lazy = false;

			// Keeps a connection set on the query beforehand; otherwise the collection's
			// connection is used.
			if (!query.es2.HasConnection)
				query.es2.Connection = this.Connection;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery((DiscrepancyReportQuery)query);
		}

		private DiscrepancyReportQuery query;
		#endregion
	}


	[Serializable]
	public abstract class esDiscrepancyReportQuery : esDynamicQuerySerializable
	{
		#region Query Logic

		protected override IMetadata Meta
		{
			get { return DiscrepancyReportMetadata.Meta(); }
		}

		protected override esQueryItem QueryItemFromName(string name)
		{
			// No name maps to a query item; every lookup gets null.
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
	[XmlType("DiscrepancyReport")]
	public partial class DiscrepancyReport : esDiscrepancyReport
	{
		public DiscrepancyReport()
		{
		}

		public override esEntity CreateInstance()
		{
			return new DiscrepancyReport();
		}
	}

	[Serializable]
	[DebuggerDisplay("Count = {Count}")]
	[CollectionDataContract]
	[XmlType("DiscrepancyReportCollection")]
	public partial class DiscrepancyReportCollection : esDiscrepancyReportCollection, IEnumerable<DiscrepancyReport>
	{
		public DiscrepancyReportCollection()
		{
		}

		public DiscrepancyReportCollection(esConnectionElement conn)
		{
			// Only the connection name is taken from conn; a null conn throws
			// NullReferenceException.
			base.es.Connection.Name = conn.Name;
		}
	}

	[DebuggerDisplay("Query = {Parse()}")]
	[Serializable]
	public partial class DiscrepancyReportQuery : esDiscrepancyReportQuery
	{
		public DiscrepancyReportQuery()
		{
		}

		protected override string GetQueryName()
		{
			return "DiscrepancyReportQuery";
		}
	}

	[Serializable]
	public partial class DiscrepancyReportMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor

		protected DiscrepancyReportMetadata()
		{
			this.m_columns = new esColumnMetadataCollection();
			esColumnMetadata col;

			// A single Guid column, GUID, makes up the primary key.
			col = new esColumnMetadata("GUID", 0, typeof(System.Guid), esSystemType.Guid);
			col.PropertyName = "GUID"; col.IsInPrimaryKey = true; this.m_columns.Add(col);
		}
		#endregion

		static public DiscrepancyReportMetadata Meta()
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
			// An unknown mapName throws here rather than yielding null; only esDefault is
			// registered.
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
			lock (typeof(DiscrepancyReportMetadata))
			{
				if(DiscrepancyReportMetadata.mapDelegates == null)
				{
					DiscrepancyReportMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}

				if (DiscrepancyReportMetadata.meta == null)
				{
					DiscrepancyReportMetadata.meta = new DiscrepancyReportMetadata();
				}

				MapToMeta mapDelegate = new MapToMeta(meta.esDefault);
				// Add throws ArgumentException on a repeated key, which is why registration
				// happens only from the static initializer.
				mapDelegates.Add("esDefault", mapDelegate);
				// Builds the esDefault map now so that the first GetProviderMetadata finds it
				// cached.
				mapDelegate("esDefault");
			}
			return 0;
		}

		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// Whatever mapName is passed, the map is stored and returned under esDefault.
			if(!base.m_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				meta.AddTypeMap("GUID", new esTypeMap("uniqueidentifier", "System.Guid"));

				meta.Source = "DiscrepancyReport";
				meta.Destination = "DiscrepancyReport";

				meta.spInsert = "proc_DiscrepancyReportInsert";
				meta.spUpdate = "proc_DiscrepancyReportUpdate";
				meta.spDelete = "proc_DiscrepancyReportDelete";
				meta.spLoadAll = "proc_DiscrepancyReportLoadAll";
				meta.spLoadByPrimaryKey = "proc_DiscrepancyReportLoadByPrimaryKey";

				this.m_providerMetadataMaps["esDefault"] = meta;
			}

			return this.m_providerMetadataMaps["esDefault"];
		}

		#endregion

		private static DiscrepancyReportMetadata meta;
		protected static Dictionary<string, MapToMeta> mapDelegates;

		/// <summary>
		/// Runs once, when the type is first initialized. Static initializers go in textual order,
		/// so keep this below meta and mapDelegates, and give neither an initializer after it.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
