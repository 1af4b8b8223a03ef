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
	/// Entity for one row of the ProjectRevisions table; each property reads and writes the column
	/// of the same name.
	/// </summary>
	[Serializable]
	[DataContract]
	public abstract class esProjectRevisions : esEntity
	{
		#region Properties

		[DataMember(EmitDefaultValue = false)]
		public virtual string Description
		{
			get { return base.GetSystemString(ProjectRevisionsMetadata.ColumnNames.Description); }
			// PropertyChanged is raised only when the set call reports a change, so assigning the
			// current value again notifies nobody.
			set { if (base.SetSystemString(ProjectRevisionsMetadata.ColumnNames.Description, value)) this.OnPropertyChanged(ProjectRevisionsMetadata.PropertyNames.Description); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual string RevisionDescription
		{
			get { return base.GetSystemString(ProjectRevisionsMetadata.ColumnNames.RevisionDescription); }
			set { if (base.SetSystemString(ProjectRevisionsMetadata.ColumnNames.RevisionDescription, value)) this.OnPropertyChanged(ProjectRevisionsMetadata.PropertyNames.RevisionDescription); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual string SavedBy
		{
			get { return base.GetSystemString(ProjectRevisionsMetadata.ColumnNames.SavedBy); }
			set { if (base.SetSystemString(ProjectRevisionsMetadata.ColumnNames.SavedBy, value)) this.OnPropertyChanged(ProjectRevisionsMetadata.PropertyNames.SavedBy); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual DateTime? DateCreated
		{
			get { return base.GetSystemDateTime(ProjectRevisionsMetadata.ColumnNames.DateCreated); }
			// Null stands for a missing date; the value is stored as given, with no conversion
			// between time zones here.
			set { if (base.SetSystemDateTime(ProjectRevisionsMetadata.ColumnNames.DateCreated, value)) this.OnPropertyChanged(ProjectRevisionsMetadata.PropertyNames.DateCreated); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual DateTime? DateModified
		{
			get { return base.GetSystemDateTime(ProjectRevisionsMetadata.ColumnNames.DateModified); }
			set { if (base.SetSystemDateTime(ProjectRevisionsMetadata.ColumnNames.DateModified, value)) this.OnPropertyChanged(ProjectRevisionsMetadata.PropertyNames.DateModified); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual string VaultLocation
		{
			get { return base.GetSystemString(ProjectRevisionsMetadata.ColumnNames.VaultLocation); }
			set { if (base.SetSystemString(ProjectRevisionsMetadata.ColumnNames.VaultLocation, value)) this.OnPropertyChanged(ProjectRevisionsMetadata.PropertyNames.VaultLocation); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual string VaultState
		{
			get { return base.GetSystemString(ProjectRevisionsMetadata.ColumnNames.VaultState); }
			set { if (base.SetSystemString(ProjectRevisionsMetadata.ColumnNames.VaultState, value)) this.OnPropertyChanged(ProjectRevisionsMetadata.PropertyNames.VaultState); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual int? Locked
		{
			// Nullable, so a row can leave the lock column empty rather than holding a number.
			get { return base.GetSystemInt32(ProjectRevisionsMetadata.ColumnNames.Locked); }
			set { if (base.SetSystemInt32(ProjectRevisionsMetadata.ColumnNames.Locked, value)) this.OnPropertyChanged(ProjectRevisionsMetadata.PropertyNames.Locked); }
		}

		#endregion

		#region Query Logic

		protected override IMetadata Meta
		{
			get { return ProjectRevisionsMetadata.Meta(); }
		}
		#endregion
	}


	/// <summary>
	/// Collection of ProjectRevisions rows; its query is created once and reused for every load.
	/// </summary>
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

		/// <summary>
		/// Returns the same instance as Query, so conditions set through Query are the ones this
		/// load runs.
		/// </summary>
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ProjectRevisionsQuery();
				this.InitQuery(query);
			}
			return this.query;
		}

		/// <summary>
		/// A query that already has a connection keeps it; otherwise it takes the collection's, so
		/// both read the same database.
		/// </summary>
		protected void InitQuery(ProjectRevisionsQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			if (!esConfigSettings.EnableLazyLoading) query.es2.Lazy = false;

			if (!query.es2.HasConnection)
				query.es2.Connection = this.Connection;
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
	[XmlType("ProjectRevisions")]
	public partial class ProjectRevisions : esProjectRevisions
	{
		public ProjectRevisions()
		{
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
			// Only the connection name is taken from the element.
			base.es.Connection.Name = conn.Name;
		}
	}

	[DebuggerDisplay("Query = {Parse()}")]
	[Serializable]
	public partial class ProjectRevisionsQuery : esProjectRevisionsQuery
	{
		public ProjectRevisionsQuery()
		{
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

		/// <summary>
		/// Ordinals 0 to 8 follow the order of the Add calls. GUID alone forms the primary key;
		/// every other column may be null, text columns hold up to 255 characters, and Locked has a
		/// precision of 10 digits.
		/// </summary>
		protected ProjectRevisionsMetadata()
		{
			this.m_columns = new esColumnMetadataCollection();
			esColumnMetadata col;

			col = new esColumnMetadata("GUID", 0, typeof(System.Guid), esSystemType.Guid);
			col.PropertyName = "GUID"; col.IsInPrimaryKey = true; this.m_columns.Add(col);
			col = new esColumnMetadata("Description", 1, typeof(System.String), esSystemType.String);
			col.PropertyName = "Description"; col.IsNullable = true; col.CharacterMaxLength = 255; this.m_columns.Add(col);
			col = new esColumnMetadata("RevisionDescription", 2, typeof(System.String), esSystemType.String);
			col.PropertyName = "RevisionDescription"; col.IsNullable = true; col.CharacterMaxLength = 255; this.m_columns.Add(col);
			col = new esColumnMetadata("SavedBy", 3, typeof(System.String), esSystemType.String);
			col.PropertyName = "SavedBy"; col.IsNullable = true; col.CharacterMaxLength = 255; this.m_columns.Add(col);
			col = new esColumnMetadata("DateCreated", 4, typeof(System.DateTime), esSystemType.DateTime);
			col.PropertyName = "DateCreated"; col.IsNullable = true; this.m_columns.Add(col);
			col = new esColumnMetadata("DateModified", 5, typeof(System.DateTime), esSystemType.DateTime);
			col.PropertyName = "DateModified"; col.IsNullable = true; this.m_columns.Add(col);
			col = new esColumnMetadata("VaultLocation", 6, typeof(System.String), esSystemType.String);
			col.PropertyName = "VaultLocation"; col.IsNullable = true; col.CharacterMaxLength = 255; this.m_columns.Add(col);
			col = new esColumnMetadata("VaultState", 7, typeof(System.String), esSystemType.String);
			col.PropertyName = "VaultState"; col.IsNullable = true; col.CharacterMaxLength = 255; this.m_columns.Add(col);
			col = new esColumnMetadata("Locked", 8, typeof(System.Int32), esSystemType.Int32);
			col.PropertyName = "Locked"; col.IsNullable = true; col.NumericPrecision = 10; this.m_columns.Add(col);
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
			public const string Description = "Description";
			public const string RevisionDescription = "RevisionDescription";
			public const string SavedBy = "SavedBy";
			public const string DateCreated = "DateCreated";
			public const string DateModified = "DateModified";
			public const string VaultLocation = "VaultLocation";
			public const string VaultState = "VaultState";
			public const string Locked = "Locked";
		}
		#endregion

		#region PropertyNames

		public class PropertyNames
		{
			public const string GUID = "GUID";
			public const string Description = "Description";
			public const string RevisionDescription = "RevisionDescription";
			public const string SavedBy = "SavedBy";
			public const string DateCreated = "DateCreated";
			public const string DateModified = "DateModified";
			public const string VaultLocation = "VaultLocation";
			public const string VaultState = "VaultState";
			public const string Locked = "Locked";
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
				meta.AddTypeMap("Description", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("RevisionDescription", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("SavedBy", new esTypeMap("nvarchar", "System.String"));
				// Both date columns map to datetime, and Locked maps to int, to match the Int32
				// column metadata above.
				meta.AddTypeMap("DateCreated", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("DateModified", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("VaultLocation", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("VaultState", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Locked", new esTypeMap("int", "System.Int32"));

				meta.Source = "ProjectRevisions";
				meta.Destination = "ProjectRevisions";

				// Stored procedure names for each operation on this table, which must exist under
				// these names in the database.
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

		/// <summary>
		/// Must stay the last static initializer: one written after it would run later and
		/// overwrite what registration set up.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
