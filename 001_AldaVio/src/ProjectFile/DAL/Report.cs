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
	// The project's report settings: one value (kept as bytes) for each report and property name.

	[Serializable]
	[DataContract]
	public abstract class esReport : esEntity
	{
		#region Properties

		/// <summary>
		/// Raw bytes, stored as image and nullable. Reading the bytes as a typed value is left to
		/// the caller.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		public virtual byte[] ReportPropertyValue
		{
			get { return base.GetSystemByteArray(ReportMetadata.ColumnNames.ReportPropertyValue); }
			set { if (base.SetSystemByteArray(ReportMetadata.ColumnNames.ReportPropertyValue, value)) this.OnPropertyChanged(ReportMetadata.PropertyNames.ReportPropertyValue); }
		}

		#endregion

		#region Query Logic

		protected override IMetadata Meta
		{
			get { return ReportMetadata.Meta(); }
		}
		#endregion
	}


	[Serializable]
	public abstract class esReportCollection : esEntityCollection<Report>
	{
		#region Query Logic

		protected override IMetadata Meta
		{
			get { return ReportMetadata.Meta(); }
		}

		protected override string GetCollectionName()
		{
			return "ReportCollection";
		}

		[Browsable(false)]
		public ReportQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ReportQuery();
					this.InitQuery(this.query);
				}

				return query;
			}
		}

		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ReportQuery();
				this.InitQuery(query);
			}
			return this.query;
		}

		protected void InitQuery(ReportQuery query)
		{
			// Hooks the load callback so loaded rows fill this collection.
			query.OnLoadDelegate = this.OnQueryLoaded;
			// Lazy loading is switched off only when configuration disables it.
			if (!esConfigSettings.EnableLazyLoading) query.es2.Lazy = false;

			// A connection already on the query is kept; the collection's connection is only the
			// fallback.
			if (!query.es2.HasConnection)
				query.es2.Connection = this.Connection;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery((ReportQuery)query);
		}

		private ReportQuery query;
		#endregion
	}


	[Serializable]
	public abstract class esReportQuery : esDynamicQuerySerializable
	{
		#region Query Logic

		protected override IMetadata Meta
		{
			get { return ReportMetadata.Meta(); }
		}

		/// <summary>
		/// Both key columns resolve by name. The value column gives null, so it cannot be looked up
		/// this way.
		/// </summary>
		protected override esQueryItem QueryItemFromName(string name)
		{
			switch (name)
			{
				case "ReportName": return this.ReportName;
				case "PropertyName": return this.PropertyName;
				default: return null;
			}
		}

		/// <summary>
		/// These query items are how callers filter on the key columns, because esReport has no
		/// typed properties for them.
		/// </summary>
		public esQueryItem ReportName { get { return new esQueryItem(this, ReportMetadata.ColumnNames.ReportName, esSystemType.String); } }
		public esQueryItem PropertyName { get { return new esQueryItem(this, ReportMetadata.ColumnNames.PropertyName, esSystemType.String); } }

		#endregion
	}


	[Serializable]
	[DebuggerDisplay("Data = {Debug}")]
	[DataContract]
	[XmlType("Report")]
	public partial class Report : esReport
	{
		public Report()
		{
			// Every entity, collection and query of this table uses the project connection name.
			this.es.Connection.Name = ProjectConnection.Name;
		}

		public override esEntity CreateInstance()
		{
			return new Report();
		}
	}

	[Serializable]
	[DebuggerDisplay("Count = {Count}")]
	[CollectionDataContract]
	[XmlType("ReportCollection")]
	public partial class ReportCollection : esReportCollection, IEnumerable<Report>
	{
		public ReportCollection()
		{
			this.es.Connection.Name = ProjectConnection.Name;
		}
	}

	[DebuggerDisplay("Query = {Parse()}")]
	[Serializable]
	public partial class ReportQuery : esReportQuery
	{
		public ReportQuery()
		{
			if (ProjectConnection.Name != null) this.es2.Connection.Name = ProjectConnection.Name;
		}

		protected override string GetQueryName()
		{
			return "ReportQuery";
		}
	}

	[Serializable]
	public partial class ReportMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor

		protected ReportMetadata()
		{
			this.m_columns = new esColumnMetadataCollection();
			esColumnMetadata col;

			col = new esColumnMetadata("ReportName", 0, typeof(System.String), esSystemType.String);
			// The key is the pair ReportName and PropertyName, each at most 255 characters. So one
			// report keeps one row per property; for example, three properties of one report are
			// three rows, and a repeated pair is a key clash.
			col.PropertyName = "ReportName"; col.IsInPrimaryKey = true; col.CharacterMaxLength = 255; this.m_columns.Add(col);
			col = new esColumnMetadata("PropertyName", 1, typeof(System.String), esSystemType.String);
			col.PropertyName = "PropertyName"; col.IsInPrimaryKey = true; col.CharacterMaxLength = 255; this.m_columns.Add(col);
			col = new esColumnMetadata("ReportPropertyValue", 2, typeof(System.Byte[]), esSystemType.ByteArray);
			// The value may be null, so a property can exist with no stored bytes.
			col.PropertyName = "ReportPropertyValue"; col.IsNullable = true; this.m_columns.Add(col);
		}
		#endregion

		static public ReportMetadata Meta()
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
			public const string ReportName = "ReportName";
			public const string PropertyName = "PropertyName";
			public const string ReportPropertyValue = "ReportPropertyValue";
		}
		#endregion

		#region PropertyNames

		public class PropertyNames
		{
			public const string ReportName = "ReportName";
			public const string PropertyName = "PropertyName";
			public const string ReportPropertyValue = "ReportPropertyValue";
		}
		#endregion

		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// The indexer throws for a name never registered; null comes back only when a
			// registered delegate is null.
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
			lock (typeof(ReportMetadata))
			{
				if(ReportMetadata.mapDelegates == null)
				{
					ReportMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}

				if (ReportMetadata.meta == null)
				{
					ReportMetadata.meta = new ReportMetadata();
				}

				// A second Add of "esDefault" would throw, so this must run just once.
				MapToMeta mapDelegate = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapDelegate);
				// Called once here so the provider map exists before any query needs it.
				mapDelegate("esDefault");
			}
			return 0;
		}

		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// Built on the first call and cached under "esDefault"; later calls return the same
			// map.
			if(!base.m_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				meta.AddTypeMap("ReportName", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("PropertyName", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("ReportPropertyValue", new esTypeMap("image", "System.Byte[]"));

				meta.Source = "Report";
				meta.Destination = "Report";

				meta.spInsert = "proc_ReportInsert";
				meta.spUpdate = "proc_ReportUpdate";
				meta.spDelete = "proc_ReportDelete";
				meta.spLoadAll = "proc_ReportLoadAll";
				meta.spLoadByPrimaryKey = "proc_ReportLoadByPrimaryKey";

				this.m_providerMetadataMaps["esDefault"] = meta;
			}

			return this.m_providerMetadataMaps["esDefault"];
		}

		#endregion

		private static ReportMetadata meta;
		protected static Dictionary<string, MapToMeta> mapDelegates;

		/// <summary>
		/// Runs during type initialization and fills meta and mapDelegates before Meta() can return
		/// them. The 0 only carries the call.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
