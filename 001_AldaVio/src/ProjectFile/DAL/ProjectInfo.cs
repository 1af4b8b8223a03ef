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
	/// Entity for one row of the ProjectInfo table; each property reads and writes the column of
	/// the same name.
	/// </summary>
	[Serializable]
	[DataContract]
	public abstract class esProjectInfo : esEntity
	{
		#region Properties

		[DataMember(EmitDefaultValue = false)]
		public virtual Guid? GUID
		{
			get { return base.GetSystemGuid(ProjectInfoMetadata.ColumnNames.GUID); }
			// PropertyChanged is raised only when the set call reports a change, so assigning the
			// current value again notifies nobody.
			set { if (base.SetSystemGuid(ProjectInfoMetadata.ColumnNames.GUID, value)) this.OnPropertyChanged(ProjectInfoMetadata.PropertyNames.GUID); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual string FileName
		{
			get { return base.GetSystemString(ProjectInfoMetadata.ColumnNames.FileName); }
			set { if (base.SetSystemString(ProjectInfoMetadata.ColumnNames.FileName, value)) this.OnPropertyChanged(ProjectInfoMetadata.PropertyNames.FileName); }
		}

		public virtual string ProjectTitle
		{
			get { return base.GetSystemString(ProjectInfoMetadata.ColumnNames.ProjectTitle); }
			set { if (base.SetSystemString(ProjectInfoMetadata.ColumnNames.ProjectTitle, value)) this.OnPropertyChanged(ProjectInfoMetadata.PropertyNames.ProjectTitle); }
		}

		public virtual string ProjectCode
		{
			get { return base.GetSystemString(ProjectInfoMetadata.ColumnNames.ProjectCode); }
			set { if (base.SetSystemString(ProjectInfoMetadata.ColumnNames.ProjectCode, value)) this.OnPropertyChanged(ProjectInfoMetadata.PropertyNames.ProjectCode); }
		}

		#endregion

		#region Query Logic

		protected override IMetadata Meta
		{
			get { return ProjectInfoMetadata.Meta(); }
		}
		#endregion
	}


	/// <summary>
	/// Collection of ProjectInfo rows; its query is created once and reused for every load.
	/// </summary>
	[Serializable]
	public abstract class esProjectInfoCollection : esEntityCollection<ProjectInfo>
	{
		#region Query Logic

		protected override IMetadata Meta
		{
			get { return ProjectInfoMetadata.Meta(); }
		}

		protected override string GetCollectionName()
		{
			return "ProjectInfoCollection";
		}

		[Browsable(false)]
		public ProjectInfoQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ProjectInfoQuery();
					this.InitQuery(this.query);
				}

				return query;
			}
		}

		/// <summary>
		/// Returns the same instance as Query, so conditions set through Query are the ones this
		/// load runs.
		/// </summary>
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ProjectInfoQuery();
				this.InitQuery(query);
			}
			return this.query;
		}

		/// <summary>
		/// A query that already has a connection keeps it; otherwise it takes the collection's, so
		/// both read the same database.
		/// </summary>
		protected void InitQuery(ProjectInfoQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			if (!esConfigSettings.EnableLazyLoading) query.es2.Lazy = false;

			if (!query.es2.HasConnection)
				query.es2.Connection = this.Connection;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery((ProjectInfoQuery)query);
		}

		private ProjectInfoQuery query;
		#endregion
	}


	[Serializable]
	public abstract class esProjectInfoQuery : esDynamicQuerySerializable
	{
		#region Query Logic

		protected override IMetadata Meta
		{
			get { return ProjectInfoMetadata.Meta(); }
		}

		/// <summary>
		/// No names are mapped, so every lookup by name yields null.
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
	[XmlType("ProjectInfo")]
	public partial class ProjectInfo : esProjectInfo
	{
		public ProjectInfo()
		{
		}

		public override esEntity CreateInstance()
		{
			return new ProjectInfo();
		}
	}

	[Serializable]
	[DebuggerDisplay("Count = {Count}")]
	[CollectionDataContract]
	[XmlType("ProjectInfoCollection")]
	public partial class ProjectInfoCollection : esProjectInfoCollection, IEnumerable<ProjectInfo>
	{
		public ProjectInfoCollection()
		{
		}

		public ProjectInfoCollection(esConnectionElement conn)
		{
			// Only the connection name is taken from the element.
			base.es.Connection.Name = conn.Name;
		}
	}

	[DebuggerDisplay("Query = {Parse()}")]
	[Serializable]
	public partial class ProjectInfoQuery : esProjectInfoQuery
	{
		public ProjectInfoQuery()
		{
		}

		protected override string GetQueryName()
		{
			return "ProjectInfoQuery";
		}
	}

	[Serializable]
	public partial class ProjectInfoMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor

		/// <summary>
		/// Ordinals 0 to 3 follow the order of the Add calls. GUID alone forms the primary key, and
		/// each text column holds up to 255 characters or null.
		/// </summary>
		protected ProjectInfoMetadata()
		{
			this.m_columns = new esColumnMetadataCollection();
			esColumnMetadata col;

			col = new esColumnMetadata("GUID", 0, typeof(System.Guid), esSystemType.Guid);
			col.PropertyName = "GUID"; col.IsInPrimaryKey = true; this.m_columns.Add(col);
			col = new esColumnMetadata("FileName", 1, typeof(System.String), esSystemType.String);
			col.PropertyName = "FileName"; col.IsNullable = true; col.CharacterMaxLength = 255; this.m_columns.Add(col);
			col = new esColumnMetadata("ProjectTitle", 2, typeof(System.String), esSystemType.String);
			col.PropertyName = "ProjectTitle"; col.IsNullable = true; col.CharacterMaxLength = 255; this.m_columns.Add(col);
			col = new esColumnMetadata("ProjectCode", 3, typeof(System.String), esSystemType.String);
			col.PropertyName = "ProjectCode"; col.IsNullable = true; col.CharacterMaxLength = 255; this.m_columns.Add(col);
		}
		#endregion

		static public ProjectInfoMetadata Meta()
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
			public const string FileName = "FileName";
			public const string ProjectTitle = "ProjectTitle";
			public const string ProjectCode = "ProjectCode";
		}
		#endregion

		#region PropertyNames

		public class PropertyNames
		{
			public const string GUID = "GUID";
			public const string FileName = "FileName";
			public const string ProjectTitle = "ProjectTitle";
			public const string ProjectCode = "ProjectCode";
		}
		#endregion

		/// <summary>
		/// The dictionary indexer throws for a map name that was never registered, so null comes
		/// back only for a registered null delegate.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			MapToMeta mapDelegate = mapDelegates[mapName];

			if (mapDelegate != null)
				return mapDelegate(mapName);
			else
				return null;
		}

		#region MAP esDefault

		/// <summary>
		/// Runs from the initializer of _esDefault, so Meta() returns a built instance and the
		/// esDefault map exists before first use. A second run would throw from Add on the
		/// duplicate key.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ProjectInfoMetadata))
			{
				if(ProjectInfoMetadata.mapDelegates == null)
				{
					ProjectInfoMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}

				if (ProjectInfoMetadata.meta == null)
				{
					ProjectInfoMetadata.meta = new ProjectInfoMetadata();
				}

				MapToMeta mapDelegate = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapDelegate);
				// Calling the delegate once builds and caches the esDefault map now rather than on
				// the first query.
				mapDelegate("esDefault");
			}
			return 0;
		}

		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!base.m_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				// Names here must match ColumnNames; the first string is the database type, the
				// second the .NET type.
				meta.AddTypeMap("GUID", new esTypeMap("uniqueidentifier", "System.Guid"));
				meta.AddTypeMap("FileName", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("ProjectTitle", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("ProjectCode", new esTypeMap("nvarchar", "System.String"));

				meta.Source = "ProjectInfo";
				meta.Destination = "ProjectInfo";

				// Stored procedure names for each operation on this table, which must exist under
				// these names in the database.
				meta.spInsert = "proc_ProjectInfoInsert";
				meta.spUpdate = "proc_ProjectInfoUpdate";
				meta.spDelete = "proc_ProjectInfoDelete";
				meta.spLoadAll = "proc_ProjectInfoLoadAll";
				meta.spLoadByPrimaryKey = "proc_ProjectInfoLoadByPrimaryKey";

				this.m_providerMetadataMaps["esDefault"] = meta;
			}

			return this.m_providerMetadataMaps["esDefault"];
		}

		#endregion

		private static ProjectInfoMetadata meta;
		protected static Dictionary<string, MapToMeta> mapDelegates;

		/// <summary>
		/// Must stay the last static initializer: one written after it would run later and
		/// overwrite what registration set up.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
