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
	/// Entity for ParallelBlinds with typed properties for ManufacturerModel and SeriesModelName
	/// only. GUID and SystemName exist as columns in the metadata and as query items, but have no
	/// property here.
	/// </summary>
	[Serializable]
	[DataContract]
	public abstract class esParallelBlinds : esEntity
	{
		#region Properties

		[DataMember(EmitDefaultValue = false)]
		public virtual string ManufacturerModel
		{
			get { return base.GetSystemString(ParallelBlindsMetadata.ColumnNames.ManufacturerModel); }
			// The change event fires only when SetSystemString reports a different value.
			set { if (base.SetSystemString(ParallelBlindsMetadata.ColumnNames.ManufacturerModel, value)) this.OnPropertyChanged(ParallelBlindsMetadata.PropertyNames.ManufacturerModel); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual string SeriesModelName
		{
			get { return base.GetSystemString(ParallelBlindsMetadata.ColumnNames.SeriesModelName); }
			set { if (base.SetSystemString(ParallelBlindsMetadata.ColumnNames.SeriesModelName, value)) this.OnPropertyChanged(ParallelBlindsMetadata.PropertyNames.SeriesModelName); }
		}

		#endregion

		#region Query Logic

		protected override IMetadata Meta
		{
			get { return ParallelBlindsMetadata.Meta(); }
		}
		#endregion
	}


	[Serializable]
	public abstract class esParallelBlindsCollection : esEntityCollection<ParallelBlinds>
	{
		#region Query Logic

		protected override IMetadata Meta
		{
			get { return ParallelBlindsMetadata.Meta(); }
		}

		protected override string GetCollectionName()
		{
			return "ParallelBlindsCollection";
		}

		[Browsable(false)]
		public ParallelBlindsQuery Query
		{
			get
			{
				// Lazily created once. InitQuery attaches the load callback, lazy setting and
				// connection at that moment only.
				if (this.query == null)
				{
					this.query = new ParallelBlindsQuery();
					this.InitQuery(this.query);
				}

				return query;
			}
		}

		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ParallelBlindsQuery();
				this.InitQuery(query);
			}
			return this.query;
		}

		protected void InitQuery(ParallelBlindsQuery query)
		{
			// Results load into this collection. A connection set on the query beforehand is kept;
			// otherwise the collection's is used.
			query.OnLoadDelegate = this.OnQueryLoaded;
			if (!esConfigSettings.EnableLazyLoading) query.es2.Lazy = false;

			if (!query.es2.HasConnection)
				query.es2.Connection = this.Connection;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			// A query that is not a ParallelBlindsQuery throws InvalidCastException.
			this.InitQuery((ParallelBlindsQuery)query);
		}

		private ParallelBlindsQuery query;
		#endregion
	}


	[Serializable]
	public abstract class esParallelBlindsQuery : esDynamicQuerySerializable
	{
		#region Query Logic

		protected override IMetadata Meta
		{
			get { return ParallelBlindsMetadata.Meta(); }
		}

		protected override esQueryItem QueryItemFromName(string name)
		{
			// The string switch is case-sensitive; any other name, including "GUID", yields null.
			switch (name)
			{
				case "SystemName": return this.SystemName;
				case "ManufacturerModel": return this.ManufacturerModel;
				case "SeriesModelName": return this.SeriesModelName;
				default: return null;
			}
		}

		/// <summary>
		/// Each read builds a new esQueryItem bound to this query; nothing is cached.
		/// </summary>
		public esQueryItem SystemName { get { return new esQueryItem(this, ParallelBlindsMetadata.ColumnNames.SystemName, esSystemType.String); } }
		public esQueryItem ManufacturerModel { get { return new esQueryItem(this, ParallelBlindsMetadata.ColumnNames.ManufacturerModel, esSystemType.String); } }
		public esQueryItem SeriesModelName { get { return new esQueryItem(this, ParallelBlindsMetadata.ColumnNames.SeriesModelName, esSystemType.String); } }

		#endregion
	}


	[Serializable]
	[DebuggerDisplay("Data = {Debug}")]
	[DataContract]
	[XmlType("ParallelBlinds")]
	public partial class ParallelBlinds : esParallelBlinds
	{
		public ParallelBlinds()
		{
			// Every new entity is pinned to ProjectConnection.Name, even when that name is null.
			this.es.Connection.Name = ProjectConnection.Name;
		}

		public override esEntity CreateInstance()
		{
			return new ParallelBlinds();
		}
	}

	[Serializable]
	[DebuggerDisplay("Count = {Count}")]
	[CollectionDataContract]
	[XmlType("ParallelBlindsCollection")]
	public partial class ParallelBlindsCollection : esParallelBlindsCollection, IEnumerable<ParallelBlinds>
	{
		public ParallelBlindsCollection()
		{
			// Same pinning as the entity: the collection always starts on the project connection
			// name.
			this.es.Connection.Name = ProjectConnection.Name;
		}
	}

	[DebuggerDisplay("Query = {Parse()}")]
	[Serializable]
	public partial class ParallelBlindsQuery : esParallelBlindsQuery
	{
		public ParallelBlindsQuery()
		{
			// Unlike the entity and collection, the query keeps its default connection name when
			// ProjectConnection.Name is null.
			if (ProjectConnection.Name != null) this.es2.Connection.Name = ProjectConnection.Name;
		}

		protected override string GetQueryName()
		{
			return "ParallelBlindsQuery";
		}
	}

	[Serializable]
	public partial class ParallelBlindsMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor

		/// <summary>
		/// Ordinals 0 to 3 follow column order. GUID is the key; the three strings are nullable and
		/// up to 255 characters.
		/// </summary>
		protected ParallelBlindsMetadata()
		{
			this.m_columns = new esColumnMetadataCollection();
			esColumnMetadata col;

			col = new esColumnMetadata("GUID", 0, typeof(System.Guid), esSystemType.Guid);
			col.PropertyName = "GUID"; col.IsInPrimaryKey = true; this.m_columns.Add(col);

			col = new esColumnMetadata("SystemName", 1, typeof(System.String), esSystemType.String);
			col.PropertyName = "SystemName"; col.CharacterMaxLength = 255; col.IsNullable = true; this.m_columns.Add(col);

			col = new esColumnMetadata("ManufacturerModel", 2, typeof(System.String), esSystemType.String);
			col.PropertyName = "ManufacturerModel"; col.CharacterMaxLength = 255; col.IsNullable = true; this.m_columns.Add(col);

			col = new esColumnMetadata("SeriesModelName", 3, typeof(System.String), esSystemType.String);
			col.PropertyName = "SeriesModelName"; col.CharacterMaxLength = 255; col.IsNullable = true; this.m_columns.Add(col);
		}
		#endregion

		static public ParallelBlindsMetadata Meta()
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
			public const string SystemName = "SystemName";
			public const string ManufacturerModel = "ManufacturerModel";
			public const string SeriesModelName = "SeriesModelName";
		}
		#endregion

		#region PropertyNames

		public class PropertyNames
		{
			public const string GUID = "GUID";
			public const string SystemName = "SystemName";
			public const string ManufacturerModel = "ManufacturerModel";
			public const string SeriesModelName = "SeriesModelName";
		}
		#endregion

		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// Throws KeyNotFoundException for a map name that was never registered.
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
			lock (typeof(ParallelBlindsMetadata))
			{
				// Runs once during type initialization. A repeat would fail on the duplicate
				// "esDefault" key in mapDelegates.
				if(ParallelBlindsMetadata.mapDelegates == null)
				{
					ParallelBlindsMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}

				if (ParallelBlindsMetadata.meta == null)
				{
					ParallelBlindsMetadata.meta = new ParallelBlindsMetadata();
				}

				MapToMeta mapDelegate = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapDelegate);
				// Calling the delegate here builds the default map up front.
				mapDelegate("esDefault");
			}
			return 0;
		}

		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// Built on the first call and cached in m_providerMetadataMaps for later calls.
			if(!base.m_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				// uniqueidentifier maps to Guid and nvarchar to String, in step with the column
				// types in the constructor.
				meta.AddTypeMap("GUID", new esTypeMap("uniqueidentifier", "System.Guid"));
				meta.AddTypeMap("SystemName", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("ManufacturerModel", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("SeriesModelName", new esTypeMap("nvarchar", "System.String"));

				meta.Source = "ParallelBlinds";
				meta.Destination = "ParallelBlinds";

				// Persistence uses these stored procedures, so their names must match the
				// database.
				meta.spInsert = "proc_ParallelBlindsInsert";
				meta.spUpdate = "proc_ParallelBlindsUpdate";
				meta.spDelete = "proc_ParallelBlindsDelete";
				meta.spLoadAll = "proc_ParallelBlindsLoadAll";
				meta.spLoadByPrimaryKey = "proc_ParallelBlindsLoadByPrimaryKey";

				this.m_providerMetadataMaps["esDefault"] = meta;
			}

			return this.m_providerMetadataMaps["esDefault"];
		}

		#endregion

		private static ParallelBlindsMetadata meta;
		protected static Dictionary<string, MapToMeta> mapDelegates;

		/// <summary>
		/// The 0 is discarded; the initializer exists to trigger registration.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
