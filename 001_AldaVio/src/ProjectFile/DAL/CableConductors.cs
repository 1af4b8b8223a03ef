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
	/// Abstract base for CableConductors. It exposes no typed column properties; the GUID column
	/// exists only in the metadata.
	/// </summary>
	[Serializable]
	[DataContract]
	public abstract class esCableConductors : esEntity
	{
		#region Query Logic

		protected override IMetadata Meta
		{
			get { return CableConductorsMetadata.Meta(); }
		}
		#endregion
	}


	[Serializable]
	public abstract class esCableConductorsCollection : esEntityCollection<CableConductors>
	{
		#region Query Logic

		protected override IMetadata Meta
		{
			get { return CableConductorsMetadata.Meta(); }
		}

		/// <summary>
		/// The name reported for this collection type. It matches the generated class name.
		/// </summary>
		protected override string GetCollectionName()
		{
			return "CableConductorsCollection";
		}

		[Browsable(false)]
		public CableConductorsQuery Query
		{
			get
			{
				// Built lazily and cached. GetDynamicQuery writes the same field, so both members
				// hand out one query object.
				if (this.query == null)
				{
					this.query = new CableConductorsQuery();
					this.InitQuery(this.query);
				}

				return query;
			}
		}

		/// <summary>
		/// The framework path to the same cached query that Query returns. It must use the same
		/// field so that both see the same conditions.
		/// </summary>
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new CableConductorsQuery();
				this.InitQuery(query);
			}
			return this.query;
		}

		protected void InitQuery(CableConductorsQuery query)
		{
			// Rows loaded by the query are delivered to this collection through OnQueryLoaded.
			query.OnLoadDelegate = this.OnQueryLoaded;
			// When lazy loading is disabled in configuration, every query is forced to be
			// non-lazy.
			if (!esConfigSettings.EnableLazyLoading) query.es2.Lazy = false;

			// A query that already carries a connection keeps it.
			if (!query.es2.HasConnection)
				query.es2.Connection = this.Connection;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			// Throws InvalidCastException if given any query other than a CableConductorsQuery.
			this.InitQuery((CableConductorsQuery)query);
		}

		private CableConductorsQuery query;
		#endregion
	}


	[Serializable]
	public abstract class esCableConductorsQuery : esDynamicQuerySerializable
	{
		#region Query Logic

		protected override IMetadata Meta
		{
			get { return CableConductorsMetadata.Meta(); }
		}

		protected override esQueryItem QueryItemFromName(string name)
		{
			// No column is listed, so every name resolves to null, including GUID.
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
	[XmlType("CableConductors")]
	public partial class CableConductors : esCableConductors
	{
		public CableConductors()
		{
		}

		public override esEntity CreateInstance()
		{
			return new CableConductors();
		}
	}

	[Serializable]
	[DebuggerDisplay("Count = {Count}")]
	[CollectionDataContract]
	[XmlType("CableConductorsCollection")]
	public partial class CableConductorsCollection : esCableConductorsCollection, IEnumerable<CableConductors>
	{
		public CableConductorsCollection()
		{
		}

		public CableConductorsCollection(esConnectionElement conn)
		{
			// Only the name is taken from conn. A null conn throws NullReferenceException.
			base.es.Connection.Name = conn.Name;
		}
	}

	[DebuggerDisplay("Query = {Parse()}")]
	[Serializable]
	public partial class CableConductorsQuery : esCableConductorsQuery
	{
		public CableConductorsQuery()
		{
		}

		protected override string GetQueryName()
		{
			return "CableConductorsQuery";
		}
	}

	[Serializable]
	public partial class CableConductorsMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor

		protected CableConductorsMetadata()
		{
			this.m_columns = new esColumnMetadataCollection();
			esColumnMetadata col;

			// GUID is the sole column and the primary key, at ordinal 0.
			col = new esColumnMetadata("GUID", 0, typeof(System.Guid), esSystemType.Guid);
			col.PropertyName = "GUID"; col.IsInPrimaryKey = true; this.m_columns.Add(col);
		}
		#endregion

		static public CableConductorsMetadata Meta()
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
			// An unknown mapName throws KeyNotFoundException here rather than returning null.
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
			lock (typeof(CableConductorsMetadata))
			{
				if(CableConductorsMetadata.mapDelegates == null)
				{
					CableConductorsMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}

				if (CableConductorsMetadata.meta == null)
				{
					CableConductorsMetadata.meta = new CableConductorsMetadata();
				}

				// Bound to the meta instance created just above, which must exist first.
				MapToMeta mapDelegate = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapDelegate);
				// Invoking the delegate once caches the esDefault provider map during type
				// initialization.
				mapDelegate("esDefault");
			}
			return 0;
		}

		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// Entries are stored only under "esDefault". Since only that name is registered, the
			// key checked and the key stored coincide.
			if(!base.m_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				// uniqueidentifier is the SQL Server type that pairs with System.Guid. It must
				// agree with the column's Guid type above.
				meta.AddTypeMap("GUID", new esTypeMap("uniqueidentifier", "System.Guid"));

				meta.Source = "CableConductors";
				meta.Destination = "CableConductors";

				meta.spInsert = "proc_CableConductorsInsert";
				meta.spUpdate = "proc_CableConductorsUpdate";
				meta.spDelete = "proc_CableConductorsDelete";
				meta.spLoadAll = "proc_CableConductorsLoadAll";
				meta.spLoadByPrimaryKey = "proc_CableConductorsLoadByPrimaryKey";

				this.m_providerMetadataMaps["esDefault"] = meta;
			}

			return this.m_providerMetadataMaps["esDefault"];
		}

		#endregion

		private static CableConductorsMetadata meta;
		protected static Dictionary<string, MapToMeta> mapDelegates;

		/// <summary>
		/// Runs at type initialization, after meta and mapDelegates because they are declared
		/// earlier. Meta() reads the static meta field, which forces this to have run before any
		/// caller gets metadata.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
