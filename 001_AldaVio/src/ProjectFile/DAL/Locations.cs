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
	/// Entity base for the Locations table. GUID is the key. Every other column is nullable and
	/// surfaces as a nullable value or a string.
	/// </summary>
	[Serializable]
	[DataContract]
	public abstract class esLocations : esEntity
	{
		#region LoadByPrimaryKey

		/// <summary>
		/// Returns whatever Load returns for the query built below.
		/// </summary>
		public virtual bool LoadByPrimaryKey(Guid gUID)
		{
			return LoadByPrimaryKeyDynamic(gUID);
		}

		/// <summary>
		/// Filters through a dynamic query on GUID rather than through the spLoadByPrimaryKey
		/// procedure named in the provider map.
		/// </summary>
		private bool LoadByPrimaryKeyDynamic(Guid gUID)
		{
			LocationsQuery query = new LocationsQuery();
			query.Where(query.GUID == gUID);
			return Load(query);
		}

		#endregion

		#region Properties

		[DataMember(EmitDefaultValue = false)]
		public virtual Guid GUID
		{
			// A null GUID column reads back as Guid.Empty, whereas the other properties return
			// null.
			get { return base.GetSystemGuid(LocationsMetadata.ColumnNames.GUID) ?? Guid.Empty; }
			// PropertyChanged is raised only when SetSystemGuid reports that the stored value
			// changed. Assigning the same value raises nothing. The other setters follow the same
			// rule.
			set { if (base.SetSystemGuid(LocationsMetadata.ColumnNames.GUID, value)) this.OnPropertyChanged(LocationsMetadata.PropertyNames.GUID); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual int? Id
		{
			get { return base.GetSystemInt32(LocationsMetadata.ColumnNames.Id); }
			set { if (base.SetSystemInt32(LocationsMetadata.ColumnNames.Id, value)) this.OnPropertyChanged(LocationsMetadata.PropertyNames.Id); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual string LocationName
		{
			get { return base.GetSystemString(LocationsMetadata.ColumnNames.LocationName); }
			set { if (base.SetSystemString(LocationsMetadata.ColumnNames.LocationName, value)) this.OnPropertyChanged(LocationsMetadata.PropertyNames.LocationName); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual string ReferenceName
		{
			get { return base.GetSystemString(LocationsMetadata.ColumnNames.ReferenceName); }
			set { if (base.SetSystemString(LocationsMetadata.ColumnNames.ReferenceName, value)) this.OnPropertyChanged(LocationsMetadata.PropertyNames.ReferenceName); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual string FilePath
		{
			get { return base.GetSystemString(LocationsMetadata.ColumnNames.FilePath); }
			set { if (base.SetSystemString(LocationsMetadata.ColumnNames.FilePath, value)) this.OnPropertyChanged(LocationsMetadata.PropertyNames.FilePath); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual decimal? Latitude
		{
			get { return base.GetSystemDecimal(LocationsMetadata.ColumnNames.Latitude); }
			set { if (base.SetSystemDecimal(LocationsMetadata.ColumnNames.Latitude, value)) this.OnPropertyChanged(LocationsMetadata.PropertyNames.Latitude); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual decimal? Longitude
		{
			get { return base.GetSystemDecimal(LocationsMetadata.ColumnNames.Longitude); }
			set { if (base.SetSystemDecimal(LocationsMetadata.ColumnNames.Longitude, value)) this.OnPropertyChanged(LocationsMetadata.PropertyNames.Longitude); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual decimal? Easting
		{
			get { return base.GetSystemDecimal(LocationsMetadata.ColumnNames.Easting); }
			set { if (base.SetSystemDecimal(LocationsMetadata.ColumnNames.Easting, value)) this.OnPropertyChanged(LocationsMetadata.PropertyNames.Easting); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual decimal? Northing
		{
			get { return base.GetSystemDecimal(LocationsMetadata.ColumnNames.Northing); }
			set { if (base.SetSystemDecimal(LocationsMetadata.ColumnNames.Northing, value)) this.OnPropertyChanged(LocationsMetadata.PropertyNames.Northing); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual decimal? Elevation
		{
			get { return base.GetSystemDecimal(LocationsMetadata.ColumnNames.Elevation); }
			set { if (base.SetSystemDecimal(LocationsMetadata.ColumnNames.Elevation, value)) this.OnPropertyChanged(LocationsMetadata.PropertyNames.Elevation); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual string Tag
		{
			get { return base.GetSystemString(LocationsMetadata.ColumnNames.Tag); }
			set { if (base.SetSystemString(LocationsMetadata.ColumnNames.Tag, value)) this.OnPropertyChanged(LocationsMetadata.PropertyNames.Tag); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual int? LocationId
		{
			get { return base.GetSystemInt32(LocationsMetadata.ColumnNames.LocationId); }
			set { if (base.SetSystemInt32(LocationsMetadata.ColumnNames.LocationId, value)) this.OnPropertyChanged(LocationsMetadata.PropertyNames.LocationId); }
		}

		#endregion

		#region Query Logic

		protected override IMetadata Meta
		{
			get { return LocationsMetadata.Meta(); }
		}

		[IgnoreDataMember]
		private LocationsQuery query;

		/// <summary>
		/// Created on first access and reused afterwards. Load below can replace it.
		/// </summary>
		public LocationsQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new LocationsQuery();
					this.InitQuery(query);
				}

				return query;
			}
		}

		/// <summary>
		/// Adopts the given query as this entity's query. Later reads of Query return it instead of
		/// a fresh one.
		/// </summary>
		public bool Load(LocationsQuery query)
		{
			this.query = query;
			// InitQuery overwrites the supplied query's OnLoadDelegate and may set its connection.
			// A null query throws here.
			this.InitQuery(this.query);
			// Query returns the field just assigned, so no new query is created at this point.
			return this.Query.Load();
		}

		protected void InitQuery(LocationsQuery query)
		{
			// Loaded rows are routed back into this entity through OnQueryLoaded.
			query.OnLoadDelegate = this.OnQueryLoaded;
			if (!esConfigSettings.EnableLazyLoading) query.es2.Lazy = false;

			// A query that already carries a connection keeps it. Otherwise it uses the entity's
			// connection.
			if (!query.es2.HasConnection)
				query.es2.Connection = this.Connection;
		}
		#endregion
	}


	[Serializable]
	public abstract class esLocationsCollection : esEntityCollection<Locations>
	{
		#region Query Logic

		protected override IMetadata Meta
		{
			get { return LocationsMetadata.Meta(); }
		}

		protected override string GetCollectionName()
		{
			return "LocationsCollection";
		}

		[Browsable(false)]
		public LocationsQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new LocationsQuery();
					this.InitQuery(this.query);
				}

				return query;
			}
		}

		/// <summary>
		/// Same contract as the entity's Load: the passed query replaces the collection's own and
		/// is rewired by InitQuery.
		/// </summary>
		public bool Load(LocationsQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}

		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new LocationsQuery();
				this.InitQuery(query);
			}
			return this.query;
		}

		protected void InitQuery(LocationsQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			if (!esConfigSettings.EnableLazyLoading) query.es2.Lazy = false;

			if (!query.es2.HasConnection)
				query.es2.Connection = this.Connection;
		}

		/// <summary>
		/// The cast throws InvalidCastException if the query is not a LocationsQuery.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery((LocationsQuery)query);
		}

		private LocationsQuery query;
		#endregion
	}


	[Serializable]
	public abstract class esLocationsQuery : esDynamicQuerySerializable
	{
		#region Query Logic

		protected override IMetadata Meta
		{
			get { return LocationsMetadata.Meta(); }
		}

		/// <summary>
		/// Only GUID, LocationName and Tag resolve by name. The other nine columns give null even
		/// though the metadata lists them.
		/// </summary>
		protected override esQueryItem QueryItemFromName(string name)
		{
			switch (name)
			{
				case "GUID": return this.GUID;
				case "LocationName": return this.LocationName;
				case "Tag": return this.Tag;
				default: return null;
			}
		}

		/// <summary>
		/// Each read creates a new esQueryItem bound to this query for the named column.
		/// </summary>
		public esQueryItem GUID { get { return new esQueryItem(this, LocationsMetadata.ColumnNames.GUID, esSystemType.Guid); } }
		public esQueryItem LocationName { get { return new esQueryItem(this, LocationsMetadata.ColumnNames.LocationName, esSystemType.String); } }
		public esQueryItem Tag { get { return new esQueryItem(this, LocationsMetadata.ColumnNames.Tag, esSystemType.String); } }

		#endregion
	}


	[Serializable]
	[DebuggerDisplay("Data = {Debug}")]
	[DataContract]
	[XmlType("Locations")]
	public partial class Locations : esLocations
	{
		public Locations()
		{
			// The connection name is taken from ProjectConnection.Name when the entity is
			// constructed.
			this.es.Connection.Name = ProjectConnection.Name;
		}

		public override esEntity CreateInstance()
		{
			return new Locations();
		}
	}

	[Serializable]
	[DebuggerDisplay("Count = {Count}")]
	[CollectionDataContract]
	[XmlType("LocationsCollection")]
	public partial class LocationsCollection : esLocationsCollection, IEnumerable<Locations>
	{
		public LocationsCollection()
		{
			this.es.Connection.Name = ProjectConnection.Name;
		}

		public LocationsCollection(esConnectionElement conn)
		{
			// Only the connection name is taken from the config element.
			base.es.Connection.Name = conn.Name;
		}
	}

	[DebuggerDisplay("Query = {Parse()}")]
	[Serializable]
	public partial class LocationsQuery : esLocationsQuery
	{
		public LocationsQuery()
		{
			// The name is applied only when ProjectConnection.Name is set. The entity and
			// collection constructors assign it without this check.
			if (ProjectConnection.Name != null) this.es2.Connection.Name = ProjectConnection.Name;
		}

		protected override string GetQueryName()
		{
			return "LocationsQuery";
		}
	}

	[Serializable]
	public partial class LocationsMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor

		/// <summary>
		/// Ordinals 0 to 11 follow the order of the properties. Only GUID is in the key and not
		/// marked nullable. The four string columns allow 255 characters, and both int columns
		/// record precision 10. No precision or scale is recorded for the decimals.
		/// </summary>
		protected LocationsMetadata()
		{
			this.m_columns = new esColumnMetadataCollection();
			esColumnMetadata col;

			col = new esColumnMetadata("GUID", 0, typeof(System.Guid), esSystemType.Guid);
			col.PropertyName = "GUID"; col.IsInPrimaryKey = true; this.m_columns.Add(col);
			col = new esColumnMetadata("Id", 1, typeof(System.Int32), esSystemType.Int32);
			col.PropertyName = "Id"; col.IsNullable = true; col.NumericPrecision = 10; this.m_columns.Add(col);
			col = new esColumnMetadata("LocationName", 2, typeof(System.String), esSystemType.String);
			col.PropertyName = "LocationName"; col.IsNullable = true; col.CharacterMaxLength = 255; this.m_columns.Add(col);
			col = new esColumnMetadata("ReferenceName", 3, typeof(System.String), esSystemType.String);
			col.PropertyName = "ReferenceName"; col.IsNullable = true; col.CharacterMaxLength = 255; this.m_columns.Add(col);
			col = new esColumnMetadata("FilePath", 4, typeof(System.String), esSystemType.String);
			col.PropertyName = "FilePath"; col.IsNullable = true; col.CharacterMaxLength = 255; this.m_columns.Add(col);
			col = new esColumnMetadata("Latitude", 5, typeof(System.Decimal), esSystemType.Decimal);
			col.PropertyName = "Latitude"; col.IsNullable = true; this.m_columns.Add(col);
			col = new esColumnMetadata("Longitude", 6, typeof(System.Decimal), esSystemType.Decimal);
			col.PropertyName = "Longitude"; col.IsNullable = true; this.m_columns.Add(col);
			col = new esColumnMetadata("Easting", 7, typeof(System.Decimal), esSystemType.Decimal);
			col.PropertyName = "Easting"; col.IsNullable = true; this.m_columns.Add(col);
			col = new esColumnMetadata("Northing", 8, typeof(System.Decimal), esSystemType.Decimal);
			col.PropertyName = "Northing"; col.IsNullable = true; this.m_columns.Add(col);
			col = new esColumnMetadata("Elevation", 9, typeof(System.Decimal), esSystemType.Decimal);
			col.PropertyName = "Elevation"; col.IsNullable = true; this.m_columns.Add(col);
			col = new esColumnMetadata("Tag", 10, typeof(System.String), esSystemType.String);
			col.PropertyName = "Tag"; col.IsNullable = true; col.CharacterMaxLength = 255; this.m_columns.Add(col);
			col = new esColumnMetadata("LocationId", 11, typeof(System.Int32), esSystemType.Int32);
			col.PropertyName = "LocationId"; col.IsNullable = true; col.NumericPrecision = 10; this.m_columns.Add(col);
		}
		#endregion

		/// <summary>
		/// Returns the single instance built by the static initializer. Every entity, collection
		/// and query for this table shares it.
		/// </summary>
		static public LocationsMetadata Meta()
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
			public const string Id = "Id";
			public const string LocationName = "LocationName";
			public const string ReferenceName = "ReferenceName";
			public const string FilePath = "FilePath";
			public const string Latitude = "Latitude";
			public const string Longitude = "Longitude";
			public const string Easting = "Easting";
			public const string Northing = "Northing";
			public const string Elevation = "Elevation";
			public const string Tag = "Tag";
			public const string LocationId = "LocationId";
		}
		#endregion

		#region PropertyNames

		public class PropertyNames
		{
			public const string GUID = "GUID";
			public const string Id = "Id";
			public const string LocationName = "LocationName";
			public const string ReferenceName = "ReferenceName";
			public const string FilePath = "FilePath";
			public const string Latitude = "Latitude";
			public const string Longitude = "Longitude";
			public const string Easting = "Easting";
			public const string Northing = "Northing";
			public const string Elevation = "Elevation";
			public const string Tag = "Tag";
			public const string LocationId = "LocationId";
		}
		#endregion

		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// The indexer throws KeyNotFoundException for any name other than "esDefault".
			MapToMeta mapDelegate = mapDelegates[mapName];

			if (mapDelegate != null)
				return mapDelegate(mapName);
			else
				return null;
		}

		#region MAP esDefault

		/// <summary>
		/// Runs once from the _esDefault initializer. A second call would throw on the duplicate
		/// "esDefault" key.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(LocationsMetadata))
			{
				if(LocationsMetadata.mapDelegates == null)
				{
					LocationsMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}

				if (LocationsMetadata.meta == null)
				{
					LocationsMetadata.meta = new LocationsMetadata();
				}

				MapToMeta mapDelegate = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapDelegate);
				// Calling the delegate once builds and caches the provider map up front.
				mapDelegate("esDefault");
			}
			return 0;
		}

		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// The map is built on the first call and cached under "esDefault". Later calls return
			// that same instance.
			if(!base.m_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				// Each property maps to a database type name and a CLR type. Decimal columns carry
				// no size here either.
				meta.AddTypeMap("GUID", new esTypeMap("uniqueidentifier", "System.Guid"));
				meta.AddTypeMap("Id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("LocationName", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("ReferenceName", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("FilePath", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Latitude", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Longitude", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Easting", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Northing", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Elevation", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Tag", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("LocationId", new esTypeMap("int", "System.Int32"));

				// Reads and writes both target the Locations table.
				meta.Source = "Locations";
				meta.Destination = "Locations";

				// These procedure names are recorded in the map. LoadByPrimaryKey above queries by
				// GUID directly instead.
				meta.spInsert = "proc_LocationsInsert";
				meta.spUpdate = "proc_LocationsUpdate";
				meta.spDelete = "proc_LocationsDelete";
				meta.spLoadAll = "proc_LocationsLoadAll";
				meta.spLoadByPrimaryKey = "proc_LocationsLoadByPrimaryKey";

				this.m_providerMetadataMaps["esDefault"] = meta;
			}

			return this.m_providerMetadataMaps["esDefault"];
		}

		#endregion

		private static LocationsMetadata meta;
		protected static Dictionary<string, MapToMeta> mapDelegates;

		static private int _esDefault = RegisterDelegateesDefault();
	}
}
