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
	/// Base entity for the SettingsValueEnums table; its metadata comes from
	/// SettingsValueEnumsMetadata.
	/// </summary>
	[Serializable]
	[DataContract]
	public abstract class esSettingsValueEnums : esEntity
	{
		#region Query Logic

		protected override IMetadata Meta
		{
			get { return SettingsValueEnumsMetadata.Meta(); }
		}
		#endregion
	}


	[Serializable]
	public abstract class esSettingsValueEnumsCollection : esEntityCollection<SettingsValueEnums>
	{
		#region Query Logic

		protected override IMetadata Meta
		{
			get { return SettingsValueEnumsMetadata.Meta(); }
		}

		protected override string GetCollectionName()
		{
			return "SettingsValueEnumsCollection";
		}

		[Browsable(false)]
		public SettingsValueEnumsQuery Query
		{
			get
			{
				// The query is built on first use and shared with GetDynamicQuery, so the same
				// instance is always returned.
				if (this.query == null)
				{
					this.query = new SettingsValueEnumsQuery();
					this.InitQuery(this.query);
				}

				return query;
			}
		}

		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new SettingsValueEnumsQuery();
				this.InitQuery(query);
			}
			return this.query;
		}

		protected void InitQuery(SettingsValueEnumsQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			if (!esConfigSettings.EnableLazyLoading) query.es2.Lazy = false;

			// A connection already set on the query stays; only a query without one receives the
			// collection's connection.
			if (!query.es2.HasConnection)
				query.es2.Connection = this.Connection;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			// The cast throws InvalidCastException unless the query is a SettingsValueEnumsQuery.
			this.InitQuery((SettingsValueEnumsQuery)query);
		}

		private SettingsValueEnumsQuery query;
		#endregion
	}


	[Serializable]
	public abstract class esSettingsValueEnumsQuery : esDynamicQuerySerializable
	{
		#region Query Logic

		protected override IMetadata Meta
		{
			get { return SettingsValueEnumsMetadata.Meta(); }
		}

		protected override esQueryItem QueryItemFromName(string name)
		{
			switch (name)
			{
				// No name maps to a query item, so the result is always null.
				default: return null;
			}
		}

		#endregion
	}


	[Serializable]
	[DebuggerDisplay("Data = {Debug}")]
	[DataContract]
	[XmlType("SettingsValueEnums")]
	public partial class SettingsValueEnums : esSettingsValueEnums
	{
		public SettingsValueEnums()
		{
		}

		public override esEntity CreateInstance()
		{
			return new SettingsValueEnums();
		}
	}

	[Serializable]
	[DebuggerDisplay("Count = {Count}")]
	[CollectionDataContract]
	[XmlType("SettingsValueEnumsCollection")]
	public partial class SettingsValueEnumsCollection : esSettingsValueEnumsCollection, IEnumerable<SettingsValueEnums>
	{
		public SettingsValueEnumsCollection()
		{
		}

		public SettingsValueEnumsCollection(esConnectionElement conn)
		{
			// Only the name comes from conn; a null conn throws NullReferenceException.
			base.es.Connection.Name = conn.Name;
		}
	}

	[DebuggerDisplay("Query = {Parse()}")]
	[Serializable]
	public partial class SettingsValueEnumsQuery : esSettingsValueEnumsQuery
	{
		public SettingsValueEnumsQuery()
		{
		}

		protected override string GetQueryName()
		{
			return "SettingsValueEnumsQuery";
		}
	}

	[Serializable]
	public partial class SettingsValueEnumsMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor

		protected SettingsValueEnumsMetadata()
		{
			this.m_columns = new esColumnMetadataCollection();
			esColumnMetadata col;

			// GUID is the only column and the full primary key, so SyncES10 matches and copies
			// SettingsValueEnums rows by it alone.
			col = new esColumnMetadata("GUID", 0, typeof(System.Guid), esSystemType.Guid);
			col.PropertyName = "GUID"; col.IsInPrimaryKey = true; this.m_columns.Add(col);
		}
		#endregion

		static public SettingsValueEnumsMetadata Meta()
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
			// An unregistered mapName throws KeyNotFoundException here; only esDefault is ever
			// added.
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
			lock (typeof(SettingsValueEnumsMetadata))
			{
				if(SettingsValueEnumsMetadata.mapDelegates == null)
				{
					SettingsValueEnumsMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}

				if (SettingsValueEnumsMetadata.meta == null)
				{
					SettingsValueEnumsMetadata.meta = new SettingsValueEnumsMetadata();
				}

				MapToMeta mapDelegate = new MapToMeta(meta.esDefault);
				// Dictionary.Add throws on a repeated key, so this has to run only once for the
				// type.
				mapDelegates.Add("esDefault", mapDelegate);
				// Invoking the delegate builds the esDefault map immediately; later lookups return
				// the cached object.
				mapDelegate("esDefault");
			}
			return 0;
		}

		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// The map is built once and cached, always under the esDefault key.
			if(!base.m_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				meta.AddTypeMap("GUID", new esTypeMap("uniqueidentifier", "System.Guid"));

				meta.Source = "SettingsValueEnums";
				// SyncES10 treats Destination as the table to read and write, and sorts tables by
				// it.
				meta.Destination = "SettingsValueEnums";

				meta.spInsert = "proc_SettingsValueEnumsInsert";
				meta.spUpdate = "proc_SettingsValueEnumsUpdate";
				meta.spDelete = "proc_SettingsValueEnumsDelete";
				meta.spLoadAll = "proc_SettingsValueEnumsLoadAll";
				meta.spLoadByPrimaryKey = "proc_SettingsValueEnumsLoadByPrimaryKey";

				this.m_providerMetadataMaps["esDefault"] = meta;
			}

			return this.m_providerMetadataMaps["esDefault"];
		}

		#endregion

		private static SettingsValueEnumsMetadata meta;
		protected static Dictionary<string, MapToMeta> mapDelegates;

		/// <summary>
		/// This runs once, during type initialization and before Meta() can return. It creates meta
		/// and mapDelegates, which have no initializers of their own.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
