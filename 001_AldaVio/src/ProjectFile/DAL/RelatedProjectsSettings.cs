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
	/// Holds no typed properties. The single GUID key column is known only through the metadata.
	/// </summary>
	[Serializable]
	[DataContract]
	public abstract class esRelatedProjectsSettings : esEntity
	{
		#region Query Logic

		protected override IMetadata Meta
		{
			get { return RelatedProjectsSettingsMetadata.Meta(); }
		}
		#endregion
	}


	[Serializable]
	public abstract class esRelatedProjectsSettingsCollection : esEntityCollection<RelatedProjectsSettings>
	{
		#region Query Logic

		protected override IMetadata Meta
		{
			get { return RelatedProjectsSettingsMetadata.Meta(); }
		}

		protected override string GetCollectionName()
		{
			return "RelatedProjectsSettingsCollection";
		}

		[Browsable(false)]
		public RelatedProjectsSettingsQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new RelatedProjectsSettingsQuery();
					this.InitQuery(this.query);
				}

				return query;
			}
		}

		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new RelatedProjectsSettingsQuery();
				this.InitQuery(query);
			}
			return this.query;
		}

		protected void InitQuery(RelatedProjectsSettingsQuery query)
		{
			// Hooks the load callback so loaded rows land in this collection.
			query.OnLoadDelegate = this.OnQueryLoaded;
			// Lazy loading is switched off only when configuration disables it; otherwise the
			// query keeps its own setting.
			if (!esConfigSettings.EnableLazyLoading) query.es2.Lazy = false;

			// An existing connection on the query is never replaced; the collection's connection
			// only fills the gap.
			if (!query.es2.HasConnection)
				query.es2.Connection = this.Connection;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery((RelatedProjectsSettingsQuery)query);
		}

		private RelatedProjectsSettingsQuery query;
		#endregion
	}


	[Serializable]
	public abstract class esRelatedProjectsSettingsQuery : esDynamicQuerySerializable
	{
		#region Query Logic

		protected override IMetadata Meta
		{
			get { return RelatedProjectsSettingsMetadata.Meta(); }
		}

		/// <summary>
		/// No name resolves to a query item, so every lookup, GUID included, returns null.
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
	[XmlType("RelatedProjectsSettings")]
	public partial class RelatedProjectsSettings : esRelatedProjectsSettings
	{
		/// <summary>
		/// No connection name is set, so the default connection applies. Pass a connection element
		/// to the collection to target another database.
		/// </summary>
		public RelatedProjectsSettings()
		{
		}

		public override esEntity CreateInstance()
		{
			return new RelatedProjectsSettings();
		}
	}

	[Serializable]
	[DebuggerDisplay("Count = {Count}")]
	[CollectionDataContract]
	[XmlType("RelatedProjectsSettingsCollection")]
	public partial class RelatedProjectsSettingsCollection : esRelatedProjectsSettingsCollection, IEnumerable<RelatedProjectsSettings>
	{
		public RelatedProjectsSettingsCollection()
		{
		}

		public RelatedProjectsSettingsCollection(esConnectionElement conn)
		{
			// Copies the name from the given element. A null element fails here.
			base.es.Connection.Name = conn.Name;
		}
	}

	[DebuggerDisplay("Query = {Parse()}")]
	[Serializable]
	public partial class RelatedProjectsSettingsQuery : esRelatedProjectsSettingsQuery
	{
		public RelatedProjectsSettingsQuery()
		{
		}

		protected override string GetQueryName()
		{
			return "RelatedProjectsSettingsQuery";
		}
	}

	[Serializable]
	public partial class RelatedProjectsSettingsMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor

		protected RelatedProjectsSettingsMetadata()
		{
			this.m_columns = new esColumnMetadataCollection();
			esColumnMetadata col;

			col = new esColumnMetadata("GUID", 0, typeof(System.Guid), esSystemType.Guid);
			// GUID is the only primary key column; a Guid needs no precision or length.
			col.PropertyName = "GUID"; col.IsInPrimaryKey = true; this.m_columns.Add(col);
		}
		#endregion

		static public RelatedProjectsSettingsMetadata Meta()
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
			// The indexer throws for an unregistered name; null comes back only for a registered
			// null delegate.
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
			lock (typeof(RelatedProjectsSettingsMetadata))
			{
				if(RelatedProjectsSettingsMetadata.mapDelegates == null)
				{
					RelatedProjectsSettingsMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}

				if (RelatedProjectsSettingsMetadata.meta == null)
				{
					RelatedProjectsSettingsMetadata.meta = new RelatedProjectsSettingsMetadata();
				}

				MapToMeta mapDelegate = new MapToMeta(meta.esDefault);
				// A second Add of "esDefault" would throw, so this must run once only.
				mapDelegates.Add("esDefault", mapDelegate);
				// Invoked once so the provider map exists before the first query uses it.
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

				meta.Source = "RelatedProjectsSettings";
				meta.Destination = "RelatedProjectsSettings";

				meta.spInsert = "proc_RelatedProjectsSettingsInsert";
				meta.spUpdate = "proc_RelatedProjectsSettingsUpdate";
				meta.spDelete = "proc_RelatedProjectsSettingsDelete";
				meta.spLoadAll = "proc_RelatedProjectsSettingsLoadAll";
				meta.spLoadByPrimaryKey = "proc_RelatedProjectsSettingsLoadByPrimaryKey";

				this.m_providerMetadataMaps["esDefault"] = meta;
			}

			return this.m_providerMetadataMaps["esDefault"];
		}

		#endregion

		private static RelatedProjectsSettingsMetadata meta;
		protected static Dictionary<string, MapToMeta> mapDelegates;

		/// <summary>
		/// Runs during type initialization and fills meta and mapDelegates before Meta() hands them
		/// out. The 0 only carries the call.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
