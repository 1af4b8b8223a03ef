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
	/// Base entity for the Rules table; all of its column and mapping data comes from
	/// RulesMetadata.
	/// </summary>
	[Serializable]
	[DataContract]
	public abstract class esRules : esEntity
	{
		#region Query Logic

		protected override IMetadata Meta
		{
			get { return RulesMetadata.Meta(); }
		}
		#endregion
	}


	[Serializable]
	public abstract class esRulesCollection : esEntityCollection<Rules>
	{
		#region Query Logic

		protected override IMetadata Meta
		{
			get { return RulesMetadata.Meta(); }
		}

		/// <summary>
		/// This collection name must stay paired with the RulesCollection type and with
		/// GetQueryName in RulesQuery.
		/// </summary>
		protected override string GetCollectionName()
		{
			return "RulesCollection";
		}

		[Browsable(false)]
		public RulesQuery Query
		{
			get
			{
				// The query is created on first use and shared with GetDynamicQuery, so both
				// always hand out the same instance.
				if (this.query == null)
				{
					this.query = new RulesQuery();
					this.InitQuery(this.query);
				}

				return query;
			}
		}

		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new RulesQuery();
				this.InitQuery(query);
			}
			return this.query;
		}

		protected void InitQuery(RulesQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			if (!esConfigSettings.EnableLazyLoading) query.es2.Lazy = false;

			// A connection already set on the query is kept; only a query without one gets the
			// collection's connection.
			if (!query.es2.HasConnection)
				query.es2.Connection = this.Connection;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			// The cast throws InvalidCastException for any query that is not a RulesQuery.
			this.InitQuery((RulesQuery)query);
		}

		private RulesQuery query;
		#endregion
	}


	[Serializable]
	public abstract class esRulesQuery : esDynamicQuerySerializable
	{
		#region Query Logic

		protected override IMetadata Meta
		{
			get { return RulesMetadata.Meta(); }
		}

		protected override esQueryItem QueryItemFromName(string name)
		{
			switch (name)
			{
				// No name maps to a query item, so every lookup gives null.
				default: return null;
			}
		}

		#endregion
	}


	[Serializable]
	[DebuggerDisplay("Data = {Debug}")]
	[DataContract]
	[XmlType("Rules")]
	public partial class Rules : esRules
	{
		public Rules()
		{
		}

		public override esEntity CreateInstance()
		{
			return new Rules();
		}
	}

	[Serializable]
	[DebuggerDisplay("Count = {Count}")]
	[CollectionDataContract]
	[XmlType("RulesCollection")]
	public partial class RulesCollection : esRulesCollection, IEnumerable<Rules>
	{
		public RulesCollection()
		{
		}

		public RulesCollection(esConnectionElement conn)
		{
			// Only the name is taken from conn; a null conn throws NullReferenceException.
			base.es.Connection.Name = conn.Name;
		}
	}

	[DebuggerDisplay("Query = {Parse()}")]
	[Serializable]
	public partial class RulesQuery : esRulesQuery
	{
		public RulesQuery()
		{
		}

		protected override string GetQueryName()
		{
			return "RulesQuery";
		}
	}

	[Serializable]
	public partial class RulesMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor

		protected RulesMetadata()
		{
			this.m_columns = new esColumnMetadataCollection();
			esColumnMetadata col;

			// GUID is the only column and the whole primary key, so SyncES10 matches and copies
			// Rules rows by this value alone.
			col = new esColumnMetadata("GUID", 0, typeof(System.Guid), esSystemType.Guid);
			col.PropertyName = "GUID"; col.IsInPrimaryKey = true; this.m_columns.Add(col);
		}
		#endregion

		static public RulesMetadata Meta()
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
			// The indexer throws KeyNotFoundException for any unregistered mapName, and only
			// esDefault is registered.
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
			lock (typeof(RulesMetadata))
			{
				if(RulesMetadata.mapDelegates == null)
				{
					RulesMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}

				if (RulesMetadata.meta == null)
				{
					RulesMetadata.meta = new RulesMetadata();
				}

				MapToMeta mapDelegate = new MapToMeta(meta.esDefault);
				// Dictionary.Add throws on a duplicate key, so this registration has to run only
				// once for the type.
				mapDelegates.Add("esDefault", mapDelegate);
				// Calling the delegate here builds the esDefault map eagerly; later lookups get
				// the cached instance.
				mapDelegate("esDefault");
			}
			return 0;
		}

		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// The map is built once and cached, and it is always stored and read under the
			// esDefault key.
			if(!base.m_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				meta.AddTypeMap("GUID", new esTypeMap("uniqueidentifier", "System.Guid"));

				// SyncES10 uses Destination as the table name to read and write, and sorts tables
				// by it.
				meta.Source = "Rules";
				meta.Destination = "Rules";

				meta.spInsert = "proc_RulesInsert";
				meta.spUpdate = "proc_RulesUpdate";
				meta.spDelete = "proc_RulesDelete";
				meta.spLoadAll = "proc_RulesLoadAll";
				meta.spLoadByPrimaryKey = "proc_RulesLoadByPrimaryKey";

				this.m_providerMetadataMaps["esDefault"] = meta;
			}

			return this.m_providerMetadataMaps["esDefault"];
		}

		#endregion

		private static RulesMetadata meta;
		protected static Dictionary<string, MapToMeta> mapDelegates;

		/// <summary>
		/// This runs once, during type initialization and before Meta() can return a value. It
		/// creates meta and mapDelegates, which have no initializers of their own.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
