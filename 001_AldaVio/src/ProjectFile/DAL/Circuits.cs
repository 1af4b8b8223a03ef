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
	public abstract class esCircuits : esEntity
	{
		#region LoadByPrimaryKey

		/// <summary>
		/// Loads through a dynamic query on CircuitUID rather than the spLoadByPrimaryKey procedure
		/// named in the metadata.
		/// </summary>
		public virtual bool LoadByPrimaryKey(Guid circuitUID)
		{
			return LoadByPrimaryKeyDynamic(circuitUID);
		}

		private bool LoadByPrimaryKeyDynamic(Guid circuitUID)
		{
			CircuitsQuery query = new CircuitsQuery();
			query.Where(query.CircuitUID == circuitUID);
			// Load makes this query the entity's cached query, so later reads of Query return it.
			return Load(query);
		}

		#endregion

		#region Properties

		[DataMember(EmitDefaultValue = false)]
		public virtual Guid? CircuitUID
		{
			get { return base.GetSystemGuid(CircuitsMetadata.ColumnNames.CircuitUID); }
			// The change event fires only when SetSystemGuid returns true; every property below
			// follows the same pattern.
			set { if (base.SetSystemGuid(CircuitsMetadata.ColumnNames.CircuitUID, value)) this.OnPropertyChanged(CircuitsMetadata.PropertyNames.CircuitUID); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual string CircuitName
		{
			get { return base.GetSystemString(CircuitsMetadata.ColumnNames.CircuitName); }
			set { if (base.SetSystemString(CircuitsMetadata.ColumnNames.CircuitName, value)) this.OnPropertyChanged(CircuitsMetadata.PropertyNames.CircuitName); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual string Tag
		{
			get { return base.GetSystemString(CircuitsMetadata.ColumnNames.Tag); }
			set { if (base.SetSystemString(CircuitsMetadata.ColumnNames.Tag, value)) this.OnPropertyChanged(CircuitsMetadata.PropertyNames.Tag); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual int CircuitId
		{
			// A null column reads as 0, so through this property an unset id looks the same as id
			// 0.
			get { return base.GetSystemInt32(CircuitsMetadata.ColumnNames.CircuitId) ?? 0; }
			// The int goes in as a value, so this setter never writes null to the column.
			set { if (base.SetSystemInt32(CircuitsMetadata.ColumnNames.CircuitId, value)) this.OnPropertyChanged(CircuitsMetadata.PropertyNames.CircuitId); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual string CircuitCategory
		{
			get { return base.GetSystemString(CircuitsMetadata.ColumnNames.CircuitCategory); }
			set { if (base.SetSystemString(CircuitsMetadata.ColumnNames.CircuitCategory, value)) this.OnPropertyChanged(CircuitsMetadata.PropertyNames.CircuitCategory); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual string CircuitDesignation
		{
			get { return base.GetSystemString(CircuitsMetadata.ColumnNames.CircuitDesignation); }
			set { if (base.SetSystemString(CircuitsMetadata.ColumnNames.CircuitDesignation, value)) this.OnPropertyChanged(CircuitsMetadata.PropertyNames.CircuitDesignation); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual string Service
		{
			get { return base.GetSystemString(CircuitsMetadata.ColumnNames.Service); }
			set { if (base.SetSystemString(CircuitsMetadata.ColumnNames.Service, value)) this.OnPropertyChanged(CircuitsMetadata.PropertyNames.Service); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual string EndReference
		{
			get { return base.GetSystemString(CircuitsMetadata.ColumnNames.EndReference); }
			set { if (base.SetSystemString(CircuitsMetadata.ColumnNames.EndReference, value)) this.OnPropertyChanged(CircuitsMetadata.PropertyNames.EndReference); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual decimal? ExpectedLength
		{
			// Stays nullable, unlike CircuitId, so an unset length is told apart from 0.
			get { return base.GetSystemDecimal(CircuitsMetadata.ColumnNames.ExpectedLength); }
			set { if (base.SetSystemDecimal(CircuitsMetadata.ColumnNames.ExpectedLength, value)) this.OnPropertyChanged(CircuitsMetadata.PropertyNames.ExpectedLength); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual string SafetyClass
		{
			get { return base.GetSystemString(CircuitsMetadata.ColumnNames.SafetyClass); }
			set { if (base.SetSystemString(CircuitsMetadata.ColumnNames.SafetyClass, value)) this.OnPropertyChanged(CircuitsMetadata.PropertyNames.SafetyClass); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual string Priority
		{
			get { return base.GetSystemString(CircuitsMetadata.ColumnNames.Priority); }
			set { if (base.SetSystemString(CircuitsMetadata.ColumnNames.Priority, value)) this.OnPropertyChanged(CircuitsMetadata.PropertyNames.Priority); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual string LifeStatus
		{
			get { return base.GetSystemString(CircuitsMetadata.ColumnNames.LifeStatus); }
			set { if (base.SetSystemString(CircuitsMetadata.ColumnNames.LifeStatus, value)) this.OnPropertyChanged(CircuitsMetadata.PropertyNames.LifeStatus); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual string Classification
		{
			get { return base.GetSystemString(CircuitsMetadata.ColumnNames.Classification); }
			set { if (base.SetSystemString(CircuitsMetadata.ColumnNames.Classification, value)) this.OnPropertyChanged(CircuitsMetadata.PropertyNames.Classification); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual string Item_Safety_Designation
		{
			get { return base.GetSystemString(CircuitsMetadata.ColumnNames.Item_Safety_Designation); }
			set { if (base.SetSystemString(CircuitsMetadata.ColumnNames.Item_Safety_Designation, value)) this.OnPropertyChanged(CircuitsMetadata.PropertyNames.Item_Safety_Designation); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual string Reserved1
		{
			get { return base.GetSystemString(CircuitsMetadata.ColumnNames.Reserved1); }
			set { if (base.SetSystemString(CircuitsMetadata.ColumnNames.Reserved1, value)) this.OnPropertyChanged(CircuitsMetadata.PropertyNames.Reserved1); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual string Reserved2
		{
			get { return base.GetSystemString(CircuitsMetadata.ColumnNames.Reserved2); }
			set { if (base.SetSystemString(CircuitsMetadata.ColumnNames.Reserved2, value)) this.OnPropertyChanged(CircuitsMetadata.PropertyNames.Reserved2); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual string Reserved3
		{
			get { return base.GetSystemString(CircuitsMetadata.ColumnNames.Reserved3); }
			set { if (base.SetSystemString(CircuitsMetadata.ColumnNames.Reserved3, value)) this.OnPropertyChanged(CircuitsMetadata.PropertyNames.Reserved3); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual string Reserved4
		{
			get { return base.GetSystemString(CircuitsMetadata.ColumnNames.Reserved4); }
			set { if (base.SetSystemString(CircuitsMetadata.ColumnNames.Reserved4, value)) this.OnPropertyChanged(CircuitsMetadata.PropertyNames.Reserved4); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual string Reserved5
		{
			get { return base.GetSystemString(CircuitsMetadata.ColumnNames.Reserved5); }
			set { if (base.SetSystemString(CircuitsMetadata.ColumnNames.Reserved5, value)) this.OnPropertyChanged(CircuitsMetadata.PropertyNames.Reserved5); }
		}

		#endregion

		#region Query Logic

		protected override IMetadata Meta
		{
			get { return CircuitsMetadata.Meta(); }
		}

		/// <summary>
		/// Keeps the cached query out of data contract serialization.
		/// </summary>
		[IgnoreDataMember]
		private CircuitsQuery query;

		public CircuitsQuery Query
		{
			get
			{
				// The query is built and set up on first use only and then reused.
				if (this.query == null)
				{
					this.query = new CircuitsQuery();
					this.InitQuery(query);
				}

				return query;
			}
		}

		public bool Load(CircuitsQuery query)
		{
			// Replaces any cached query with the caller's, so later reads of Query return this
			// one.
			this.query = query;
			this.InitQuery(this.query);
			// Query now returns the field just set, so the query passed in is the one that loads.
			return this.Query.Load();
		}

		protected void InitQuery(CircuitsQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			// When lazy loading is off in the settings, the query is forced to load at once.
			if (!esConfigSettings.EnableLazyLoading) query.es2.Lazy = false;

			// A connection already set on the query is kept; the entity's own connection fills in
			// only when there is none.
			if (!query.es2.HasConnection)
				query.es2.Connection = this.Connection;
		}
		#endregion
	}


	[Serializable]
	public abstract class esCircuitsCollection : esEntityCollection<Circuits>
	{
		#region Query Logic

		protected override IMetadata Meta
		{
			get { return CircuitsMetadata.Meta(); }
		}

		protected override string GetCollectionName()
		{
			return "CircuitsCollection";
		}

		[Browsable(false)]
		public CircuitsQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new CircuitsQuery();
					this.InitQuery(this.query);
				}

				return query;
			}
		}

		public bool Load(CircuitsQuery query)
		{
			// Replaces the cached query, as in the entity's Load.
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}

		protected override esDynamicQuery GetDynamicQuery()
		{
			// Shares the same field as Query, so both hand out one query object.
			if (this.query == null)
			{
				this.query = new CircuitsQuery();
				this.InitQuery(query);
			}
			return this.query;
		}

		protected void InitQuery(CircuitsQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			if (!esConfigSettings.EnableLazyLoading) query.es2.Lazy = false;

			// A connection already set on the query is kept; the collection's connection fills in
			// only when there is none.
			if (!query.es2.HasConnection)
				query.es2.Connection = this.Connection;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			// The cast throws InvalidCastException if the query is not a CircuitsQuery.
			this.InitQuery((CircuitsQuery)query);
		}

		private CircuitsQuery query;
		#endregion
	}


	[Serializable]
	public abstract class esCircuitsQuery : esDynamicQuerySerializable
	{
		#region Query Logic

		protected override IMetadata Meta
		{
			get { return CircuitsMetadata.Meta(); }
		}

		protected override esQueryItem QueryItemFromName(string name)
		{
			switch (name)
			{
				// Only CircuitUID and Tag resolve by name; any other column name gives null.
				case "CircuitUID": return this.CircuitUID;
				case "Tag": return this.Tag;
				default: return null;
			}
		}

		/// <summary>
		/// esCircuitsQuery defines query items for these two columns only, and each read builds a
		/// new item.
		/// </summary>
		public esQueryItem CircuitUID { get { return new esQueryItem(this, CircuitsMetadata.ColumnNames.CircuitUID, esSystemType.Guid); } }
		public esQueryItem Tag { get { return new esQueryItem(this, CircuitsMetadata.ColumnNames.Tag, esSystemType.String); } }

		#endregion
	}


	[Serializable]
	[DebuggerDisplay("Data = {Debug}")]
	[DataContract]
	[XmlType("Circuits")]
	public partial class Circuits : esCircuits
	{
		public Circuits()
		{
			// Every new entity binds to the connection named by ProjectConnection.Name at
			// construction time.
			this.es.Connection.Name = ProjectConnection.Name;
		}

		public override esEntity CreateInstance()
		{
			return new Circuits();
		}
	}

	[Serializable]
	[DebuggerDisplay("Count = {Count}")]
	[CollectionDataContract]
	[XmlType("CircuitsCollection")]
	public partial class CircuitsCollection : esCircuitsCollection, IEnumerable<Circuits>
	{
		public CircuitsCollection()
		{
			// Binds to ProjectConnection.Name just as the entity does.
			this.es.Connection.Name = ProjectConnection.Name;
		}

		public CircuitsCollection(esConnectionElement conn)
		{
			// This overload takes the name from conn instead of ProjectConnection.
			base.es.Connection.Name = conn.Name;
		}
	}

	[DebuggerDisplay("Query = {Parse()}")]
	[Serializable]
	public partial class CircuitsQuery : esCircuitsQuery
	{
		public CircuitsQuery()
		{
			// The name is overridden only when ProjectConnection.Name is set; otherwise the query
			// keeps its default connection.
			if (ProjectConnection.Name != null) this.es2.Connection.Name = ProjectConnection.Name;
		}

		protected override string GetQueryName()
		{
			return "CircuitsQuery";
		}
	}

	[Serializable]
	public partial class CircuitsMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor

		protected CircuitsMetadata()
		{
			this.m_columns = new esColumnMetadataCollection();
			esColumnMetadata col;

			// Ordinals run 0 to 20 in declaration order. CircuitUID is the one key column and the
			// only one not marked nullable.
			col = new esColumnMetadata("CircuitUID", 0, typeof(System.Guid), esSystemType.Guid);
			col.PropertyName = "CircuitUID"; col.IsInPrimaryKey = true; this.m_columns.Add(col);
			col = new esColumnMetadata("CircuitName", 1, typeof(System.String), esSystemType.String);
			// String columns are capped at 255 characters.
			col.PropertyName = "CircuitName"; col.IsNullable = true; col.CharacterMaxLength = 255; this.m_columns.Add(col);
			col = new esColumnMetadata("CircuitLabel", 2, typeof(System.String), esSystemType.String);
			col.PropertyName = "CircuitLabel"; col.IsNullable = true; col.CharacterMaxLength = 255; this.m_columns.Add(col);
			col = new esColumnMetadata("CircuitCableSpecType", 3, typeof(System.String), esSystemType.String);
			col.PropertyName = "CircuitCableSpecType"; col.IsNullable = true; col.CharacterMaxLength = 255; this.m_columns.Add(col);
			col = new esColumnMetadata("Tag", 4, typeof(System.String), esSystemType.String);
			col.PropertyName = "Tag"; col.IsNullable = true; col.CharacterMaxLength = 255; this.m_columns.Add(col);
			col = new esColumnMetadata("CircuitId", 5, typeof(System.Int32), esSystemType.Int32);
			// A precision of 10 digits covers the whole Int32 range.
			col.PropertyName = "CircuitId"; col.IsNullable = true; col.NumericPrecision = 10; this.m_columns.Add(col);
			col = new esColumnMetadata("CircuitCategory", 6, typeof(System.String), esSystemType.String);
			col.PropertyName = "CircuitCategory"; col.IsNullable = true; col.CharacterMaxLength = 255; this.m_columns.Add(col);
			col = new esColumnMetadata("CircuitDesignation", 7, typeof(System.String), esSystemType.String);
			col.PropertyName = "CircuitDesignation"; col.IsNullable = true; col.CharacterMaxLength = 255; this.m_columns.Add(col);
			col = new esColumnMetadata("Service", 8, typeof(System.String), esSystemType.String);
			col.PropertyName = "Service"; col.IsNullable = true; col.CharacterMaxLength = 255; this.m_columns.Add(col);
			col = new esColumnMetadata("EndReference", 9, typeof(System.String), esSystemType.String);
			col.PropertyName = "EndReference"; col.IsNullable = true; col.CharacterMaxLength = 255; this.m_columns.Add(col);
			col = new esColumnMetadata("ExpectedLength", 10, typeof(System.Decimal), esSystemType.Decimal);
			// No precision or scale is given for ExpectedLength.
			col.PropertyName = "ExpectedLength"; col.IsNullable = true; this.m_columns.Add(col);
			col = new esColumnMetadata("SafetyClass", 11, typeof(System.String), esSystemType.String);
			col.PropertyName = "SafetyClass"; col.IsNullable = true; col.CharacterMaxLength = 255; this.m_columns.Add(col);
			col = new esColumnMetadata("Priority", 12, typeof(System.String), esSystemType.String);
			col.PropertyName = "Priority"; col.IsNullable = true; col.CharacterMaxLength = 255; this.m_columns.Add(col);
			col = new esColumnMetadata("LifeStatus", 13, typeof(System.String), esSystemType.String);
			col.PropertyName = "LifeStatus"; col.IsNullable = true; col.CharacterMaxLength = 255; this.m_columns.Add(col);
			col = new esColumnMetadata("Classification", 14, typeof(System.String), esSystemType.String);
			col.PropertyName = "Classification"; col.IsNullable = true; col.CharacterMaxLength = 255; this.m_columns.Add(col);
			col = new esColumnMetadata("Item_Safety_Designation", 15, typeof(System.String), esSystemType.String);
			col.PropertyName = "Item_Safety_Designation"; col.IsNullable = true; col.CharacterMaxLength = 255; this.m_columns.Add(col);
			col = new esColumnMetadata("Reserved1", 16, typeof(System.String), esSystemType.String);
			col.PropertyName = "Reserved1"; col.IsNullable = true; col.CharacterMaxLength = 255; this.m_columns.Add(col);
			col = new esColumnMetadata("Reserved2", 17, typeof(System.String), esSystemType.String);
			col.PropertyName = "Reserved2"; col.IsNullable = true; col.CharacterMaxLength = 255; this.m_columns.Add(col);
			col = new esColumnMetadata("Reserved3", 18, typeof(System.String), esSystemType.String);
			col.PropertyName = "Reserved3"; col.IsNullable = true; col.CharacterMaxLength = 255; this.m_columns.Add(col);
			col = new esColumnMetadata("Reserved4", 19, typeof(System.String), esSystemType.String);
			col.PropertyName = "Reserved4"; col.IsNullable = true; col.CharacterMaxLength = 255; this.m_columns.Add(col);
			col = new esColumnMetadata("Reserved5", 20, typeof(System.String), esSystemType.String);
			col.PropertyName = "Reserved5"; col.IsNullable = true; col.CharacterMaxLength = 255; this.m_columns.Add(col);
		}
		#endregion

		/// <summary>
		/// The static initializer of _esDefault runs before any static member is used, so this
		/// returns the instance it created.
		/// </summary>
		static public CircuitsMetadata Meta()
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
			public const string CircuitUID = "CircuitUID";
			public const string CircuitName = "CircuitName";
			public const string CircuitLabel = "CircuitLabel";
			public const string CircuitCableSpecType = "CircuitCableSpecType";
			public const string Tag = "Tag";
			public const string CircuitId = "CircuitId";
			public const string CircuitCategory = "CircuitCategory";
			public const string CircuitDesignation = "CircuitDesignation";
			public const string Service = "Service";
			public const string EndReference = "EndReference";
			public const string ExpectedLength = "ExpectedLength";
			public const string SafetyClass = "SafetyClass";
			public const string Priority = "Priority";
			public const string LifeStatus = "LifeStatus";
			public const string Classification = "Classification";
			public const string Item_Safety_Designation = "Item_Safety_Designation";
			public const string Reserved1 = "Reserved1";
			public const string Reserved2 = "Reserved2";
			public const string Reserved3 = "Reserved3";
			public const string Reserved4 = "Reserved4";
			public const string Reserved5 = "Reserved5";
		}
		#endregion

		#region PropertyNames

		public class PropertyNames
		{
			public const string CircuitUID = "CircuitUID";
			public const string CircuitName = "CircuitName";
			public const string CircuitLabel = "CircuitLabel";
			public const string CircuitCableSpecType = "CircuitCableSpecType";
			public const string Tag = "Tag";
			public const string CircuitId = "CircuitId";
			public const string CircuitCategory = "CircuitCategory";
			public const string CircuitDesignation = "CircuitDesignation";
			public const string Service = "Service";
			public const string EndReference = "EndReference";
			public const string ExpectedLength = "ExpectedLength";
			public const string SafetyClass = "SafetyClass";
			public const string Priority = "Priority";
			public const string LifeStatus = "LifeStatus";
			public const string Classification = "Classification";
			public const string Item_Safety_Designation = "Item_Safety_Designation";
			public const string Reserved1 = "Reserved1";
			public const string Reserved2 = "Reserved2";
			public const string Reserved3 = "Reserved3";
			public const string Reserved4 = "Reserved4";
			public const string Reserved5 = "Reserved5";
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
		/// Called from the static initializer of _esDefault, so meta and mapDelegates exist before
		/// Meta() can hand anything out.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(CircuitsMetadata))
			{
				if(CircuitsMetadata.mapDelegates == null)
				{
					CircuitsMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}

				if (CircuitsMetadata.meta == null)
				{
					CircuitsMetadata.meta = new CircuitsMetadata();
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
			// The map is built once and kept in m_providerMetadataMaps; later calls return the
			// stored entry.
			if(!base.m_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				// Each type map pairs a SQL Server type with its .NET type and should agree with
				// the column metadata above.
				meta.AddTypeMap("CircuitUID", new esTypeMap("uniqueidentifier", "System.Guid"));
				meta.AddTypeMap("CircuitName", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("CircuitLabel", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("CircuitCableSpecType", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Tag", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("CircuitId", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("CircuitCategory", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("CircuitDesignation", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Service", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("EndReference", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("ExpectedLength", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("SafetyClass", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Priority", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("LifeStatus", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Classification", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Item_Safety_Designation", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Reserved1", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Reserved2", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Reserved3", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Reserved4", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Reserved5", new esTypeMap("nvarchar", "System.String"));

				// Reads and writes both go to the Circuits table.
				meta.Source = "Circuits";
				meta.Destination = "Circuits";

				// Stored procedure names follow the table name Circuits.
				meta.spInsert = "proc_CircuitsInsert";
				meta.spUpdate = "proc_CircuitsUpdate";
				meta.spDelete = "proc_CircuitsDelete";
				meta.spLoadAll = "proc_CircuitsLoadAll";
				meta.spLoadByPrimaryKey = "proc_CircuitsLoadByPrimaryKey";

				this.m_providerMetadataMaps["esDefault"] = meta;
			}

			return this.m_providerMetadataMaps["esDefault"];
		}

		#endregion

		private static CircuitsMetadata meta;
		protected static Dictionary<string, MapToMeta> mapDelegates;

		/// <summary>
		/// meta and mapDelegates have no initializers, so nothing resets them after this call fills
		/// them.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
