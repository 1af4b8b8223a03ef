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
	/// EntitySpaces base for the BlockData table: one row per block, keyed by BlockName. Each
	/// property reads and writes one column.
	/// </summary>
	[Serializable]
	[DataContract]
	public abstract class esBlockData : esEntity
	{
		#region LoadByPrimaryKey

		public virtual bool LoadByPrimaryKey(string blockName)
		{
			return LoadByPrimaryKeyDynamic(blockName);
		}

		/// <summary>
		/// Loads through a dynamic query on BlockName rather than the LoadByPrimaryKey procedure
		/// named below. Returns false when no row matches.
		/// </summary>
		private bool LoadByPrimaryKeyDynamic(string blockName)
		{
			BlockDataQuery query = new BlockDataQuery();
			query.Where(query.BlockName == blockName);
			return Load(query);
		}

		#endregion

		#region Properties

		/// <summary>
		/// Null columns are left out of the serialized data, so a reader gets null back for them.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		public virtual string BlockName
		{
			get { return base.GetSystemString(BlockDataMetadata.ColumnNames.BlockName); }
			// PropertyChanged fires only when SetSystemString reports a changed value. Setting the
			// same value again raises nothing.
			set { if (base.SetSystemString(BlockDataMetadata.ColumnNames.BlockName, value)) this.OnPropertyChanged(BlockDataMetadata.PropertyNames.BlockName); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual string BlockType
		{
			get { return base.GetSystemString(BlockDataMetadata.ColumnNames.BlockType); }
			set { if (base.SetSystemString(BlockDataMetadata.ColumnNames.BlockType, value)) this.OnPropertyChanged(BlockDataMetadata.PropertyNames.BlockType); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual string BlockManufacturer
		{
			get { return base.GetSystemString(BlockDataMetadata.ColumnNames.BlockManufacturer); }
			set { if (base.SetSystemString(BlockDataMetadata.ColumnNames.BlockManufacturer, value)) this.OnPropertyChanged(BlockDataMetadata.PropertyNames.BlockManufacturer); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual string BlockManufacturerPartNumber
		{
			get { return base.GetSystemString(BlockDataMetadata.ColumnNames.BlockManufacturerPartNumber); }
			set { if (base.SetSystemString(BlockDataMetadata.ColumnNames.BlockManufacturerPartNumber, value)) this.OnPropertyChanged(BlockDataMetadata.PropertyNames.BlockManufacturerPartNumber); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual string BlockDisplayTag
		{
			get { return base.GetSystemString(BlockDataMetadata.ColumnNames.BlockDisplayTag); }
			set { if (base.SetSystemString(BlockDataMetadata.ColumnNames.BlockDisplayTag, value)) this.OnPropertyChanged(BlockDataMetadata.PropertyNames.BlockDisplayTag); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual string BlockBaseTag
		{
			get { return base.GetSystemString(BlockDataMetadata.ColumnNames.BlockBaseTag); }
			set { if (base.SetSystemString(BlockDataMetadata.ColumnNames.BlockBaseTag, value)) this.OnPropertyChanged(BlockDataMetadata.PropertyNames.BlockBaseTag); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual string BlockArticleNumber
		{
			get { return base.GetSystemString(BlockDataMetadata.ColumnNames.BlockArticleNumber); }
			set { if (base.SetSystemString(BlockDataMetadata.ColumnNames.BlockArticleNumber, value)) this.OnPropertyChanged(BlockDataMetadata.PropertyNames.BlockArticleNumber); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual string BlockCode
		{
			get { return base.GetSystemString(BlockDataMetadata.ColumnNames.BlockCode); }
			set { if (base.SetSystemString(BlockDataMetadata.ColumnNames.BlockCode, value)) this.OnPropertyChanged(BlockDataMetadata.PropertyNames.BlockCode); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual string BlockOwner
		{
			get { return base.GetSystemString(BlockDataMetadata.ColumnNames.BlockOwner); }
			set { if (base.SetSystemString(BlockDataMetadata.ColumnNames.BlockOwner, value)) this.OnPropertyChanged(BlockDataMetadata.PropertyNames.BlockOwner); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual string BlockGroup
		{
			get { return base.GetSystemString(BlockDataMetadata.ColumnNames.BlockGroup); }
			set { if (base.SetSystemString(BlockDataMetadata.ColumnNames.BlockGroup, value)) this.OnPropertyChanged(BlockDataMetadata.PropertyNames.BlockGroup); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual string BlockRevision
		{
			get { return base.GetSystemString(BlockDataMetadata.ColumnNames.BlockRevision); }
			set { if (base.SetSystemString(BlockDataMetadata.ColumnNames.BlockRevision, value)) this.OnPropertyChanged(BlockDataMetadata.PropertyNames.BlockRevision); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual string BlockDescription
		{
			get { return base.GetSystemString(BlockDataMetadata.ColumnNames.BlockDescription); }
			set { if (base.SetSystemString(BlockDataMetadata.ColumnNames.BlockDescription, value)) this.OnPropertyChanged(BlockDataMetadata.PropertyNames.BlockDescription); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual string BlockArea
		{
			get { return base.GetSystemString(BlockDataMetadata.ColumnNames.BlockArea); }
			set { if (base.SetSystemString(BlockDataMetadata.ColumnNames.BlockArea, value)) this.OnPropertyChanged(BlockDataMetadata.PropertyNames.BlockArea); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual string BlockSubarea
		{
			get { return base.GetSystemString(BlockDataMetadata.ColumnNames.BlockSubarea); }
			set { if (base.SetSystemString(BlockDataMetadata.ColumnNames.BlockSubarea, value)) this.OnPropertyChanged(BlockDataMetadata.PropertyNames.BlockSubarea); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual int? BlockDefinitionTypeID
		{
			// Null stands for an empty column; the metadata marks both ID columns nullable.
			get { return base.GetSystemInt32(BlockDataMetadata.ColumnNames.BlockDefinitionTypeID); }
			set { if (base.SetSystemInt32(BlockDataMetadata.ColumnNames.BlockDefinitionTypeID, value)) this.OnPropertyChanged(BlockDataMetadata.PropertyNames.BlockDefinitionTypeID); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual int? BlockArrowheadDirectionID
		{
			get { return base.GetSystemInt32(BlockDataMetadata.ColumnNames.BlockArrowheadDirectionID); }
			set { if (base.SetSystemInt32(BlockDataMetadata.ColumnNames.BlockArrowheadDirectionID, value)) this.OnPropertyChanged(BlockDataMetadata.PropertyNames.BlockArrowheadDirectionID); }
		}

		#endregion

		#region Query Logic

		protected override IMetadata Meta
		{
			get { return BlockDataMetadata.Meta(); }
		}

		/// <summary>
		/// The query is not serialized. After deserialization the Query getter builds a new one.
		/// </summary>
		[IgnoreDataMember]
		private BlockDataQuery query;

		public BlockDataQuery Query
		{
			get
			{
				// Built on first use and then kept, so conditions added through Query build up
				// until Load replaces it.
				if (this.query == null)
				{
					this.query = new BlockDataQuery();
					this.InitQuery(query);
				}

				return query;
			}
		}

		public bool Load(BlockDataQuery query)
		{
			// The passed query replaces the stored one, so Query afterwards returns it with its
			// conditions.
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}

		protected void InitQuery(BlockDataQuery query)
		{
			// Routes the loaded rows into this entity.
			query.OnLoadDelegate = this.OnQueryLoaded;
			// With lazy loading off in the settings, the query is forced to be non-lazy. Otherwise
			// its own setting stands.
			if (!esConfigSettings.EnableLazyLoading) query.es2.Lazy = false;

			// A connection already set on the query is kept; only a query without one takes the
			// entity's.
			if (!query.es2.HasConnection)
				query.es2.Connection = this.Connection;
		}
		#endregion
	}


	[Serializable]
	public abstract class esBlockDataQuery : esDynamicQuerySerializable
	{
		#region Query Logic

		protected override IMetadata Meta
		{
			get { return BlockDataMetadata.Meta(); }
		}

		protected override esQueryItem QueryItemFromName(string name)
		{
			// Only the key column can be resolved by name. Any other name gives null.
			switch (name)
			{
				case "BlockName": return this.BlockName;
				default: return null;
			}
		}

		public esQueryItem BlockName { get { return new esQueryItem(this, BlockDataMetadata.ColumnNames.BlockName, esSystemType.String); } }

		#endregion
	}


	[Serializable]
	[DebuggerDisplay("Data = {Debug}")]
	[DataContract]
	[XmlType("BlockData")]
	public partial class BlockData : esBlockData
	{
		public BlockData()
		{
		}

		/// <summary>
		/// The library calls this to make new rows of the concrete type.
		/// </summary>
		public override esEntity CreateInstance()
		{
			return new BlockData();
		}
	}

	[DebuggerDisplay("Query = {Parse()}")]
	[Serializable]
	public partial class BlockDataQuery : esBlockDataQuery
	{
		public BlockDataQuery()
		{
		}

		protected override string GetQueryName()
		{
			return "BlockDataQuery";
		}
	}

	[Serializable]
	public partial class BlockDataMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor

		/// <summary>
		/// Indexes 0 to 15 give each column's position and follow the ColumnNames order. BlockName
		/// is the key and the only column that is not nullable. Every string column holds at most
		/// 255 characters.
		/// </summary>
		protected BlockDataMetadata()
		{
			this.m_columns = new esColumnMetadataCollection();
			esColumnMetadata col;

			col = new esColumnMetadata("BlockName", 0, typeof(System.String), esSystemType.String);
			col.PropertyName = "BlockName"; col.IsInPrimaryKey = true; col.CharacterMaxLength = 255; this.m_columns.Add(col);
			col = new esColumnMetadata("BlockType", 1, typeof(System.String), esSystemType.String);
			col.PropertyName = "BlockType"; col.IsNullable = true; col.CharacterMaxLength = 255; this.m_columns.Add(col);
			col = new esColumnMetadata("BlockManufacturer", 2, typeof(System.String), esSystemType.String);
			col.PropertyName = "BlockManufacturer"; col.IsNullable = true; col.CharacterMaxLength = 255; this.m_columns.Add(col);
			col = new esColumnMetadata("BlockManufacturerPartNumber", 3, typeof(System.String), esSystemType.String);
			col.PropertyName = "BlockManufacturerPartNumber"; col.IsNullable = true; col.CharacterMaxLength = 255; this.m_columns.Add(col);
			col = new esColumnMetadata("BlockDisplayTag", 4, typeof(System.String), esSystemType.String);
			col.PropertyName = "BlockDisplayTag"; col.IsNullable = true; col.CharacterMaxLength = 255; this.m_columns.Add(col);
			col = new esColumnMetadata("BlockBaseTag", 5, typeof(System.String), esSystemType.String);
			col.PropertyName = "BlockBaseTag"; col.IsNullable = true; col.CharacterMaxLength = 255; this.m_columns.Add(col);
			col = new esColumnMetadata("BlockArticleNumber", 6, typeof(System.String), esSystemType.String);
			col.PropertyName = "BlockArticleNumber"; col.IsNullable = true; col.CharacterMaxLength = 255; this.m_columns.Add(col);
			col = new esColumnMetadata("BlockCode", 7, typeof(System.String), esSystemType.String);
			col.PropertyName = "BlockCode"; col.IsNullable = true; col.CharacterMaxLength = 255; this.m_columns.Add(col);
			col = new esColumnMetadata("BlockOwner", 8, typeof(System.String), esSystemType.String);
			col.PropertyName = "BlockOwner"; col.IsNullable = true; col.CharacterMaxLength = 255; this.m_columns.Add(col);
			col = new esColumnMetadata("BlockGroup", 9, typeof(System.String), esSystemType.String);
			col.PropertyName = "BlockGroup"; col.IsNullable = true; col.CharacterMaxLength = 255; this.m_columns.Add(col);
			col = new esColumnMetadata("BlockRevision", 10, typeof(System.String), esSystemType.String);
			col.PropertyName = "BlockRevision"; col.IsNullable = true; col.CharacterMaxLength = 255; this.m_columns.Add(col);
			col = new esColumnMetadata("BlockDescription", 11, typeof(System.String), esSystemType.String);
			col.PropertyName = "BlockDescription"; col.IsNullable = true; col.CharacterMaxLength = 255; this.m_columns.Add(col);
			col = new esColumnMetadata("BlockArea", 12, typeof(System.String), esSystemType.String);
			col.PropertyName = "BlockArea"; col.IsNullable = true; col.CharacterMaxLength = 255; this.m_columns.Add(col);
			col = new esColumnMetadata("BlockSubarea", 13, typeof(System.String), esSystemType.String);
			col.PropertyName = "BlockSubarea"; col.IsNullable = true; col.CharacterMaxLength = 255; this.m_columns.Add(col);
			col = new esColumnMetadata("BlockDefinitionTypeID", 14, typeof(System.Int32), esSystemType.Int32);
			col.PropertyName = "BlockDefinitionTypeID"; col.IsNullable = true; this.m_columns.Add(col);
			col = new esColumnMetadata("BlockArrowheadDirectionID", 15, typeof(System.Int32), esSystemType.Int32);
			col.PropertyName = "BlockArrowheadDirectionID"; col.IsNullable = true; this.m_columns.Add(col);
		}
		#endregion

		static public BlockDataMetadata Meta()
		{
			// Set once, by the static registration below, and shared by every BlockData.
			return meta;
		}

		public Guid DataID
		{
			get { return base.m_dataID; }
		}

		public bool MultiProviderMode
		{
			// Metadata is looked up per provider map through GetProviderMetadata.
			get { return true; }
		}

		public esColumnMetadataCollection Columns
		{
			get { return base.m_columns; }
		}

		#region ColumnNames

		public class ColumnNames
		{
			public const string BlockName = "BlockName";
			public const string BlockType = "BlockType";
			public const string BlockManufacturer = "BlockManufacturer";
			public const string BlockManufacturerPartNumber = "BlockManufacturerPartNumber";
			public const string BlockDisplayTag = "BlockDisplayTag";
			public const string BlockBaseTag = "BlockBaseTag";
			public const string BlockArticleNumber = "BlockArticleNumber";
			public const string BlockCode = "BlockCode";
			public const string BlockOwner = "BlockOwner";
			public const string BlockGroup = "BlockGroup";
			public const string BlockRevision = "BlockRevision";
			public const string BlockDescription = "BlockDescription";
			public const string BlockArea = "BlockArea";
			public const string BlockSubarea = "BlockSubarea";
			public const string BlockDefinitionTypeID = "BlockDefinitionTypeID";
			public const string BlockArrowheadDirectionID = "BlockArrowheadDirectionID";
		}
		#endregion

		#region PropertyNames

		public class PropertyNames
		{
			public const string BlockName = "BlockName";
			public const string BlockType = "BlockType";
			public const string BlockManufacturer = "BlockManufacturer";
			public const string BlockManufacturerPartNumber = "BlockManufacturerPartNumber";
			public const string BlockDisplayTag = "BlockDisplayTag";
			public const string BlockBaseTag = "BlockBaseTag";
			public const string BlockArticleNumber = "BlockArticleNumber";
			public const string BlockCode = "BlockCode";
			public const string BlockOwner = "BlockOwner";
			public const string BlockGroup = "BlockGroup";
			public const string BlockRevision = "BlockRevision";
			public const string BlockDescription = "BlockDescription";
			public const string BlockArea = "BlockArea";
			public const string BlockSubarea = "BlockSubarea";
			public const string BlockDefinitionTypeID = "BlockDefinitionTypeID";
			public const string BlockArrowheadDirectionID = "BlockArrowheadDirectionID";
		}
		#endregion

		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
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
			lock (typeof(BlockDataMetadata))
			{
				if(BlockDataMetadata.mapDelegates == null)
				{
					BlockDataMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}

				if (BlockDataMetadata.meta == null)
				{
					BlockDataMetadata.meta = new BlockDataMetadata();
				}

				// Bound to the singleton, so every lookup builds into and reads from that one
				// instance's cache.
				MapToMeta mapDelegate = new MapToMeta(meta.esDefault);
				// Dictionary.Add throws on a duplicate key, so this may run only once per type.
				// The static initializer guarantees that.
				mapDelegates.Add("esDefault", mapDelegate);
				// Calling the delegate now builds and caches the esDefault map before any lookup.
				mapDelegate("esDefault");
			}
			return 0;
		}

		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// Built once and cached. Later calls return the stored map.
			if(!base.m_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				// SQL types per column: nvarchar for the text columns, int for the two IDs.
				meta.AddTypeMap("BlockName", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("BlockType", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("BlockManufacturer", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("BlockManufacturerPartNumber", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("BlockDisplayTag", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("BlockBaseTag", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("BlockArticleNumber", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("BlockCode", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("BlockOwner", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("BlockGroup", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("BlockRevision", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("BlockDescription", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("BlockArea", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("BlockSubarea", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("BlockDefinitionTypeID", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("BlockArrowheadDirectionID", new esTypeMap("int", "System.Int32"));

				// Reads and writes both go to the BlockData table.
				meta.Source = "BlockData";
				meta.Destination = "BlockData";

				// Names of the stored procedures registered for this table.
				meta.spInsert = "proc_BlockDataInsert";
				meta.spUpdate = "proc_BlockDataUpdate";
				meta.spDelete = "proc_BlockDataDelete";
				meta.spLoadAll = "proc_BlockDataLoadAll";
				meta.spLoadByPrimaryKey = "proc_BlockDataLoadByPrimaryKey";

				this.m_providerMetadataMaps["esDefault"] = meta;
			}

			return this.m_providerMetadataMaps["esDefault"];
		}

		#endregion

		/// <summary>
		/// Keep these above _esDefault. Static initializers run in text order, and an initializer
		/// placed after it would overwrite what registration set.
		/// </summary>
		private static BlockDataMetadata meta;
		protected static Dictionary<string, MapToMeta> mapDelegates;

		/// <summary>
		/// Initializing this field runs the registration once, when the type is initialized. The 0
		/// it stores is not used.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
