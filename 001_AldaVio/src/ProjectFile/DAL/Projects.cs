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
	// The projects whose report selections a take-off can take its columns from: the report record each points at (Selection) and the chosen columns it keeps.

	[Serializable]
	[DataContract]
	public abstract class esProjects : esEntity
	{
		#region Properties

		[DataMember(EmitDefaultValue = false)]
		public virtual int? ID
		{
			get { return base.GetSystemInt32(ProjectsMetadata.ColumnNames.ID); }
			set { if (base.SetSystemInt32(ProjectsMetadata.ColumnNames.ID, value)) this.OnPropertyChanged(ProjectsMetadata.PropertyNames.ID); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual int? Selection
		{
			get { return base.GetSystemInt32(ProjectsMetadata.ColumnNames.Selection); }
			set { if (base.SetSystemInt32(ProjectsMetadata.ColumnNames.Selection, value)) this.OnPropertyChanged(ProjectsMetadata.PropertyNames.Selection); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual string SelectionCollectionXML
		{
			get { return base.GetSystemString(ProjectsMetadata.ColumnNames.SelectionCollectionXML); }
			set { if (base.SetSystemString(ProjectsMetadata.ColumnNames.SelectionCollectionXML, value)) this.OnPropertyChanged(ProjectsMetadata.PropertyNames.SelectionCollectionXML); }
		}

		#endregion

		#region Hierarchical

		/// <summary>
		/// Kept out of the data contract, so a deserialized project starts with no cached report
		/// and reads it again on first access.
		/// </summary>
		[IgnoreDataMember]
		private ProjectsReport selectionProjectsReport;

		/// <summary>The report record that the project's Selection points at; null when it points at none.</summary>
		[XmlIgnore]
		public ProjectsReport SelectionProjectsReport
		{
			get
			{
				// Reads at most once. After a successful load the cached report is returned as is,
				// even if Selection changes later. A null Selection never touches the database.
				if (this.selectionProjectsReport == null && this.Selection != null)
				{
					ProjectsReport report = new ProjectsReport();
					// Takes this entity's connection name so the report is read from the same
					// project database as the project row.
					report.es.Connection.Name = this.es.Connection.Name;
					// When no report row has that ID the field stays null, so the next access
					// queries again.
					if (report.LoadByPrimaryKey(this.Selection.Value))
						this.selectionProjectsReport = report;
				}
				return this.selectionProjectsReport;
			}
		}

		#endregion

		#region Query Logic

		protected override IMetadata Meta
		{
			get { return ProjectsMetadata.Meta(); }
		}
		#endregion
	}


	[Serializable]
	public abstract class esProjectsCollection : esEntityCollection<Projects>
	{
		#region Query Logic

		protected override IMetadata Meta
		{
			get { return ProjectsMetadata.Meta(); }
		}

		protected override string GetCollectionName()
		{
			return "ProjectsCollection";
		}

		[Browsable(false)]
		public ProjectsQuery Query
		{
			get
			{
				// Built on first use and then kept, so later loads through this collection reuse
				// one query object.
				if (this.query == null)
				{
					this.query = new ProjectsQuery();
					this.InitQuery(this.query);
				}

				return query;
			}
		}

		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ProjectsQuery();
				this.InitQuery(query);
			}
			return this.query;
		}

		protected void InitQuery(ProjectsQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			// Lazy loading is switched off on the query only when configuration disables it;
			// otherwise the query keeps its own setting.
			if (!esConfigSettings.EnableLazyLoading) query.es2.Lazy = false;

			// A connection already set on the query wins; the collection's connection is only the
			// fallback.
			if (!query.es2.HasConnection)
				query.es2.Connection = this.Connection;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery((ProjectsQuery)query);
		}

		private ProjectsQuery query;
		#endregion
	}


	[Serializable]
	public abstract class esProjectsQuery : esDynamicQuerySerializable
	{
		#region Query Logic

		protected override IMetadata Meta
		{
			get { return ProjectsMetadata.Meta(); }
		}

		/// <summary>
		/// Only "ID" resolves to a query item; any other name, Selection included, gives null.
		/// </summary>
		protected override esQueryItem QueryItemFromName(string name)
		{
			switch (name)
			{
				case "ID": return this.ID;
				default: return null;
			}
		}

		public esQueryItem ID { get { return new esQueryItem(this, ProjectsMetadata.ColumnNames.ID, esSystemType.Int32); } }

		#endregion
	}


	[Serializable]
	[DebuggerDisplay("Data = {Debug}")]
	[DataContract]
	[XmlType("Projects")]
	public partial class Projects : esProjects
	{
		public Projects()
		{
			this.es.Connection.Name = ProjectConnection.Name;
		}

		public override esEntity CreateInstance()
		{
			return new Projects();
		}
	}

	[Serializable]
	[DebuggerDisplay("Count = {Count}")]
	[CollectionDataContract]
	[XmlType("ProjectsCollection")]
	public partial class ProjectsCollection : esProjectsCollection, IEnumerable<Projects>
	{
		public ProjectsCollection()
		{
			this.es.Connection.Name = ProjectConnection.Name;
		}
	}

	[DebuggerDisplay("Query = {Parse()}")]
	[Serializable]
	public partial class ProjectsQuery : esProjectsQuery
	{
		public ProjectsQuery()
		{
			// With no project connection name, the query keeps its default connection.
			if (ProjectConnection.Name != null) this.es2.Connection.Name = ProjectConnection.Name;
		}

		protected override string GetQueryName()
		{
			return "ProjectsQuery";
		}
	}

	[Serializable]
	public partial class ProjectsMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor

		protected ProjectsMetadata()
		{
			this.m_columns = new esColumnMetadataCollection();
			esColumnMetadata col;

			col = new esColumnMetadata("ID", 0, typeof(System.Int32), esSystemType.Int32);
			// ID is the only primary key column. Selection and the XML text may both be null.
			col.PropertyName = "ID"; col.IsInPrimaryKey = true; col.NumericPrecision = 10; this.m_columns.Add(col);
			col = new esColumnMetadata("Selection", 1, typeof(System.Int32), esSystemType.Int32);
			col.PropertyName = "Selection"; col.IsNullable = true; col.NumericPrecision = 10; this.m_columns.Add(col);
			col = new esColumnMetadata("SelectionCollectionXML", 2, typeof(System.String), esSystemType.String);
			col.PropertyName = "SelectionCollectionXML"; col.IsNullable = true; this.m_columns.Add(col);
		}
		#endregion

		static public ProjectsMetadata Meta()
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
			public const string Selection = "Selection";
			public const string SelectionCollectionXML = "SelectionCollectionXML";
		}
		#endregion

		#region PropertyNames

		public class PropertyNames
		{
			public const string ID = "ID";
			public const string Selection = "Selection";
			public const string SelectionCollectionXML = "SelectionCollectionXML";
		}
		#endregion

		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// The dictionary indexer throws for a name that was never registered. Null comes back
			// only when a registered delegate is itself null.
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
			lock (typeof(ProjectsMetadata))
			{
				if(ProjectsMetadata.mapDelegates == null)
				{
					ProjectsMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}

				if (ProjectsMetadata.meta == null)
				{
					ProjectsMetadata.meta = new ProjectsMetadata();
				}

				// A second Add of "esDefault" would throw, so this must run just once; the static
				// initializer below ensures that.
				MapToMeta mapDelegate = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapDelegate);
				// Invoked once here so the provider map exists before any query asks for it.
				mapDelegate("esDefault");
			}
			return 0;
		}

		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// Built on the first call and cached under "esDefault", so later calls return the same
			// map.
			if(!base.m_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				meta.AddTypeMap("ID", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Selection", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("SelectionCollectionXML", new esTypeMap("ntext", "System.String"));

				meta.Source = "Projects";
				meta.Destination = "Projects";

				meta.spInsert = "proc_ProjectsInsert";
				meta.spUpdate = "proc_ProjectsUpdate";
				meta.spDelete = "proc_ProjectsDelete";
				meta.spLoadAll = "proc_ProjectsLoadAll";
				meta.spLoadByPrimaryKey = "proc_ProjectsLoadByPrimaryKey";

				this.m_providerMetadataMaps["esDefault"] = meta;
			}

			return this.m_providerMetadataMaps["esDefault"];
		}

		#endregion

		private static ProjectsMetadata meta;
		protected static Dictionary<string, MapToMeta> mapDelegates;

		/// <summary>
		/// Runs during type initialization and fills meta and mapDelegates before Meta() can hand
		/// them out. The 0 it returns only carries the call.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
