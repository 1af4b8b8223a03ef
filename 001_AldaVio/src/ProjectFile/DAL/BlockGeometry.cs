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
	/// EntitySpaces base for the BlockGeometry table: one row per block geometry, keyed by
	/// BlockGeometryName. The documents are held as raw bytes.
	/// </summary>
	[Serializable]
	[DataContract]
	public abstract class esBlockGeometry : esEntity
	{
		#region LoadByPrimaryKey

		public virtual bool LoadByPrimaryKey(string blockGeometryName)
		{
			return LoadByPrimaryKeyDynamic(blockGeometryName);
		}

		/// <summary>
		/// Loads through a dynamic query on the key and returns false when no row matches. A loaded
		/// row carries all three documents.
		/// </summary>
		private bool LoadByPrimaryKeyDynamic(string blockGeometryName)
		{
			BlockGeometryQuery query = new BlockGeometryQuery();
			query.Where(query.BlockGeometryName == blockGeometryName);
			return Load(query);
		}

		#endregion

		#region Properties

		[DataMember(EmitDefaultValue = false)]
		public virtual string BlockGeometryName
		{
			get { return base.GetSystemString(BlockGeometryMetadata.ColumnNames.BlockGeometryName); }
			set { if (base.SetSystemString(BlockGeometryMetadata.ColumnNames.BlockGeometryName, value)) this.OnPropertyChanged(BlockGeometryMetadata.PropertyNames.BlockGeometryName); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual DateTime? LastVisioEditDateTime
		{
			// Null when no edit time is stored.
			get { return base.GetSystemDateTime(BlockGeometryMetadata.ColumnNames.LastVisioEditDateTime); }
			set { if (base.SetSystemDateTime(BlockGeometryMetadata.ColumnNames.LastVisioEditDateTime, value)) this.OnPropertyChanged(BlockGeometryMetadata.PropertyNames.LastVisioEditDateTime); }
		}

		/// <summary>
		/// The bytes are held as stored; nothing here parses them. A null document is left out of
		/// the serialized data.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		public virtual byte[] BlockGeometryVisioDocument
		{
			get { return base.GetSystemByteArray(BlockGeometryMetadata.ColumnNames.BlockGeometryVisioDocument); }
			set { if (base.SetSystemByteArray(BlockGeometryMetadata.ColumnNames.BlockGeometryVisioDocument, value)) this.OnPropertyChanged(BlockGeometryMetadata.PropertyNames.BlockGeometryVisioDocument); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual byte[] BlockInsertGeometryVdmlDocument
		{
			get { return base.GetSystemByteArray(BlockGeometryMetadata.ColumnNames.BlockInsertGeometryVdmlDocument); }
			set { if (base.SetSystemByteArray(BlockGeometryMetadata.ColumnNames.BlockInsertGeometryVdmlDocument, value)) this.OnPropertyChanged(BlockGeometryMetadata.PropertyNames.BlockInsertGeometryVdmlDocument); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual byte[] BlockInsertGeometryVDFDocument
		{
			get { return base.GetSystemByteArray(BlockGeometryMetadata.ColumnNames.BlockInsertGeometryVDFDocument); }
			set { if (base.SetSystemByteArray(BlockGeometryMetadata.ColumnNames.BlockInsertGeometryVDFDocument, value)) this.OnPropertyChanged(BlockGeometryMetadata.PropertyNames.BlockInsertGeometryVDFDocument); }
		}

		#endregion

		#region Query Logic

		protected override IMetadata Meta
		{
			get { return BlockGeometryMetadata.Meta(); }
		}

		/// <summary>
		/// Not serialized. The getter rebuilds the query on its next use.
		/// </summary>
		[IgnoreDataMember]
		private BlockGeometryQuery query;

		public BlockGeometryQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new BlockGeometryQuery();
					this.InitQuery(query);
				}

				return query;
			}
		}

		public bool Load(BlockGeometryQuery query)
		{
			// Replaces the stored query, so Query then returns the passed one with its conditions.
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}

		protected void InitQuery(BlockGeometryQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			if (!esConfigSettings.EnableLazyLoading) query.es2.Lazy = false;

			// A connection already set on the query takes precedence over the entity's.
			if (!query.es2.HasConnection)
				query.es2.Connection = this.Connection;
		}
		#endregion
	}


	[Serializable]
	public abstract class esBlockGeometryQuery : esDynamicQuerySerializable
	{
		#region Query Logic

		protected override IMetadata Meta
		{
			get { return BlockGeometryMetadata.Meta(); }
		}

		protected override esQueryItem QueryItemFromName(string name)
		{
			// Only BlockGeometryName resolves by name. Other names give null.
			switch (name)
			{
				case "BlockGeometryName": return this.BlockGeometryName;
				default: return null;
			}
		}

		public esQueryItem BlockGeometryName { get { return new esQueryItem(this, BlockGeometryMetadata.ColumnNames.BlockGeometryName, esSystemType.String); } }

		#endregion
	}


	[Serializable]
	[DebuggerDisplay("Data = {Debug}")]
	[DataContract]
	[XmlType("BlockGeometry")]
	public partial class BlockGeometry : esBlockGeometry
	{
		public BlockGeometry()
		{
		}

		public override esEntity CreateInstance()
		{
			return new BlockGeometry();
		}
	}

	[DebuggerDisplay("Query = {Parse()}")]
	[Serializable]
	public partial class BlockGeometryQuery : esBlockGeometryQuery
	{
		public BlockGeometryQuery()
		{
		}

		protected override string GetQueryName()
		{
			return "BlockGeometryQuery";
		}
	}

	[Serializable]
	public partial class BlockGeometryMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor

		/// <summary>
		/// Positions 0 to 4 follow the ColumnNames order. Only the key is not nullable, and only it
		/// has a length limit, 255 characters.
		/// </summary>
		protected BlockGeometryMetadata()
		{
			this.m_columns = new esColumnMetadataCollection();
			esColumnMetadata col;

			col = new esColumnMetadata("BlockGeometryName", 0, typeof(System.String), esSystemType.String);
			col.PropertyName = "BlockGeometryName"; col.IsInPrimaryKey = true; col.CharacterMaxLength = 255; this.m_columns.Add(col);
			col = new esColumnMetadata("LastVisioEditDateTime", 1, typeof(System.DateTime), esSystemType.DateTime);
			col.PropertyName = "LastVisioEditDateTime"; col.IsNullable = true; this.m_columns.Add(col);
			col = new esColumnMetadata("BlockGeometryVisioDocument", 2, typeof(System.Byte[]), esSystemType.ByteArray);
			col.PropertyName = "BlockGeometryVisioDocument"; col.IsNullable = true; this.m_columns.Add(col);
			col = new esColumnMetadata("BlockInsertGeometryVdmlDocument", 3, typeof(System.Byte[]), esSystemType.ByteArray);
			col.PropertyName = "BlockInsertGeometryVdmlDocument"; col.IsNullable = true; this.m_columns.Add(col);
			col = new esColumnMetadata("BlockInsertGeometryVDFDocument", 4, typeof(System.Byte[]), esSystemType.ByteArray);
			col.PropertyName = "BlockInsertGeometryVDFDocument"; col.IsNullable = true; this.m_columns.Add(col);
		}
		#endregion

		static public BlockGeometryMetadata Meta()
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
			public const string BlockGeometryName = "BlockGeometryName";
			public const string LastVisioEditDateTime = "LastVisioEditDateTime";
			public const string BlockGeometryVisioDocument = "BlockGeometryVisioDocument";
			public const string BlockInsertGeometryVdmlDocument = "BlockInsertGeometryVdmlDocument";
			public const string BlockInsertGeometryVDFDocument = "BlockInsertGeometryVDFDocument";
		}
		#endregion

		#region PropertyNames

		public class PropertyNames
		{
			public const string BlockGeometryName = "BlockGeometryName";
			public const string LastVisioEditDateTime = "LastVisioEditDateTime";
			public const string BlockGeometryVisioDocument = "BlockGeometryVisioDocument";
			public const string BlockInsertGeometryVdmlDocument = "BlockInsertGeometryVdmlDocument";
			public const string BlockInsertGeometryVDFDocument = "BlockInsertGeometryVDFDocument";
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
			lock (typeof(BlockGeometryMetadata))
			{
				if(BlockGeometryMetadata.mapDelegates == null)
				{
					BlockGeometryMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}

				if (BlockGeometryMetadata.meta == null)
				{
					BlockGeometryMetadata.meta = new BlockGeometryMetadata();
				}

				// Bound to the singleton, which caches the map. A second run of this method would
				// throw on the duplicate "esDefault" key.
				MapToMeta mapDelegate = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapDelegate);
				// Builds the map now so the first lookup finds it cached.
				mapDelegate("esDefault");
			}
			return 0;
		}

		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!base.m_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				meta.AddTypeMap("BlockGeometryName", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("LastVisioEditDateTime", new esTypeMap("datetime", "System.DateTime"));
				// The three documents map to the SQL image type, and the edit time maps to
				// datetime.
				meta.AddTypeMap("BlockGeometryVisioDocument", new esTypeMap("image", "System.Byte[]"));
				meta.AddTypeMap("BlockInsertGeometryVdmlDocument", new esTypeMap("image", "System.Byte[]"));
				meta.AddTypeMap("BlockInsertGeometryVDFDocument", new esTypeMap("image", "System.Byte[]"));

				meta.Source = "BlockGeometry";
				meta.Destination = "BlockGeometry";

				meta.spInsert = "proc_BlockGeometryInsert";
				meta.spUpdate = "proc_BlockGeometryUpdate";
				meta.spDelete = "proc_BlockGeometryDelete";
				meta.spLoadAll = "proc_BlockGeometryLoadAll";
				meta.spLoadByPrimaryKey = "proc_BlockGeometryLoadByPrimaryKey";

				this.m_providerMetadataMaps["esDefault"] = meta;
			}

			return this.m_providerMetadataMaps["esDefault"];
		}

		#endregion

		/// <summary>
		/// Keep these above _esDefault. Static initializers run in text order, and one placed after
		/// it would overwrite the registered values.
		/// </summary>
		private static BlockGeometryMetadata meta;
		protected static Dictionary<string, MapToMeta> mapDelegates;

		/// <summary>
		/// Initializing this field runs the registration once per type. The stored 0 is not used.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
