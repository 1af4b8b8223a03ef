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
	/// Entity base for one SysNameFormatDetail row. Each value is kept in the esEntity column store
	/// under its ColumnNames constant, so a property, its constant and its metadata column must
	/// keep the same name.
	/// </summary>
	[Serializable]
	[DataContract]
	public abstract class esSysNameFormatDetail : esEntity
	{
		#region Properties

		/// <summary>
		/// PropertyChanged is raised only when SetSystemGuid reports a change, so assigning the
		/// value a property already holds fires no event. The same holds for every setter below.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		public virtual Guid? FKSysNameFormatMaster
		{
			get { return base.GetSystemGuid(SysNameFormatDetailMetadata.ColumnNames.FKSysNameFormatMaster); }
			set { if (base.SetSystemGuid(SysNameFormatDetailMetadata.ColumnNames.FKSysNameFormatMaster, value)) this.OnPropertyChanged(SysNameFormatDetailMetadata.PropertyNames.FKSysNameFormatMaster); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual int? TokenType
		{
			get { return base.GetSystemInt32(SysNameFormatDetailMetadata.ColumnNames.TokenType); }
			set { if (base.SetSystemInt32(SysNameFormatDetailMetadata.ColumnNames.TokenType, value)) this.OnPropertyChanged(SysNameFormatDetailMetadata.PropertyNames.TokenType); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual string CustomString
		{
			get { return base.GetSystemString(SysNameFormatDetailMetadata.ColumnNames.CustomString); }
			set { if (base.SetSystemString(SysNameFormatDetailMetadata.ColumnNames.CustomString, value)) this.OnPropertyChanged(SysNameFormatDetailMetadata.PropertyNames.CustomString); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual string Regex
		{
			get { return base.GetSystemString(SysNameFormatDetailMetadata.ColumnNames.Regex); }
			set { if (base.SetSystemString(SysNameFormatDetailMetadata.ColumnNames.Regex, value)) this.OnPropertyChanged(SysNameFormatDetailMetadata.PropertyNames.Regex); }
		}

		/// <summary>
		/// RangeTo is Int64, so its column is bigint with precision 19, unlike the Int32 TokenType.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		public virtual long? RangeTo
		{
			get { return base.GetSystemInt64(SysNameFormatDetailMetadata.ColumnNames.RangeTo); }
			set { if (base.SetSystemInt64(SysNameFormatDetailMetadata.ColumnNames.RangeTo, value)) this.OnPropertyChanged(SysNameFormatDetailMetadata.PropertyNames.RangeTo); }
		}

		#endregion

		#region Query Logic

		/// <summary>
		/// Every entity, collection and query of this table reads the single
		/// SysNameFormatDetailMetadata instance built when that type is initialized.
		/// </summary>
		protected override IMetadata Meta
		{
			get { return SysNameFormatDetailMetadata.Meta(); }
		}
		#endregion
	}


	[Serializable]
	public abstract class esSysNameFormatDetailCollection : esEntityCollection<SysNameFormatDetail>
	{
		#region Query Logic

		protected override IMetadata Meta
		{
			get { return SysNameFormatDetailMetadata.Meta(); }
		}

		protected override string GetCollectionName()
		{
			return "SysNameFormatDetailCollection";
		}

		[Browsable(false)]
		public SysNameFormatDetailQuery Query
		{
			get
			{
				// The query is created on first use and then kept, so conditions added through
				// Query build up on the same instance.
				if (this.query == null)
				{
					this.query = new SysNameFormatDetailQuery();
					this.InitQuery(this.query);
				}

				return query;
			}
		}

		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new SysNameFormatDetailQuery();
				this.InitQuery(query);
			}
			return this.query;
		}

		/// <summary>
		/// Routes the rows the query loads into this collection. If lazy loading is off in
		/// configuration, the query loads eagerly. A connection already set on the query is kept;
		/// only a query without one takes the collection's connection.
		/// </summary>
		protected void InitQuery(SysNameFormatDetailQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			if (!esConfigSettings.EnableLazyLoading) query.es2.Lazy = false;

			if (!query.es2.HasConnection)
				query.es2.Connection = this.Connection;
		}

		/// <summary>
		/// Only queries of this table arrive here; any other esDynamicQuery type fails the cast
		/// with InvalidCastException.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery((SysNameFormatDetailQuery)query);
		}

		private SysNameFormatDetailQuery query;
		#endregion
	}


	[Serializable]
	public abstract class esSysNameFormatDetailQuery : esDynamicQuerySerializable
	{
		#region Query Logic

		protected override IMetadata Meta
		{
			get { return SysNameFormatDetailMetadata.Meta(); }
		}

		/// <summary>
		/// Only FKSysNameFormatMaster can be found by name. Every other name, GUID included, yields
		/// null.
		/// </summary>
		protected override esQueryItem QueryItemFromName(string name)
		{
			switch (name)
			{
				case "FKSysNameFormatMaster": return this.FKSysNameFormatMaster;
				default: return null;
			}
		}

		/// <summary>
		/// Each read makes a new query item, so every use builds its own condition.
		/// </summary>
		public esQueryItem FKSysNameFormatMaster { get { return new esQueryItem(this, SysNameFormatDetailMetadata.ColumnNames.FKSysNameFormatMaster, esSystemType.Guid); } }

		#endregion
	}


	[Serializable]
	[DebuggerDisplay("Data = {Debug}")]
	[DataContract]
	[XmlType("SysNameFormatDetail")]
	public partial class SysNameFormatDetail : esSysNameFormatDetail
	{
		public SysNameFormatDetail()
		{
		}

		public override esEntity CreateInstance()
		{
			return new SysNameFormatDetail();
		}
	}

	[Serializable]
	[DebuggerDisplay("Count = {Count}")]
	[CollectionDataContract]
	[XmlType("SysNameFormatDetailCollection")]
	public partial class SysNameFormatDetailCollection : esSysNameFormatDetailCollection, IEnumerable<SysNameFormatDetail>
	{
		public SysNameFormatDetailCollection()
		{
		}

		/// <summary>
		/// conn must not be null. Only its Name is copied onto this collection's connection.
		/// </summary>
		public SysNameFormatDetailCollection(esConnectionElement conn)
		{
			base.es.Connection.Name = conn.Name;
		}
	}

	[DebuggerDisplay("Query = {Parse()}")]
	[Serializable]
	public partial class SysNameFormatDetailQuery : esSysNameFormatDetailQuery
	{
		public SysNameFormatDetailQuery()
		{
		}

		protected override string GetQueryName()
		{
			return "SysNameFormatDetailQuery";
		}
	}

	[Serializable]
	public partial class SysNameFormatDetailMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor

		/// <summary>
		/// Ordinals 0–5 follow the column order. GUID is the only key column and the only one not
		/// marked nullable. NumericPrecision is the digit count of the type's largest value: 10 for
		/// Int32 (2147483647) and 19 for Int64 (9223372036854775807).
		/// </summary>
		protected SysNameFormatDetailMetadata()
		{
			this.m_columns = new esColumnMetadataCollection();
			esColumnMetadata col;

			col = new esColumnMetadata("GUID", 0, typeof(System.Guid), esSystemType.Guid);
			col.PropertyName = "GUID"; col.IsInPrimaryKey = true; this.m_columns.Add(col);
			col = new esColumnMetadata("FKSysNameFormatMaster", 1, typeof(System.Guid), esSystemType.Guid);
			col.PropertyName = "FKSysNameFormatMaster"; col.IsNullable = true; this.m_columns.Add(col);
			col = new esColumnMetadata("TokenType", 2, typeof(System.Int32), esSystemType.Int32);
			col.PropertyName = "TokenType"; col.IsNullable = true; col.NumericPrecision = 10; this.m_columns.Add(col);
			col = new esColumnMetadata("CustomString", 3, typeof(System.String), esSystemType.String);
			col.PropertyName = "CustomString"; col.IsNullable = true; col.CharacterMaxLength = 255; this.m_columns.Add(col);
			col = new esColumnMetadata("Regex", 4, typeof(System.String), esSystemType.String);
			col.PropertyName = "Regex"; col.IsNullable = true; col.CharacterMaxLength = 255; this.m_columns.Add(col);
			col = new esColumnMetadata("RangeTo", 5, typeof(System.Int64), esSystemType.Int64);
			col.PropertyName = "RangeTo"; col.IsNullable = true; col.NumericPrecision = 19; this.m_columns.Add(col);
		}
		#endregion

		static public SysNameFormatDetailMetadata Meta()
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
			public const string FKSysNameFormatMaster = "FKSysNameFormatMaster";
			public const string TokenType = "TokenType";
			public const string CustomString = "CustomString";
			public const string Regex = "Regex";
			public const string RangeTo = "RangeTo";
		}
		#endregion

		#region PropertyNames

		public class PropertyNames
		{
			public const string GUID = "GUID";
			public const string FKSysNameFormatMaster = "FKSysNameFormatMaster";
			public const string TokenType = "TokenType";
			public const string CustomString = "CustomString";
			public const string Regex = "Regex";
			public const string RangeTo = "RangeTo";
		}
		#endregion

		/// <summary>
		/// Only "esDefault" is ever registered, so any other mapName throws KeyNotFoundException
		/// from the dictionary indexer rather than returning null.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			MapToMeta mapDelegate = mapDelegates[mapName];

			if (mapDelegate != null)
				return mapDelegate(mapName);
			else
				return null;
		}

		#region MAP esDefault

		/// <summary>
		/// Called only from the initializer of _esDefault. It registers the default map and invokes
		/// it at once, so the provider metadata exists before first use. Adding "esDefault" a
		/// second time would throw ArgumentException.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(SysNameFormatDetailMetadata))
			{
				if(SysNameFormatDetailMetadata.mapDelegates == null)
				{
					SysNameFormatDetailMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}

				if (SysNameFormatDetailMetadata.meta == null)
				{
					SysNameFormatDetailMetadata.meta = new SysNameFormatDetailMetadata();
				}

				MapToMeta mapDelegate = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapDelegate);
				mapDelegate("esDefault");
			}
			return 0;
		}

		/// <summary>
		/// Builds the provider metadata on the first call and caches it, so later calls return the
		/// same instance. The result is always stored and read under "esDefault", whatever mapName
		/// is passed.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!base.m_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				// Each key must equal a column name from the constructor. The first argument is
				// the database type and the second the .NET type it maps to.
				meta.AddTypeMap("GUID", new esTypeMap("uniqueidentifier", "System.Guid"));
				meta.AddTypeMap("FKSysNameFormatMaster", new esTypeMap("uniqueidentifier", "System.Guid"));
				meta.AddTypeMap("TokenType", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("CustomString", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Regex", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("RangeTo", new esTypeMap("bigint", "System.Int64"));

				meta.Source = "SysNameFormatDetail";
				meta.Destination = "SysNameFormatDetail";

				meta.spInsert = "proc_SysNameFormatDetailInsert";
				meta.spUpdate = "proc_SysNameFormatDetailUpdate";
				meta.spDelete = "proc_SysNameFormatDetailDelete";
				meta.spLoadAll = "proc_SysNameFormatDetailLoadAll";
				meta.spLoadByPrimaryKey = "proc_SysNameFormatDetailLoadByPrimaryKey";

				this.m_providerMetadataMaps["esDefault"] = meta;
			}

			return this.m_providerMetadataMaps["esDefault"];
		}

		#endregion

		private static SysNameFormatDetailMetadata meta;
		protected static Dictionary<string, MapToMeta> mapDelegates;

		/// <summary>
		/// This must stay declared after meta and mapDelegates. Static initializers run in textual
		/// order, so an initializer on either field placed below this line would run after
		/// registration and overwrite it.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
