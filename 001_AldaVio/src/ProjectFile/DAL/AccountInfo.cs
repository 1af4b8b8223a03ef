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
	/// EntitySpaces entity whose metadata holds a single GUID key column.
	/// </summary>
	[Serializable]
	[DataContract]
	public abstract class esAccountInfo : esEntity
	{
		#region Query Logic

		protected override IMetadata Meta
		{
			get { return AccountInfoMetadata.Meta(); }
		}
		#endregion
	}


	[Serializable]
	public abstract class esAccountInfoCollection : esEntityCollection<AccountInfo>
	{
		#region Query Logic

		protected override IMetadata Meta
		{
			get { return AccountInfoMetadata.Meta(); }
		}

		protected override string GetCollectionName()
		{
			return "AccountInfoCollection";
		}

		[Browsable(false)]
		public AccountInfoQuery Query
		{
			get
			{
				// Created once on first access and shared with GetDynamicQuery, so both hand out
				// the same query instance.
				if (this.query == null)
				{
					this.query = new AccountInfoQuery();
					this.InitQuery(this.query);
				}

				return query;
			}
		}

		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new AccountInfoQuery();
				this.InitQuery(query);
			}
			return this.query;
		}

		protected void InitQuery(AccountInfoQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			// When lazy loading is disabled globally, it is also turned off for this query.
			if (!esConfigSettings.EnableLazyLoading) query.es2.Lazy = false;

			// The collection's connection is assigned only when the query has none, so a
			// connection set on the query beforehand is kept.
			if (!query.es2.HasConnection)
				query.es2.Connection = this.Connection;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery((AccountInfoQuery)query);
		}

		private AccountInfoQuery query;
		#endregion
	}


	[Serializable]
	public abstract class esAccountInfoQuery : esDynamicQuerySerializable
	{
		#region Query Logic

		protected override IMetadata Meta
		{
			get { return AccountInfoMetadata.Meta(); }
		}

		protected override esQueryItem QueryItemFromName(string name)
		{
			switch (name)
			{
				// No column name maps to a query item; every name yields null.
				default: return null;
			}
		}

		#endregion
	}


	[Serializable]
	[DebuggerDisplay("Data = {Debug}")]
	[DataContract]
	[XmlType("AccountInfo")]
	public partial class AccountInfo : esAccountInfo
	{
		public AccountInfo()
		{
		}

		public override esEntity CreateInstance()
		{
			return new AccountInfo();
		}
	}

	[Serializable]
	[DebuggerDisplay("Count = {Count}")]
	[CollectionDataContract]
	[XmlType("AccountInfoCollection")]
	public partial class AccountInfoCollection : esAccountInfoCollection, IEnumerable<AccountInfo>
	{
		public AccountInfoCollection()
		{
		}

		public AccountInfoCollection(esConnectionElement conn)
		{
			// Only the connection name is taken from the element.
			base.es.Connection.Name = conn.Name;
		}
	}

	[DebuggerDisplay("Query = {Parse()}")]
	[Serializable]
	public partial class AccountInfoQuery : esAccountInfoQuery
	{
		public AccountInfoQuery()
		{
		}

		protected override string GetQueryName()
		{
			return "AccountInfoQuery";
		}
	}

	[Serializable]
	public partial class AccountInfoMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor

		protected AccountInfoMetadata()
		{
			this.m_columns = new esColumnMetadataCollection();
			esColumnMetadata col;

			col = new esColumnMetadata("GUID", 0, typeof(System.Guid), esSystemType.Guid);
			// GUID at ordinal 0 is the only column and forms the whole primary key.
			col.PropertyName = "GUID"; col.IsInPrimaryKey = true; this.m_columns.Add(col);
		}
		#endregion

		static public AccountInfoMetadata Meta()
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
			// The dictionary indexer throws KeyNotFoundException for an unregistered map name.
			// Only "esDefault" is registered.
			MapToMeta mapDelegate = mapDelegates[mapName];

			if (mapDelegate != null)
				return mapDelegate(mapName);
			else
				return null;
		}

		#region MAP esDefault

		/// <summary>
		/// Called once from the static field initializer below, under a lock on the type.
		/// Dictionary.Add would throw if "esDefault" were registered twice.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(AccountInfoMetadata))
			{
				if(AccountInfoMetadata.mapDelegates == null)
				{
					AccountInfoMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}

				if (AccountInfoMetadata.meta == null)
				{
					AccountInfoMetadata.meta = new AccountInfoMetadata();
				}

				MapToMeta mapDelegate = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapDelegate);
				// Invoking the delegate once builds and caches the default map immediately.
				mapDelegate("esDefault");
			}
			return 0;
		}

		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// Built on the first call and cached in m_providerMetadataMaps; later calls return the
			// cached map.
			if(!base.m_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				// The GUID column maps to the SQL Server type uniqueidentifier and to System.Guid.
				meta.AddTypeMap("GUID", new esTypeMap("uniqueidentifier", "System.Guid"));

				meta.Source = "AccountInfo";
				meta.Destination = "AccountInfo";

				// Inserts, updates, deletes and loads go through these stored procedures.
				meta.spInsert = "proc_AccountInfoInsert";
				meta.spUpdate = "proc_AccountInfoUpdate";
				meta.spDelete = "proc_AccountInfoDelete";
				meta.spLoadAll = "proc_AccountInfoLoadAll";
				meta.spLoadByPrimaryKey = "proc_AccountInfoLoadByPrimaryKey";

				this.m_providerMetadataMaps["esDefault"] = meta;
			}

			return this.m_providerMetadataMaps["esDefault"];
		}

		#endregion

		private static AccountInfoMetadata meta;
		protected static Dictionary<string, MapToMeta> mapDelegates;

		/// <summary>
		/// Static initializers run in textual order. meta and mapDelegates have no initializers, so
		/// registration is not undone; an initializer added to them below this line would reset
		/// them.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
