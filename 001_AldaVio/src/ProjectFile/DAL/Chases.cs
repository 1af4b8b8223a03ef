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
	public abstract class esChases : esEntity
	{
		#region Properties

		[DataMember(EmitDefaultValue = false)]
		public virtual Guid? GUID
		{
			get { return base.GetSystemGuid(ChasesMetadata.ColumnNames.GUID); }
			set { if (base.SetSystemGuid(ChasesMetadata.ColumnNames.GUID, value)) this.OnPropertyChanged(ChasesMetadata.PropertyNames.GUID); }
		}

		#endregion

		#region Query Logic

		protected override IMetadata Meta
		{
			get { return ChasesMetadata.Meta(); }
		}
		#endregion
	}


	[Serializable]
	public abstract class esChasesCollection : esEntityCollection<Chases>
	{
		#region Query Logic

		protected override IMetadata Meta
		{
			get { return ChasesMetadata.Meta(); }
		}

		protected override string GetCollectionName()
		{
			return "ChasesCollection";
		}

		[Browsable(false)]
		public ChasesQuery Query
		{
			get
			{
				// The query is built and set up on first use only; later reads, and
				// GetDynamicQuery, share this one instance.
				if (this.query == null)
				{
					this.query = new ChasesQuery();
					this.InitQuery(this.query);
				}

				return query;
			}
		}

		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ChasesQuery();
				this.InitQuery(query);
			}
			return this.query;
		}

		protected void InitQuery(ChasesQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			// When lazy loading is off in the settings, the query is forced to load at once.
			if (!esConfigSettings.EnableLazyLoading) query.es2.Lazy = false;

			// A connection already set on the query is kept; the collection's own connection fills
			// in only when there is none.
			if (!query.es2.HasConnection)
				query.es2.Connection = this.Connection;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			// The cast throws InvalidCastException if the query is not a ChasesQuery.
			this.InitQuery((ChasesQuery)query);
		}

		private ChasesQuery query;
		#endregion
	}


	[Serializable]
	public abstract class esChasesQuery : esDynamicQuerySerializable
	{
		#region Query Logic

		protected override IMetadata Meta
		{
			get { return ChasesMetadata.Meta(); }
		}

		/// <summary>
		/// The switch has no cases, so every name, GUID included, gives null.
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
	[XmlType("Chases")]
	public partial class Chases : esChases
	{
		public Chases()
		{
		}

		public override esEntity CreateInstance()
		{
			return new Chases();
		}
	}

	[Serializable]
	[DebuggerDisplay("Count = {Count}")]
	[CollectionDataContract]
	[XmlType("ChasesCollection")]
	public partial class ChasesCollection : esChasesCollection, IEnumerable<Chases>
	{
		public ChasesCollection()
		{
		}

		/// <summary>
		/// Only this overload names a connection; the parameterless one leaves the default in
		/// place.
		/// </summary>
		public ChasesCollection(esConnectionElement conn)
		{
			base.es.Connection.Name = conn.Name;
		}
	}

	[DebuggerDisplay("Query = {Parse()}")]
	[Serializable]
	public partial class ChasesQuery : esChasesQuery
	{
		public ChasesQuery()
		{
		}

		protected override string GetQueryName()
		{
			return "ChasesQuery";
		}
	}

	[Serializable]
	public partial class ChasesMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor

		protected ChasesMetadata()
		{
			this.m_columns = new esColumnMetadataCollection();
			esColumnMetadata col;

			col = new esColumnMetadata("GUID", 0, typeof(System.Guid), esSystemType.Guid);
			// GUID is the one column, at ordinal 0, and the primary key.
			col.PropertyName = "GUID"; col.IsInPrimaryKey = true; this.m_columns.Add(col);
		}
		#endregion

		static public ChasesMetadata Meta()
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
			// The Dictionary indexer throws KeyNotFoundException for a name never registered, so
			// the null branch is reached only for a delegate registered as null.
			MapToMeta mapDelegate = mapDelegates[mapName];

			if (mapDelegate != null)
				return mapDelegate(mapName);
			else
				return null;
		}

		#region MAP esDefault

		/// <summary>
		/// Called from the static initializer of _esDefault, so meta and mapDelegates are filled
		/// before Meta() can hand anything out.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ChasesMetadata))
			{
				if(ChasesMetadata.mapDelegates == null)
				{
					ChasesMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}

				if (ChasesMetadata.meta == null)
				{
					ChasesMetadata.meta = new ChasesMetadata();
				}

				MapToMeta mapDelegate = new MapToMeta(meta.esDefault);
				// Add throws if "esDefault" is already present, which cannot happen while this
				// runs once per type.
				mapDelegates.Add("esDefault", mapDelegate);
				// Calling the delegate here builds and caches the provider map straight away.
				mapDelegate("esDefault");
			}
			return 0;
		}

		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// The map is built once and stored in m_providerMetadataMaps; later calls return the
			// stored entry.
			if(!base.m_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				meta.AddTypeMap("GUID", new esTypeMap("uniqueidentifier", "System.Guid"));

				meta.Source = "Chases";
				meta.Destination = "Chases";

				// Stored procedure names follow the table name Chases.
				meta.spInsert = "proc_ChasesInsert";
				meta.spUpdate = "proc_ChasesUpdate";
				meta.spDelete = "proc_ChasesDelete";
				meta.spLoadAll = "proc_ChasesLoadAll";
				meta.spLoadByPrimaryKey = "proc_ChasesLoadByPrimaryKey";

				this.m_providerMetadataMaps["esDefault"] = meta;
			}

			return this.m_providerMetadataMaps["esDefault"];
		}

		#endregion

		private static ChasesMetadata meta;
		protected static Dictionary<string, MapToMeta> mapDelegates;

		/// <summary>
		/// meta and mapDelegates have no initializers, so nothing resets them after this call fills
		/// them.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
