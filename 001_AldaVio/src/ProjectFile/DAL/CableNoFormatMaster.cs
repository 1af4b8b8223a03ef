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
	/// Abstract base for CableNoFormatMaster. It has no typed properties; GUID is mapped only in
	/// metadata.
	/// </summary>
	[Serializable]
	[DataContract]
	public abstract class esCableNoFormatMaster : esEntity
	{
		#region Query Logic

		protected override IMetadata Meta
		{
			get { return CableNoFormatMasterMetadata.Meta(); }
		}
		#endregion
	}


	[Serializable]
	public abstract class esCableNoFormatMasterCollection : esEntityCollection<CableNoFormatMaster>
	{
		#region Query Logic

		protected override IMetadata Meta
		{
			get { return CableNoFormatMasterMetadata.Meta(); }
		}

		/// <summary>
		/// Reported name of this collection type. It equals the class name.
		/// </summary>
		protected override string GetCollectionName()
		{
			return "CableNoFormatMasterCollection";
		}

		[Browsable(false)]
		public CableNoFormatMasterQuery Query
		{
			get
			{
				// The query is created once and cached. Query and GetDynamicQuery both return this
				// one instance.
				if (this.query == null)
				{
					this.query = new CableNoFormatMasterQuery();
					this.InitQuery(this.query);
				}

				return query;
			}
		}

		/// <summary>
		/// Uses the same cached field as Query, so a query prepared there is the one the framework
		/// runs.
		/// </summary>
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new CableNoFormatMasterQuery();
				this.InitQuery(query);
			}
			return this.query;
		}

		protected void InitQuery(CableNoFormatMasterQuery query)
		{
			// Results of the query load into this collection through OnQueryLoaded.
			query.OnLoadDelegate = this.OnQueryLoaded;
			// When lazy loading is off in configuration, the query is made non-lazy.
			if (!esConfigSettings.EnableLazyLoading) query.es2.Lazy = false;

			// An existing connection on the query is left untouched.
			if (!query.es2.HasConnection)
				query.es2.Connection = this.Connection;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			// Any other query type raises InvalidCastException here.
			this.InitQuery((CableNoFormatMasterQuery)query);
		}

		private CableNoFormatMasterQuery query;
		#endregion
	}


	[Serializable]
	public abstract class esCableNoFormatMasterQuery : esDynamicQuerySerializable
	{
		#region Query Logic

		protected override IMetadata Meta
		{
			get { return CableNoFormatMasterMetadata.Meta(); }
		}

		protected override esQueryItem QueryItemFromName(string name)
		{
			// Nothing is mapped by name, so every lookup, including GUID, returns null.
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
	[XmlType("CableNoFormatMaster")]
	public partial class CableNoFormatMaster : esCableNoFormatMaster
	{
		public CableNoFormatMaster()
		{
		}

		public override esEntity CreateInstance()
		{
			return new CableNoFormatMaster();
		}
	}

	[Serializable]
	[DebuggerDisplay("Count = {Count}")]
	[CollectionDataContract]
	[XmlType("CableNoFormatMasterCollection")]
	public partial class CableNoFormatMasterCollection : esCableNoFormatMasterCollection, IEnumerable<CableNoFormatMaster>
	{
		public CableNoFormatMasterCollection()
		{
		}

		public CableNoFormatMasterCollection(esConnectionElement conn)
		{
			// Only the name of conn is used. Passing null throws NullReferenceException.
			base.es.Connection.Name = conn.Name;
		}
	}

	[DebuggerDisplay("Query = {Parse()}")]
	[Serializable]
	public partial class CableNoFormatMasterQuery : esCableNoFormatMasterQuery
	{
		public CableNoFormatMasterQuery()
		{
		}

		protected override string GetQueryName()
		{
			return "CableNoFormatMasterQuery";
		}
	}

	[Serializable]
	public partial class CableNoFormatMasterMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor

		protected CableNoFormatMasterMetadata()
		{
			this.m_columns = new esColumnMetadataCollection();
			esColumnMetadata col;

			// GUID at ordinal 0 is the whole primary key.
			col = new esColumnMetadata("GUID", 0, typeof(System.Guid), esSystemType.Guid);
			col.PropertyName = "GUID"; col.IsInPrimaryKey = true; this.m_columns.Add(col);
		}
		#endregion

		static public CableNoFormatMasterMetadata Meta()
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
			// An unregistered mapName throws KeyNotFoundException before the null test.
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
			lock (typeof(CableNoFormatMasterMetadata))
			{
				if(CableNoFormatMasterMetadata.mapDelegates == null)
				{
					CableNoFormatMasterMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}

				if (CableNoFormatMasterMetadata.meta == null)
				{
					CableNoFormatMasterMetadata.meta = new CableNoFormatMasterMetadata();
				}

				// meta must already be set, because the delegate is bound to that instance.
				MapToMeta mapDelegate = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapDelegate);
				// Calling the delegate once fills the cached provider map during type
				// initialization.
				mapDelegate("esDefault");
			}
			return 0;
		}

		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// Whatever mapName is, the entry lives under "esDefault". Only "esDefault" is
			// registered, so lookups stay consistent.
			if(!base.m_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				// uniqueidentifier is the SQL Server column type; it pairs with System.Guid.
				meta.AddTypeMap("GUID", new esTypeMap("uniqueidentifier", "System.Guid"));

				// Source and destination are the same CableNoFormatMaster table.
				meta.Source = "CableNoFormatMaster";
				meta.Destination = "CableNoFormatMaster";

				meta.spInsert = "proc_CableNoFormatMasterInsert";
				meta.spUpdate = "proc_CableNoFormatMasterUpdate";
				meta.spDelete = "proc_CableNoFormatMasterDelete";
				meta.spLoadAll = "proc_CableNoFormatMasterLoadAll";
				meta.spLoadByPrimaryKey = "proc_CableNoFormatMasterLoadByPrimaryKey";

				this.m_providerMetadataMaps["esDefault"] = meta;
			}

			return this.m_providerMetadataMaps["esDefault"];
		}

		#endregion

		private static CableNoFormatMasterMetadata meta;
		protected static Dictionary<string, MapToMeta> mapDelegates;

		/// <summary>
		/// Runs during type initialization after the two fields above. Reading meta through Meta()
		/// guarantees this has completed.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
