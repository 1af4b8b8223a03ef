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
	/// Entity for ProjectSignalTypes rows; it declares no properties, so its GUID key is reached
	/// only through the column name.
	/// </summary>
	[Serializable]
	[DataContract]
	public abstract class esProjectSignalTypes : esEntity
	{
		#region Query Logic

		protected override IMetadata Meta
		{
			get { return ProjectSignalTypesMetadata.Meta(); }
		}
		#endregion
	}


	/// <summary>
	/// Collection of ProjectSignalTypes rows; its query is created once and reused for every load.
	/// </summary>
	[Serializable]
	public abstract class esProjectSignalTypesCollection : esEntityCollection<ProjectSignalTypes>
	{
		#region Query Logic

		protected override IMetadata Meta
		{
			get { return ProjectSignalTypesMetadata.Meta(); }
		}

		protected override string GetCollectionName()
		{
			return "ProjectSignalTypesCollection";
		}

		[Browsable(false)]
		public ProjectSignalTypesQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ProjectSignalTypesQuery();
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
				this.query = new ProjectSignalTypesQuery();
				this.InitQuery(query);
			}
			return this.query;
		}

		/// <summary>
		/// A query that already has a connection keeps it; otherwise it takes the collection's, so
		/// both read the same database.
		/// </summary>
		protected void InitQuery(ProjectSignalTypesQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			if (!esConfigSettings.EnableLazyLoading) query.es2.Lazy = false;

			if (!query.es2.HasConnection)
				query.es2.Connection = this.Connection;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery((ProjectSignalTypesQuery)query);
		}

		private ProjectSignalTypesQuery query;
		#endregion
	}


	[Serializable]
	public abstract class esProjectSignalTypesQuery : esDynamicQuerySerializable
	{
		#region Query Logic

		protected override IMetadata Meta
		{
			get { return ProjectSignalTypesMetadata.Meta(); }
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
	[XmlType("ProjectSignalTypes")]
	public partial class ProjectSignalTypes : esProjectSignalTypes
	{
		public ProjectSignalTypes()
		{
		}

		public override esEntity CreateInstance()
		{
			return new ProjectSignalTypes();
		}
	}

	[Serializable]
	[DebuggerDisplay("Count = {Count}")]
	[CollectionDataContract]
	[XmlType("ProjectSignalTypesCollection")]
	public partial class ProjectSignalTypesCollection : esProjectSignalTypesCollection, IEnumerable<ProjectSignalTypes>
	{
		public ProjectSignalTypesCollection()
		{
		}

		public ProjectSignalTypesCollection(esConnectionElement conn)
		{
			// Only the connection name is taken from the element.
			base.es.Connection.Name = conn.Name;
		}
	}

	[DebuggerDisplay("Query = {Parse()}")]
	[Serializable]
	public partial class ProjectSignalTypesQuery : esProjectSignalTypesQuery
	{
		public ProjectSignalTypesQuery()
		{
		}

		protected override string GetQueryName()
		{
			return "ProjectSignalTypesQuery";
		}
	}

	[Serializable]
	public partial class ProjectSignalTypesMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor

		/// <summary>
		/// GUID, at ordinal 0, is the only column and the primary key.
		/// </summary>
		protected ProjectSignalTypesMetadata()
		{
			this.m_columns = new esColumnMetadataCollection();
			esColumnMetadata col;

			col = new esColumnMetadata("GUID", 0, typeof(System.Guid), esSystemType.Guid);
			col.PropertyName = "GUID"; col.IsInPrimaryKey = true; this.m_columns.Add(col);
		}
		#endregion

		static public ProjectSignalTypesMetadata Meta()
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
			lock (typeof(ProjectSignalTypesMetadata))
			{
				if(ProjectSignalTypesMetadata.mapDelegates == null)
				{
					ProjectSignalTypesMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}

				if (ProjectSignalTypesMetadata.meta == null)
				{
					ProjectSignalTypesMetadata.meta = new ProjectSignalTypesMetadata();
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

				meta.AddTypeMap("GUID", new esTypeMap("uniqueidentifier", "System.Guid"));

				meta.Source = "ProjectSignalTypes";
				meta.Destination = "ProjectSignalTypes";

				// Stored procedure names for each operation on this table, which must exist under
				// these names in the database.
				meta.spInsert = "proc_ProjectSignalTypesInsert";
				meta.spUpdate = "proc_ProjectSignalTypesUpdate";
				meta.spDelete = "proc_ProjectSignalTypesDelete";
				meta.spLoadAll = "proc_ProjectSignalTypesLoadAll";
				meta.spLoadByPrimaryKey = "proc_ProjectSignalTypesLoadByPrimaryKey";

				this.m_providerMetadataMaps["esDefault"] = meta;
			}

			return this.m_providerMetadataMaps["esDefault"];
		}

		#endregion

		private static ProjectSignalTypesMetadata meta;
		protected static Dictionary<string, MapToMeta> mapDelegates;

		/// <summary>
		/// Must stay the last static initializer: one written after it would run later and
		/// overwrite what registration set up.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
