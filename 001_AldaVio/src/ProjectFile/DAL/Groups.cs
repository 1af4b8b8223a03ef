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
	/// Entity base for the Groups table. All column, key and provider mapping comes from the shared
	/// GroupsMetadata instance.
	/// </summary>
	[Serializable]
	[DataContract]
	public abstract class esGroups : esEntity
	{
		#region Query Logic

		protected override IMetadata Meta
		{
			get { return GroupsMetadata.Meta(); }
		}
		#endregion
	}


	[Serializable]
	public abstract class esGroupsCollection : esEntityCollection<Groups>
	{
		#region Query Logic

		protected override IMetadata Meta
		{
			get { return GroupsMetadata.Meta(); }
		}

		protected override string GetCollectionName()
		{
			return "GroupsCollection";
		}

		[Browsable(false)]
		public GroupsQuery Query
		{
			get
			{
				// Query and GetDynamicQuery share one field, so whichever runs first creates the
				// query and the other reuses it. Both wire it up through InitQuery.
				if (this.query == null)
				{
					this.query = new GroupsQuery();
					this.InitQuery(this.query);
				}

				return query;
			}
		}

		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new GroupsQuery();
				this.InitQuery(query);
			}
			return this.query;
		}

		protected void InitQuery(GroupsQuery query)
		{
			// Loaded rows are routed back to this collection through OnQueryLoaded. Lazy loading
			// is forced off per query whenever the global setting disables it.
			query.OnLoadDelegate = this.OnQueryLoaded;
			if (!esConfigSettings.EnableLazyLoading) query.es2.Lazy = false;

			// A connection already set on the query is kept. Only a query without one inherits the
			// collection's connection.
			if (!query.es2.HasConnection)
				query.es2.Connection = this.Connection;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery((GroupsQuery)query);
		}

		private GroupsQuery query;
		#endregion
	}


	[Serializable]
	public abstract class esGroupsQuery : esDynamicQuerySerializable
	{
		#region Query Logic

		protected override IMetadata Meta
		{
			get { return GroupsMetadata.Meta(); }
		}

		/// <summary>
		/// Groups exposes no query items by name, so every name, including GUID, gives null.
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
	[XmlType("Groups")]
	public partial class Groups : esGroups
	{
		public Groups()
		{
		}

		public override esEntity CreateInstance()
		{
			return new Groups();
		}
	}

	[Serializable]
	[DebuggerDisplay("Count = {Count}")]
	[CollectionDataContract]
	[XmlType("GroupsCollection")]
	public partial class GroupsCollection : esGroupsCollection, IEnumerable<Groups>
	{
		public GroupsCollection()
		{
		}

		/// <summary>
		/// Only the connection name is taken from the config element.
		/// </summary>
		public GroupsCollection(esConnectionElement conn)
		{
			base.es.Connection.Name = conn.Name;
		}
	}

	[DebuggerDisplay("Query = {Parse()}")]
	[Serializable]
	public partial class GroupsQuery : esGroupsQuery
	{
		public GroupsQuery()
		{
		}

		protected override string GetQueryName()
		{
			return "GroupsQuery";
		}
	}

	[Serializable]
	public partial class GroupsMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor

		protected GroupsMetadata()
		{
			this.m_columns = new esColumnMetadataCollection();
			esColumnMetadata col;

			// GUID is ordinal 0 and the only primary key column.
			col = new esColumnMetadata("GUID", 0, typeof(System.Guid), esSystemType.Guid);
			col.PropertyName = "GUID"; col.IsInPrimaryKey = true; this.m_columns.Add(col);
		}
		#endregion

		static public GroupsMetadata Meta()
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
		/// Only "esDefault" is registered. Any other name makes the dictionary indexer throw
		/// KeyNotFoundException before the null check is reached.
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
		/// Runs from the static initializer of _esDefault. A second call would throw, because Add
		/// rejects the existing "esDefault" key.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(GroupsMetadata))
			{
				if(GroupsMetadata.mapDelegates == null)
				{
					GroupsMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}

				// meta must exist before the delegate is bound to meta.esDefault below.
				if (GroupsMetadata.meta == null)
				{
					GroupsMetadata.meta = new GroupsMetadata();
				}

				MapToMeta mapDelegate = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapDelegate);
				// Invoking the delegate once builds and caches the provider map, so later lookups
				// only read the cache.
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

				meta.Source = "Groups";
				meta.Destination = "Groups";

				meta.spInsert = "proc_GroupsInsert";
				meta.spUpdate = "proc_GroupsUpdate";
				meta.spDelete = "proc_GroupsDelete";
				meta.spLoadAll = "proc_GroupsLoadAll";
				meta.spLoadByPrimaryKey = "proc_GroupsLoadByPrimaryKey";

				this.m_providerMetadataMaps["esDefault"] = meta;
			}

			return this.m_providerMetadataMaps["esDefault"];
		}

		#endregion

		private static GroupsMetadata meta;
		protected static Dictionary<string, MapToMeta> mapDelegates;

		/// <summary>
		/// A static field initializer runs this before Meta() can be used, so Meta() returns a
		/// populated instance. The int result only gives the call a place to run.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
