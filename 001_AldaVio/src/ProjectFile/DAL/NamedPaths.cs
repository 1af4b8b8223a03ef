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
	/// Entity for the NamedPaths table. Its only column is GUID, which is also the primary key.
	/// </summary>
	[Serializable]
	[DataContract]
	public abstract class esNamedPaths : esEntity
	{
		#region Properties

		[DataMember(EmitDefaultValue = false)]
		public virtual Guid? GUID
		{
			get { return base.GetSystemGuid(NamedPathsMetadata.ColumnNames.GUID); }
			// OnPropertyChanged fires only when SetSystemGuid reports a change, so assigning the
			// current value raises no event.
			set { if (base.SetSystemGuid(NamedPathsMetadata.ColumnNames.GUID, value)) this.OnPropertyChanged(NamedPathsMetadata.PropertyNames.GUID); }
		}

		#endregion

		#region Query Logic

		protected override IMetadata Meta
		{
			get { return NamedPathsMetadata.Meta(); }
		}
		#endregion
	}


	[Serializable]
	public abstract class esNamedPathsCollection : esEntityCollection<NamedPaths>
	{
		#region Query Logic

		protected override IMetadata Meta
		{
			get { return NamedPathsMetadata.Meta(); }
		}

		protected override string GetCollectionName()
		{
			return "NamedPathsCollection";
		}

		[Browsable(false)]
		public NamedPathsQuery Query
		{
			get
			{
				// The query is built on first access and then reused. InitQuery runs only when it
				// is created, so later config changes do not reach it.
				if (this.query == null)
				{
					this.query = new NamedPathsQuery();
					this.InitQuery(this.query);
				}

				return query;
			}
		}

		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new NamedPathsQuery();
				this.InitQuery(query);
			}
			return this.query;
		}

		protected void InitQuery(NamedPathsQuery query)
		{
			// Routes loaded rows back into this collection. Lazy loading is switched off only when
			// the config disables it, and a connection already set on the query wins over the
			// collection's.
			query.OnLoadDelegate = this.OnQueryLoaded;
			if (!esConfigSettings.EnableLazyLoading) query.es2.Lazy = false;

			if (!query.es2.HasConnection)
				query.es2.Connection = this.Connection;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			// The cast throws InvalidCastException for any query that is not a NamedPathsQuery.
			this.InitQuery((NamedPathsQuery)query);
		}

		private NamedPathsQuery query;
		#endregion
	}


	[Serializable]
	public abstract class esNamedPathsQuery : esDynamicQuerySerializable
	{
		#region Query Logic

		protected override IMetadata Meta
		{
			get { return NamedPathsMetadata.Meta(); }
		}

		protected override esQueryItem QueryItemFromName(string name)
		{
			// No name resolves here, so a lookup by column name, GUID included, returns null.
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
	[XmlType("NamedPaths")]
	public partial class NamedPaths : esNamedPaths
	{
		public NamedPaths()
		{
		}

		public override esEntity CreateInstance()
		{
			return new NamedPaths();
		}
	}

	[Serializable]
	[DebuggerDisplay("Count = {Count}")]
	[CollectionDataContract]
	[XmlType("NamedPathsCollection")]
	public partial class NamedPathsCollection : esNamedPathsCollection, IEnumerable<NamedPaths>
	{
		public NamedPathsCollection()
		{
		}

		public NamedPathsCollection(esConnectionElement conn)
		{
			// Only the connection name is copied from conn; a null conn throws
			// NullReferenceException.
			base.es.Connection.Name = conn.Name;
		}
	}

	[DebuggerDisplay("Query = {Parse()}")]
	[Serializable]
	public partial class NamedPathsQuery : esNamedPathsQuery
	{
		public NamedPathsQuery()
		{
		}

		protected override string GetQueryName()
		{
			return "NamedPathsQuery";
		}
	}

	[Serializable]
	public partial class NamedPathsMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor

		protected NamedPathsMetadata()
		{
			this.m_columns = new esColumnMetadataCollection();
			esColumnMetadata col;

			col = new esColumnMetadata("GUID", 0, typeof(System.Guid), esSystemType.Guid);
			col.PropertyName = "GUID"; col.IsInPrimaryKey = true; this.m_columns.Add(col);
		}
		#endregion

		/// <summary>
		/// Filled by the _esDefault initializer during type initialization, before any static
		/// member can be reached.
		/// </summary>
		static public NamedPathsMetadata Meta()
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
			// The dictionary indexer throws KeyNotFoundException for an unregistered map name. The
			// null branch covers only a registered null delegate.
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
			lock (typeof(NamedPathsMetadata))
			{
				// Runs once, from the static initializer below. A second run would throw in
				// mapDelegates.Add on the duplicate "esDefault" key.
				if(NamedPathsMetadata.mapDelegates == null)
				{
					NamedPathsMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}

				if (NamedPathsMetadata.meta == null)
				{
					NamedPathsMetadata.meta = new NamedPathsMetadata();
				}

				MapToMeta mapDelegate = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapDelegate);
				// Invoking the delegate builds and caches the provider map now rather than on the
				// first query.
				mapDelegate("esDefault");
			}
			return 0;
		}

		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// Built once per metadata instance; later calls return the cached map.
			if(!base.m_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				meta.AddTypeMap("GUID", new esTypeMap("uniqueidentifier", "System.Guid"));

				meta.Source = "NamedPaths";
				meta.Destination = "NamedPaths";

				// Inserts, updates, deletes and loads go through these stored procedures, so each
				// name here must match one in the database.
				meta.spInsert = "proc_NamedPathsInsert";
				meta.spUpdate = "proc_NamedPathsUpdate";
				meta.spDelete = "proc_NamedPathsDelete";
				meta.spLoadAll = "proc_NamedPathsLoadAll";
				meta.spLoadByPrimaryKey = "proc_NamedPathsLoadByPrimaryKey";

				this.m_providerMetadataMaps["esDefault"] = meta;
			}

			return this.m_providerMetadataMaps["esDefault"];
		}

		#endregion

		private static NamedPathsMetadata meta;
		protected static Dictionary<string, MapToMeta> mapDelegates;

		/// <summary>
		/// The returned 0 is unused. The field exists so that registration runs during type
		/// initialization.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
