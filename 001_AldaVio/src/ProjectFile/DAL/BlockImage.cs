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
	/// Abstract base for the BlockImage entity. Every instance shares the one static
	/// BlockImageMetadata, so the column and table mapping live there and not here.
	/// </summary>
	[Serializable]
	[DataContract]
	public abstract class esBlockImage : esEntity
	{
		#region LoadByPrimaryKey

		/// <summary>
		/// Returns false when no row has this acronym. The key is a string of at most 255
		/// characters and is matched by equality.
		/// </summary>
		public virtual bool LoadByPrimaryKey(string blockAcronym)
		{
			return LoadByPrimaryKeyDynamic(blockAcronym);
		}

		private bool LoadByPrimaryKeyDynamic(string blockAcronym)
		{
			// A new query is built on each call, so conditions from an earlier load are not
			// carried over.
			BlockImageQuery query = new BlockImageQuery();
			query.Where(query.BlockAcronym == blockAcronym);
			return Load(query);
		}

		#endregion

		#region Query Logic

		protected override IMetadata Meta
		{
			get { return BlockImageMetadata.Meta(); }
		}

		/// <summary>
		/// Excluded from data-contract serialization. A deserialized entity rebuilds its query
		/// lazily through Query.
		/// </summary>
		[IgnoreDataMember]
		private BlockImageQuery query;

		public BlockImageQuery Query
		{
			get
			{
				// Created on first access and reused afterwards. Load replaces it with the
				// caller's query.
				if (this.query == null)
				{
					this.query = new BlockImageQuery();
					this.InitQuery(query);
				}

				return query;
			}
		}

		public bool Load(BlockImageQuery query)
		{
			// The caller's query is stored before InitQuery runs, so Query below returns it
			// instead of building a new one.
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}

		protected void InitQuery(BlockImageQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			if (!esConfigSettings.EnableLazyLoading) query.es2.Lazy = false;

			// A connection already set on the query wins. The entity's own connection is only a
			// fallback.
			if (!query.es2.HasConnection)
				query.es2.Connection = this.Connection;
		}
		#endregion
	}


	[Serializable]
	public abstract class esBlockImageQuery : esDynamicQuerySerializable
	{
		#region Query Logic

		protected override IMetadata Meta
		{
			get { return BlockImageMetadata.Meta(); }
		}

		protected override esQueryItem QueryItemFromName(string name)
		{
			switch (name)
			{
				case "BlockAcronym": return this.BlockAcronym;
				default: return null;
			}
		}

		/// <summary>
		/// Returns a new query item on every read. It must stay typed String to match the
		/// primary-key column.
		/// </summary>
		public esQueryItem BlockAcronym { get { return new esQueryItem(this, BlockImageMetadata.ColumnNames.BlockAcronym, esSystemType.String); } }

		#endregion
	}


	[Serializable]
	[DebuggerDisplay("Data = {Debug}")]
	[DataContract]
	[XmlType("BlockImage")]
	public partial class BlockImage : esBlockImage
	{
		public BlockImage()
		{
		}

		public override esEntity CreateInstance()
		{
			return new BlockImage();
		}

		/// <summary>
		/// Loads the image of the block with the given acronym (its block code); false when there is none.
		/// </summary>
		public bool LoadByBlockAcronym(string blockAcronym)
		{
			return this.LoadByPrimaryKey(blockAcronym);
		}
	}

	[DebuggerDisplay("Query = {Parse()}")]
	[Serializable]
	public partial class BlockImageQuery : esBlockImageQuery
	{
		public BlockImageQuery()
		{
		}

		protected override string GetQueryName()
		{
			return "BlockImageQuery";
		}
	}

	[Serializable]
	public partial class BlockImageMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor

		protected BlockImageMetadata()
		{
			this.m_columns = new esColumnMetadataCollection();
			esColumnMetadata col;

			// Ordinal 0 is the only column and also the primary key. This metadata maps no other
			// column.
			col = new esColumnMetadata("BlockAcronym", 0, typeof(System.String), esSystemType.String);
			col.PropertyName = "BlockAcronym"; col.IsInPrimaryKey = true; col.CharacterMaxLength = 255; this.m_columns.Add(col);
		}
		#endregion

		static public BlockImageMetadata Meta()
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
			public const string BlockAcronym = "BlockAcronym";
		}
		#endregion

		#region PropertyNames

		public class PropertyNames
		{
			public const string BlockAcronym = "BlockAcronym";
		}
		#endregion

		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// The dictionary indexer throws KeyNotFoundException for an unregistered name, so an
			// unknown map never reaches the null check.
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
			lock (typeof(BlockImageMetadata))
			{
				if(BlockImageMetadata.mapDelegates == null)
				{
					BlockImageMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}

				if (BlockImageMetadata.meta == null)
				{
					BlockImageMetadata.meta = new BlockImageMetadata();
				}

				// The delegate binds to the meta instance, so meta must be assigned above before
				// this line.
				MapToMeta mapDelegate = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapDelegate);
				// Builds and caches the esDefault provider map once, during type initialization.
				mapDelegate("esDefault");
			}
			return 0;
		}

		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// The check uses mapName, but the entry is stored and returned under "esDefault". Only
			// "esDefault" is ever registered, so the two agree.
			if(!base.m_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				meta.AddTypeMap("BlockAcronym", new esTypeMap("nvarchar", "System.String"));

				meta.Source = "BlockImage";
				meta.Destination = "BlockImage";

				meta.spInsert = "proc_BlockImageInsert";
				meta.spUpdate = "proc_BlockImageUpdate";
				meta.spDelete = "proc_BlockImageDelete";
				meta.spLoadAll = "proc_BlockImageLoadAll";
				meta.spLoadByPrimaryKey = "proc_BlockImageLoadByPrimaryKey";

				this.m_providerMetadataMaps["esDefault"] = meta;
			}

			return this.m_providerMetadataMaps["esDefault"];
		}

		#endregion

		private static BlockImageMetadata meta;
		protected static Dictionary<string, MapToMeta> mapDelegates;

		/// <summary>
		/// Static initializers run in declaration order. Because meta and mapDelegates are declared
		/// earlier, they already hold their defaults when this call fills them. Moving them below
		/// with initializers would wipe the registration.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
