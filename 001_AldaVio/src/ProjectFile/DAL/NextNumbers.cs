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
	/// Entity for the NextNumbers table. ID is the primary key; SeqUID and LastNumber are nullable
	/// columns.
	/// </summary>
	[Serializable]
	[DataContract]
	public abstract class esNextNumbers : esEntity
	{
		#region Properties

		[DataMember(EmitDefaultValue = false)]
		public virtual long? ID
		{
			get { return base.GetSystemInt64(NextNumbersMetadata.ColumnNames.ID); }
			// Raises PropertyChanged only when SetSystemInt64 reports the stored value changed.
			set { if (base.SetSystemInt64(NextNumbersMetadata.ColumnNames.ID, value)) this.OnPropertyChanged(NextNumbersMetadata.PropertyNames.ID); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual string SeqUID
		{
			get { return base.GetSystemString(NextNumbersMetadata.ColumnNames.SeqUID); }
			// The column holds up to 255 characters and allows null.
			set { if (base.SetSystemString(NextNumbersMetadata.ColumnNames.SeqUID, value)) this.OnPropertyChanged(NextNumbersMetadata.PropertyNames.SeqUID); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual long? LastNumber
		{
			get { return base.GetSystemInt64(NextNumbersMetadata.ColumnNames.LastNumber); }
			// NumericPrecision 19 matches bigint, whose largest value, 9223372036854775807, has 19
			// digits.
			set { if (base.SetSystemInt64(NextNumbersMetadata.ColumnNames.LastNumber, value)) this.OnPropertyChanged(NextNumbersMetadata.PropertyNames.LastNumber); }
		}

		#endregion

		#region Query Logic

		protected override IMetadata Meta
		{
			get { return NextNumbersMetadata.Meta(); }
		}
		#endregion
	}


	[Serializable]
	public abstract class esNextNumbersCollection : esEntityCollection<NextNumbers>
	{
		#region Query Logic

		protected override IMetadata Meta
		{
			get { return NextNumbersMetadata.Meta(); }
		}

		protected override string GetCollectionName()
		{
			return "NextNumbersCollection";
		}

		[Browsable(false)]
		public NextNumbersQuery Query
		{
			get
			{
				// Created on first access and reused, so conditions added through Query accumulate
				// on the same object until it is replaced.
				if (this.query == null)
				{
					this.query = new NextNumbersQuery();
					this.InitQuery(this.query);
				}

				return query;
			}
		}

		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new NextNumbersQuery();
				this.InitQuery(query);
			}
			return this.query;
		}

		protected void InitQuery(NextNumbersQuery query)
		{
			// Loaded rows are routed to this collection. An existing query connection is kept, and
			// the collection's connection is used only as a fallback.
			query.OnLoadDelegate = this.OnQueryLoaded;
			if (!esConfigSettings.EnableLazyLoading) query.es2.Lazy = false;

			if (!query.es2.HasConnection)
				query.es2.Connection = this.Connection;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			// Throws InvalidCastException for a query of any other type.
			this.InitQuery((NextNumbersQuery)query);
		}

		private NextNumbersQuery query;
		#endregion
	}


	[Serializable]
	public abstract class esNextNumbersQuery : esDynamicQuerySerializable
	{
		#region Query Logic

		protected override IMetadata Meta
		{
			get { return NextNumbersMetadata.Meta(); }
		}

		protected override esQueryItem QueryItemFromName(string name)
		{
			// No column is exposed for name lookup, so ID, SeqUID and LastNumber all return null
			// here.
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
	[XmlType("NextNumbers")]
	public partial class NextNumbers : esNextNumbers
	{
		public NextNumbers()
		{
		}

		public override esEntity CreateInstance()
		{
			return new NextNumbers();
		}
	}

	[Serializable]
	[DebuggerDisplay("Count = {Count}")]
	[CollectionDataContract]
	[XmlType("NextNumbersCollection")]
	public partial class NextNumbersCollection : esNextNumbersCollection, IEnumerable<NextNumbers>
	{
		public NextNumbersCollection()
		{
		}

		public NextNumbersCollection(esConnectionElement conn)
		{
			// Copies the connection name only; other settings on conn are not carried over.
			base.es.Connection.Name = conn.Name;
		}

	}

	[DebuggerDisplay("Query = {Parse()}")]
	[Serializable]
	public partial class NextNumbersQuery : esNextNumbersQuery
	{
		public NextNumbersQuery()
		{
		}

		protected override string GetQueryName()
		{
			return "NextNumbersQuery";
		}
	}

	[Serializable]
	public partial class NextNumbersMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor

		/// <summary>
		/// Ordinals 0 to 2 follow the column order. Only ID is in the primary key, and only SeqUID
		/// and LastNumber are nullable.
		/// </summary>
		protected NextNumbersMetadata()
		{
			this.m_columns = new esColumnMetadataCollection();
			esColumnMetadata col;

			col = new esColumnMetadata("ID", 0, typeof(System.Int64), esSystemType.Int64);
			col.PropertyName = "ID"; col.IsInPrimaryKey = true; this.m_columns.Add(col);
			col = new esColumnMetadata("SeqUID", 1, typeof(System.String), esSystemType.String);
			col.PropertyName = "SeqUID"; col.IsNullable = true; col.CharacterMaxLength = 255; this.m_columns.Add(col);
			col = new esColumnMetadata("LastNumber", 2, typeof(System.Int64), esSystemType.Int64);
			col.PropertyName = "LastNumber"; col.IsNullable = true; col.NumericPrecision = 19; this.m_columns.Add(col);
		}
		#endregion

		static public NextNumbersMetadata Meta()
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
			public const string ID = "ID";
			public const string SeqUID = "SeqUID";
			public const string LastNumber = "LastNumber";
		}
		#endregion

		#region PropertyNames

		public class PropertyNames
		{
			public const string ID = "ID";
			public const string SeqUID = "SeqUID";
			public const string LastNumber = "LastNumber";
		}
		#endregion

		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// An unknown mapName throws KeyNotFoundException rather than returning null.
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
			lock (typeof(NextNumbersMetadata))
			{
				// Executed once, from the static _esDefault initializer. Adding "esDefault" again
				// would throw ArgumentException.
				if(NextNumbersMetadata.mapDelegates == null)
				{
					NextNumbersMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}

				if (NextNumbersMetadata.meta == null)
				{
					NextNumbersMetadata.meta = new NextNumbersMetadata();
				}

				MapToMeta mapDelegate = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapDelegate);
				// Builds the default provider map immediately so it is cached before the first
				// query.
				mapDelegate("esDefault");
			}
			return 0;
		}

		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// The map is built on the first call and then returned from m_providerMetadataMaps.
			if(!base.m_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				// bigint maps to Int64 and nvarchar to String, matching the column types declared
				// in the constructor.
				meta.AddTypeMap("ID", new esTypeMap("bigint", "System.Int64"));
				meta.AddTypeMap("SeqUID", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("LastNumber", new esTypeMap("bigint", "System.Int64"));

				meta.Source = "NextNumbers";
				meta.Destination = "NextNumbers";

				// All writes and loads use these stored procedures; each must exist under exactly
				// this name.
				meta.spInsert = "proc_NextNumbersInsert";
				meta.spUpdate = "proc_NextNumbersUpdate";
				meta.spDelete = "proc_NextNumbersDelete";
				meta.spLoadAll = "proc_NextNumbersLoadAll";
				meta.spLoadByPrimaryKey = "proc_NextNumbersLoadByPrimaryKey";

				this.m_providerMetadataMaps["esDefault"] = meta;
			}

			return this.m_providerMetadataMaps["esDefault"];
		}

		#endregion

		private static NextNumbersMetadata meta;
		protected static Dictionary<string, MapToMeta> mapDelegates;

		/// <summary>
		/// The value is unused; assigning it forces RegisterDelegateesDefault to run when the type
		/// initializes.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
