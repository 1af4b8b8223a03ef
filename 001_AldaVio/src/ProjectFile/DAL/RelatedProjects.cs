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
	/// This entity has no typed properties. Its only column is the GUID key, named in the metadata
	/// below.
	/// </summary>
	[Serializable]
	[DataContract]
	public abstract class esRelatedProjects : esEntity
	{
		#region Query Logic

		protected override IMetadata Meta
		{
			get { return RelatedProjectsMetadata.Meta(); }
		}
		#endregion
	}


	[Serializable]
	public abstract class esRelatedProjectsCollection : esEntityCollection<RelatedProjects>
	{
		#region Query Logic

		protected override IMetadata Meta
		{
			get { return RelatedProjectsMetadata.Meta(); }
		}

		protected override string GetCollectionName()
		{
			return "RelatedProjectsCollection";
		}

		[Browsable(false)]
		public RelatedProjectsQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new RelatedProjectsQuery();
					this.InitQuery(this.query);
				}

				return query;
			}
		}

		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new RelatedProjectsQuery();
				this.InitQuery(query);
			}
			return this.query;
		}

		protected void InitQuery(RelatedProjectsQuery query)
		{
			// Hooks the load callback so loaded rows fill this collection.
			query.OnLoadDelegate = this.OnQueryLoaded;
			if (!esConfigSettings.EnableLazyLoading) query.es2.Lazy = false;

			// A connection already given to the query is kept; the collection's is only the
			// fallback.
			if (!query.es2.HasConnection)
				query.es2.Connection = this.Connection;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery((RelatedProjectsQuery)query);
		}

		private RelatedProjectsQuery query;
		#endregion
	}


	[Serializable]
	public abstract class esRelatedProjectsQuery : esDynamicQuerySerializable
	{
		#region Query Logic

		protected override IMetadata Meta
		{
			get { return RelatedProjectsMetadata.Meta(); }
		}

		/// <summary>
		/// No name maps to a query item, so every lookup returns null, GUID included.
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
	[XmlType("RelatedProjects")]
	public partial class RelatedProjects : esRelatedProjects
	{
		/// <summary>
		/// Unlike the project tables, no connection name is set here, so the default connection
		/// applies unless a caller chooses one.
		/// </summary>
		public RelatedProjects()
		{
		}

		public override esEntity CreateInstance()
		{
			return new RelatedProjects();
		}
	}

	[Serializable]
	[DebuggerDisplay("Count = {Count}")]
	[CollectionDataContract]
	[XmlType("RelatedProjectsCollection")]
	public partial class RelatedProjectsCollection : esRelatedProjectsCollection, IEnumerable<RelatedProjects>
	{
		public RelatedProjectsCollection()
		{
		}

		/// <summary>
		/// Uses the name of the given connection element. A null element fails on conn.Name.
		/// </summary>
		public RelatedProjectsCollection(esConnectionElement conn)
		{
			base.es.Connection.Name = conn.Name;
		}
	}

	[DebuggerDisplay("Query = {Parse()}")]
	[Serializable]
	public partial class RelatedProjectsQuery : esRelatedProjectsQuery
	{
		public RelatedProjectsQuery()
		{
		}

		protected override string GetQueryName()
		{
			return "RelatedProjectsQuery";
		}
	}

	[Serializable]
	public partial class RelatedProjectsMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor

		protected RelatedProjectsMetadata()
		{
			this.m_columns = new esColumnMetadataCollection();
			esColumnMetadata col;

			col = new esColumnMetadata("GUID", 0, typeof(System.Guid), esSystemType.Guid);
			// GUID is the sole primary key column; being a Guid it needs no precision or length.
			col.PropertyName = "GUID"; col.IsInPrimaryKey = true; this.m_columns.Add(col);
		}
		#endregion

		static public RelatedProjectsMetadata Meta()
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
			// The dictionary indexer throws for a name never registered; null comes back only for
			// a registered null delegate.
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
			lock (typeof(RelatedProjectsMetadata))
			{
				if(RelatedProjectsMetadata.mapDelegates == null)
				{
					RelatedProjectsMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}

				if (RelatedProjectsMetadata.meta == null)
				{
					RelatedProjectsMetadata.meta = new RelatedProjectsMetadata();
				}

				MapToMeta mapDelegate = new MapToMeta(meta.esDefault);
				// A second Add of "esDefault" would throw, so this must run just once.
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

				meta.Source = "RelatedProjects";
				meta.Destination = "RelatedProjects";

				meta.spInsert = "proc_RelatedProjectsInsert";
				meta.spUpdate = "proc_RelatedProjectsUpdate";
				meta.spDelete = "proc_RelatedProjectsDelete";
				meta.spLoadAll = "proc_RelatedProjectsLoadAll";
				meta.spLoadByPrimaryKey = "proc_RelatedProjectsLoadByPrimaryKey";

				this.m_providerMetadataMaps["esDefault"] = meta;
			}

			return this.m_providerMetadataMaps["esDefault"];
		}

		#endregion

		private static RelatedProjectsMetadata meta;
		protected static Dictionary<string, MapToMeta> mapDelegates;

		/// <summary>
		/// Runs during type initialization and fills meta and mapDelegates before Meta() can return
		/// them. The 0 only carries the call.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
