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
	public abstract class esProjectRevisions : esEntity
	{
		#region LoadByPrimaryKey

		public virtual bool LoadByPrimaryKey(Guid gUID)
		{
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(gUID);
			else
				return LoadByPrimaryKeyStoredProcedure(gUID);
		}

		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, Guid gUID)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(gUID);
			else
				return LoadByPrimaryKeyStoredProcedure(gUID);
		}

		private bool LoadByPrimaryKeyDynamic(Guid gUID)
		{
			ProjectRevisionsQuery query = new ProjectRevisionsQuery();
			query.Where(query.GUID == gUID);
			return Load(query);
		}

		private bool LoadByPrimaryKeyStoredProcedure(Guid gUID)
		{
			esParameters parms = new esParameters();
			parms.Add("GUID", gUID);
			return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}

		#endregion

		#region Properties

		[DataMember(EmitDefaultValue = false)]
		public virtual Guid? GUID
		{
			get { return base.GetSystemGuid(ProjectRevisionsMetadata.ColumnNames.GUID); }
			set { if (base.SetSystemGuid(ProjectRevisionsMetadata.ColumnNames.GUID, value)) this.OnPropertyChanged(ProjectRevisionsMetadata.PropertyNames.GUID); }
		}

		#endregion

		#region Query Logic

		protected override IMetadata Meta
		{
			get { return ProjectRevisionsMetadata.Meta(); }
		}

		[IgnoreDataMember]
		private ProjectRevisionsQuery query;

		public ProjectRevisionsQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ProjectRevisionsQuery();
					this.InitQuery(query);
				}

				return query;
			}
		}

		public bool Load(ProjectRevisionsQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}

		protected void InitQuery(ProjectRevisionsQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			if (!esConfigSettings.EnableLazyLoading) query.es2.Lazy = false;

			if (!this.Query.es2.HasConnection)
				this.Query.es2.Connection = this.Connection;
		}
		#endregion
	}


	[Serializable]
	public abstract class esProjectRevisionsCollection : esEntityCollection<ProjectRevisions>
	{
		#region Query Logic

		protected override IMetadata Meta
		{
			get { return ProjectRevisionsMetadata.Meta(); }
		}

		protected override string GetCollectionName()
		{
			return "ProjectRevisionsCollection";
		}

		[Browsable(false)]
		public ProjectRevisionsQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ProjectRevisionsQuery();
					this.InitQuery(this.query);
				}

				return query;
			}
		}

		public bool Load(ProjectRevisionsQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}

		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ProjectRevisionsQuery();
				this.InitQuery(query);
			}
			return this.query;
		}

		protected void InitQuery(ProjectRevisionsQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			if (!esConfigSettings.EnableLazyLoading) query.es2.Lazy = false;

			if (!this.Query.es2.HasConnection)
				this.Query.es2.Connection = this.Connection;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery((ProjectRevisionsQuery)query);
		}

		private ProjectRevisionsQuery query;
		#endregion
	}


	[Serializable]
	public abstract class esProjectRevisionsQuery : esDynamicQuerySerializable
	{
		#region Query Logic

		protected override IMetadata Meta
		{
			get { return ProjectRevisionsMetadata.Meta(); }
		}

		protected override esQueryItem QueryItemFromName(string name)
		{
			switch (name)
			{
				case "GUID": return this.GUID;
				default: return null;
			}
		}

		public esQueryItem GUID { get { return new esQueryItem(this, ProjectRevisionsMetadata.ColumnNames.GUID, esSystemType.Guid); } }

		#endregion
	}


	[Serializable]
	[DebuggerDisplay("Data = {Debug}")]
	[DataContract]
	[XmlType("ProjectRevisions")]
	public partial class ProjectRevisions : esProjectRevisions
	{
		public ProjectRevisions()
		{
		}

		[DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
		protected override esEntityDebuggerView[] Debug
		{
			get { return base.Debug; }
		}

		public override esEntity CreateInstance()
		{
			return new ProjectRevisions();
		}
	}

	[Serializable]
	[DebuggerDisplay("Count = {Count}")]
	[CollectionDataContract]
	[XmlType("ProjectRevisionsCollection")]
	public partial class ProjectRevisionsCollection : esProjectRevisionsCollection, IEnumerable<ProjectRevisions>
	{
		public ProjectRevisionsCollection()
		{
		}

		public ProjectRevisionsCollection(esConnectionElement conn)
		{
			base.es.Connection.Name = conn.Name;
		}

		public ProjectRevisions FindByPrimaryKey(Guid gUID)
		{
			return this.SingleOrDefault(e => e.GUID == gUID);
		}
	}

	[DebuggerDisplay("Query = {Parse()}")]
	[Serializable]
	public partial class ProjectRevisionsQuery : esProjectRevisionsQuery
	{
		public ProjectRevisionsQuery()
		{
		}

		public ProjectRevisionsQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}

		protected override string GetQueryName()
		{
			return "ProjectRevisionsQuery";
		}
	}

	[Serializable]
	public partial class ProjectRevisionsMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor

		protected ProjectRevisionsMetadata()
		{
			this.m_columns = new esColumnMetadataCollection();
			esColumnMetadata col;

			col = new esColumnMetadata("GUID", 0, typeof(System.Guid), esSystemType.Guid);
			col.PropertyName = "GUID"; col.IsInPrimaryKey = true; this.m_columns.Add(col);
		}
		#endregion

		static public ProjectRevisionsMetadata Meta()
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
			lock (typeof(ProjectRevisionsMetadata))
			{
				if(ProjectRevisionsMetadata.mapDelegates == null)
				{
					ProjectRevisionsMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}

				if (ProjectRevisionsMetadata.meta == null)
				{
					ProjectRevisionsMetadata.meta = new ProjectRevisionsMetadata();
				}

				MapToMeta mapDelegate = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapDelegate);
				mapDelegate("esDefault");
			}
			return 0;
		}

		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!base.m_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				meta.AddTypeMap("GUID", new esTypeMap("uniqueidentifier", "System.Guid"));

				meta.Source = "ProjectRevisions";
				meta.Destination = "ProjectRevisions";

				meta.spInsert = "proc_ProjectRevisionsInsert";
				meta.spUpdate = "proc_ProjectRevisionsUpdate";
				meta.spDelete = "proc_ProjectRevisionsDelete";
				meta.spLoadAll = "proc_ProjectRevisionsLoadAll";
				meta.spLoadByPrimaryKey = "proc_ProjectRevisionsLoadByPrimaryKey";

				this.m_providerMetadataMaps["esDefault"] = meta;
			}

			return this.m_providerMetadataMaps["esDefault"];
		}

		#endregion

		private static ProjectRevisionsMetadata meta;
		protected static Dictionary<string, MapToMeta> mapDelegates;

		static private int _esDefault = RegisterDelegateesDefault();
	}
}
