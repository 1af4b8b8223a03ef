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
	// The report records of projects: the projects of a sheet, kept as XML.

	[Serializable]
	[DataContract]
	public abstract class esProjectsReport : esEntity
	{
		#region LoadByPrimaryKey

		/// <summary>
		/// Loads through a dynamic query rather than the stored procedure. The result is that of
		/// Load, true when a row matched.
		/// </summary>
		public virtual bool LoadByPrimaryKey(int iD)
		{
			return LoadByPrimaryKeyDynamic(iD);
		}

		private bool LoadByPrimaryKeyDynamic(int iD)
		{
			// A new query each time, so a filter from an earlier load never carries over.
			ProjectsReportQuery query = new ProjectsReportQuery();
			query.Where(query.ID == iD);
			return Load(query);
		}

		#endregion

		#region Properties

		[DataMember(EmitDefaultValue = false)]
		public virtual string SheetProjectCollectionXML
		{
			get { return base.GetSystemString(ProjectsReportMetadata.ColumnNames.SheetProjectCollectionXML); }
			set { if (base.SetSystemString(ProjectsReportMetadata.ColumnNames.SheetProjectCollectionXML, value)) this.OnPropertyChanged(ProjectsReportMetadata.PropertyNames.SheetProjectCollectionXML); }
		}

		#endregion

		#region Query Logic

		protected override IMetadata Meta
		{
			get { return ProjectsReportMetadata.Meta(); }
		}

		[IgnoreDataMember]
		private ProjectsReportQuery query;

		public ProjectsReportQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ProjectsReportQuery();
					this.InitQuery(query);
				}

				return query;
			}
		}

		public bool Load(ProjectsReportQuery query)
		{
			// The given query replaces any stored one before it is set up, so Query below returns
			// this same object.
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}

		protected void InitQuery(ProjectsReportQuery query)
		{
			// Hooks the load callback so the loaded row fills this entity.
			query.OnLoadDelegate = this.OnQueryLoaded;
			// Lazy loading is switched off on the query only when configuration disables it.
			if (!esConfigSettings.EnableLazyLoading) query.es2.Lazy = false;

			// A connection already on the query is kept; the entity's connection is used only when
			// none is set.
			if (!query.es2.HasConnection)
				query.es2.Connection = this.Connection;
		}
		#endregion
	}


	[Serializable]
	public abstract class esProjectsReportQuery : esDynamicQuerySerializable
	{
		#region Query Logic

		protected override IMetadata Meta
		{
			get { return ProjectsReportMetadata.Meta(); }
		}

		/// <summary>
		/// Only "ID" resolves to a query item; the XML column gives null.
		/// </summary>
		protected override esQueryItem QueryItemFromName(string name)
		{
			switch (name)
			{
				case "ID": return this.ID;
				default: return null;
			}
		}

		public esQueryItem ID { get { return new esQueryItem(this, ProjectsReportMetadata.ColumnNames.ID, esSystemType.Int32); } }

		#endregion
	}


	[Serializable]
	[DebuggerDisplay("Data = {Debug}")]
	[DataContract]
	[XmlType("ProjectsReport")]
	public partial class ProjectsReport : esProjectsReport
	{
		public ProjectsReport()
		{
			this.es.Connection.Name = ProjectConnection.Name;
		}

		public override esEntity CreateInstance()
		{
			return new ProjectsReport();
		}
	}

	[DebuggerDisplay("Query = {Parse()}")]
	[Serializable]
	public partial class ProjectsReportQuery : esProjectsReportQuery
	{
		public ProjectsReportQuery()
		{
			// With no project connection name, the query keeps its default connection.
			if (ProjectConnection.Name != null) this.es2.Connection.Name = ProjectConnection.Name;
		}

		protected override string GetQueryName()
		{
			return "ProjectsReportQuery";
		}
	}

	[Serializable]
	public partial class ProjectsReportMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor

		protected ProjectsReportMetadata()
		{
			this.m_columns = new esColumnMetadataCollection();
			esColumnMetadata col;

			col = new esColumnMetadata("ID", 0, typeof(System.Int32), esSystemType.Int32);
			// ID is the only primary key column. SheetProjectCollectionXML may be null and is held
			// as ntext.
			col.PropertyName = "ID"; col.IsInPrimaryKey = true; col.NumericPrecision = 10; this.m_columns.Add(col);
			col = new esColumnMetadata("SheetProjectCollectionXML", 1, typeof(System.String), esSystemType.String);
			col.PropertyName = "SheetProjectCollectionXML"; col.IsNullable = true; this.m_columns.Add(col);
		}
		#endregion

		static public ProjectsReportMetadata Meta()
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
			public const string SheetProjectCollectionXML = "SheetProjectCollectionXML";
		}
		#endregion

		#region PropertyNames

		public class PropertyNames
		{
			public const string ID = "ID";
			public const string SheetProjectCollectionXML = "SheetProjectCollectionXML";
		}
		#endregion

		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// The dictionary indexer throws for an unregistered name; null comes back only for a
			// registered null delegate.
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
			lock (typeof(ProjectsReportMetadata))
			{
				if(ProjectsReportMetadata.mapDelegates == null)
				{
					ProjectsReportMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}

				if (ProjectsReportMetadata.meta == null)
				{
					ProjectsReportMetadata.meta = new ProjectsReportMetadata();
				}

				// A second Add of "esDefault" would throw, so this must run only once.
				MapToMeta mapDelegate = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapDelegate);
				// Called here so the provider map is built before the first query.
				mapDelegate("esDefault");
			}
			return 0;
		}

		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!base.m_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				meta.AddTypeMap("ID", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("SheetProjectCollectionXML", new esTypeMap("ntext", "System.String"));

				meta.Source = "ProjectsReport";
				meta.Destination = "ProjectsReport";

				meta.spInsert = "proc_ProjectsReportInsert";
				meta.spUpdate = "proc_ProjectsReportUpdate";
				meta.spDelete = "proc_ProjectsReportDelete";
				meta.spLoadAll = "proc_ProjectsReportLoadAll";
				meta.spLoadByPrimaryKey = "proc_ProjectsReportLoadByPrimaryKey";

				this.m_providerMetadataMaps["esDefault"] = meta;
			}

			return this.m_providerMetadataMaps["esDefault"];
		}

		#endregion

		private static ProjectsReportMetadata meta;
		protected static Dictionary<string, MapToMeta> mapDelegates;

		/// <summary>
		/// Runs during type initialization and fills meta before Meta() can return it. The 0 only
		/// carries the call.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
