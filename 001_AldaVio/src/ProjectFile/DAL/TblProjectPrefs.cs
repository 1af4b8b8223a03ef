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
	public abstract class esTblProjectPrefs : esEntity
	{
		#region Query Logic

		protected override IMetadata Meta
		{
			get { return TblProjectPrefsMetadata.Meta(); }
		}
		#endregion
	}


	[Serializable]
	public abstract class esTblProjectPrefsCollection : esEntityCollection<TblProjectPrefs>
	{
		#region Query Logic

		protected override IMetadata Meta
		{
			get { return TblProjectPrefsMetadata.Meta(); }
		}

		protected override string GetCollectionName()
		{
			return "TblProjectPrefsCollection";
		}

		[Browsable(false)]
		public TblProjectPrefsQuery Query
		{
			get
			{
				// Query and GetDynamicQuery share one lazily created instance, so both return the
				// same object.
				if (this.query == null)
				{
					this.query = new TblProjectPrefsQuery();
					this.InitQuery(this.query);
				}

				return query;
			}
		}

		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new TblProjectPrefsQuery();
				this.InitQuery(query);
			}
			return this.query;
		}

		protected void InitQuery(TblProjectPrefsQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			// Lazy loading is only ever switched off here, and a connection already set on the
			// query is kept.
			if (!esConfigSettings.EnableLazyLoading) query.es2.Lazy = false;

			if (!query.es2.HasConnection)
				query.es2.Connection = this.Connection;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			// Throws InvalidCastException if handed a query of any other type.
			this.InitQuery((TblProjectPrefsQuery)query);
		}

		private TblProjectPrefsQuery query;
		#endregion
	}


	[Serializable]
	public abstract class esTblProjectPrefsQuery : esDynamicQuerySerializable
	{
		#region Query Logic

		protected override IMetadata Meta
		{
			get { return TblProjectPrefsMetadata.Meta(); }
		}

		protected override esQueryItem QueryItemFromName(string name)
		{
			// There is only a default branch, so every name yields null.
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
	[XmlType("TblProjectPrefs")]
	public partial class TblProjectPrefs : esTblProjectPrefs
	{
		public TblProjectPrefs()
		{
		}

		public override esEntity CreateInstance()
		{
			return new TblProjectPrefs();
		}
	}

	[Serializable]
	[DebuggerDisplay("Count = {Count}")]
	[CollectionDataContract]
	[XmlType("TblProjectPrefsCollection")]
	public partial class TblProjectPrefsCollection : esTblProjectPrefsCollection, IEnumerable<TblProjectPrefs>
	{
		public TblProjectPrefsCollection()
		{
		}

		public TblProjectPrefsCollection(esConnectionElement conn)
		{
			// Only the connection name is copied from conn.
			base.es.Connection.Name = conn.Name;
		}
	}

	[DebuggerDisplay("Query = {Parse()}")]
	[Serializable]
	public partial class TblProjectPrefsQuery : esTblProjectPrefsQuery
	{
		public TblProjectPrefsQuery()
		{
		}

		protected override string GetQueryName()
		{
			return "TblProjectPrefsQuery";
		}
	}

	[Serializable]
	public partial class TblProjectPrefsMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor

		protected TblProjectPrefsMetadata()
		{
			this.m_columns = new esColumnMetadataCollection();
			esColumnMetadata col;

			col = new esColumnMetadata("GUID", 0, typeof(System.Guid), esSystemType.Guid);
			// GUID is the sole column, at ordinal 0, and forms the whole primary key.
			col.PropertyName = "GUID"; col.IsInPrimaryKey = true; this.m_columns.Add(col);
		}
		#endregion

		static public TblProjectPrefsMetadata Meta()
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
			// The indexer throws KeyNotFoundException for an unregistered mapName; the null branch
			// only covers a null delegate stored under a known key.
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
			lock (typeof(TblProjectPrefsMetadata))
			{
				if(TblProjectPrefsMetadata.mapDelegates == null)
				{
					TblProjectPrefsMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}

				if (TblProjectPrefsMetadata.meta == null)
				{
					TblProjectPrefsMetadata.meta = new TblProjectPrefsMetadata();
				}

				MapToMeta mapDelegate = new MapToMeta(meta.esDefault);
				// Add throws on a duplicate key, so this must run only once, which the single run
				// of the type initializer provides.
				mapDelegates.Add("esDefault", mapDelegate);
				// Builds the esDefault provider metadata eagerly rather than on first lookup.
				mapDelegate("esDefault");
			}
			return 0;
		}

		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!base.m_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				// Maps GUID to the SQL type uniqueidentifier and to System.Guid.
				meta.AddTypeMap("GUID", new esTypeMap("uniqueidentifier", "System.Guid"));

				meta.Source = "TblProjectPrefs";
				meta.Destination = "TblProjectPrefs";

				meta.spInsert = "proc_TblProjectPrefsInsert";
				meta.spUpdate = "proc_TblProjectPrefsUpdate";
				meta.spDelete = "proc_TblProjectPrefsDelete";
				meta.spLoadAll = "proc_TblProjectPrefsLoadAll";
				meta.spLoadByPrimaryKey = "proc_TblProjectPrefsLoadByPrimaryKey";

				this.m_providerMetadataMaps["esDefault"] = meta;
			}

			return this.m_providerMetadataMaps["esDefault"];
		}

		#endregion

		private static TblProjectPrefsMetadata meta;
		protected static Dictionary<string, MapToMeta> mapDelegates;

		/// <summary>
		/// Static initializers run in textual order on first use of the type; meta and mapDelegates
		/// have no initializers, so nothing after this resets what it sets.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
