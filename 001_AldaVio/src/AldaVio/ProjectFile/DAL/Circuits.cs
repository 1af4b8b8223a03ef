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

		public virtual bool LoadByPrimaryKey(Guid circuitUID)
		{
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(circuitUID);
			else
				return LoadByPrimaryKeyStoredProcedure(circuitUID);
		}

		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, Guid circuitUID)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(circuitUID);
			else
				return LoadByPrimaryKeyStoredProcedure(circuitUID);
		}

		private bool LoadByPrimaryKeyDynamic(Guid circuitUID)
		{
			CircuitsQuery query = new CircuitsQuery();
			query.Where(query.CircuitUID == circuitUID);
			return Load(query);
		}

		private bool LoadByPrimaryKeyStoredProcedure(Guid circuitUID)
		{
			esParameters parms = new esParameters();
			parms.Add("CircuitUID", circuitUID);
			return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}

		#endregion

		#region Properties

		[DataMember(EmitDefaultValue = false)]
		public virtual Guid? CircuitUID
		{
			get { return base.GetSystemGuid(CircuitsMetadata.ColumnNames.CircuitUID); }
			set { if (base.SetSystemGuid(CircuitsMetadata.ColumnNames.CircuitUID, value)) this.OnPropertyChanged(CircuitsMetadata.PropertyNames.CircuitUID); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual string CircuitName
		{
			get { return base.GetSystemString(CircuitsMetadata.ColumnNames.CircuitName); }
			set { if (base.SetSystemString(CircuitsMetadata.ColumnNames.CircuitName, value)) this.OnPropertyChanged(CircuitsMetadata.PropertyNames.CircuitName); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual string CircuitLabel
		{
			get { return base.GetSystemString(CircuitsMetadata.ColumnNames.CircuitLabel); }
			set { if (base.SetSystemString(CircuitsMetadata.ColumnNames.CircuitLabel, value)) this.OnPropertyChanged(CircuitsMetadata.PropertyNames.CircuitLabel); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual string CircuitCableSpecType
		{
			get { return base.GetSystemString(CircuitsMetadata.ColumnNames.CircuitCableSpecType); }
			set { if (base.SetSystemString(CircuitsMetadata.ColumnNames.CircuitCableSpecType, value)) this.OnPropertyChanged(CircuitsMetadata.PropertyNames.CircuitCableSpecType); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual string Tag
		{
			get { return base.GetSystemString(CircuitsMetadata.ColumnNames.Tag); }
			set { if (base.SetSystemString(CircuitsMetadata.ColumnNames.Tag, value)) this.OnPropertyChanged(CircuitsMetadata.PropertyNames.Tag); }
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual int? CircuitId
		{
			get { return base.GetSystemInt32(CircuitsMetadata.ColumnNames.CircuitId); }
			set { if (base.SetSystemInt32(CircuitsMetadata.ColumnNames.CircuitId, value)) this.OnPropertyChanged(CircuitsMetadata.PropertyNames.CircuitId); }
		}

		#endregion

		#region Query Logic

		protected override IMetadata Meta
		{
			get { return CircuitsMetadata.Meta(); }
		}

		[IgnoreDataMember]
		private CircuitsQuery query;

		public CircuitsQuery Query
		{
			get
			{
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
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}

		protected void InitQuery(CircuitsQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			if (!esConfigSettings.EnableLazyLoading) query.es2.Lazy = false;

			if (!this.Query.es2.HasConnection)
				this.Query.es2.Connection = this.Connection;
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
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}

		protected override esDynamicQuery GetDynamicQuery()
		{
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

			if (!this.Query.es2.HasConnection)
				this.Query.es2.Connection = this.Connection;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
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
				case "CircuitUID": return this.CircuitUID;
				case "CircuitName": return this.CircuitName;
				case "CircuitLabel": return this.CircuitLabel;
				case "CircuitCableSpecType": return this.CircuitCableSpecType;
				case "Tag": return this.Tag;
				case "CircuitId": return this.CircuitId;
				default: return null;
			}
		}

		public esQueryItem CircuitUID { get { return new esQueryItem(this, CircuitsMetadata.ColumnNames.CircuitUID, esSystemType.Guid); } }
		public esQueryItem CircuitName { get { return new esQueryItem(this, CircuitsMetadata.ColumnNames.CircuitName, esSystemType.String); } }
		public esQueryItem CircuitLabel { get { return new esQueryItem(this, CircuitsMetadata.ColumnNames.CircuitLabel, esSystemType.String); } }
		public esQueryItem CircuitCableSpecType { get { return new esQueryItem(this, CircuitsMetadata.ColumnNames.CircuitCableSpecType, esSystemType.String); } }
		public esQueryItem Tag { get { return new esQueryItem(this, CircuitsMetadata.ColumnNames.Tag, esSystemType.String); } }
		public esQueryItem CircuitId { get { return new esQueryItem(this, CircuitsMetadata.ColumnNames.CircuitId, esSystemType.Int32); } }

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
			this.es.Connection.Name = ProjectConnection.Name;
		}

		[DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
		protected override esEntityDebuggerView[] Debug
		{
			get { return base.Debug; }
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
			this.es.Connection.Name = ProjectConnection.Name;
		}

		public CircuitsCollection(esConnectionElement conn)
		{
			base.es.Connection.Name = conn.Name;
		}

		public Circuits FindByPrimaryKey(Guid circuitUID)
		{
			return this.SingleOrDefault(e => e.CircuitUID == circuitUID);
		}
	}

	[DebuggerDisplay("Query = {Parse()}")]
	[Serializable]
	public partial class CircuitsQuery : esCircuitsQuery
	{
		public CircuitsQuery()
		{
			if (ProjectConnection.Name != null) this.es2.Connection.Name = ProjectConnection.Name;
		}

		public CircuitsQuery(string joinAlias)
		{
			if (ProjectConnection.Name != null) this.es2.Connection.Name = ProjectConnection.Name;
			this.es.JoinAlias = joinAlias;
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

			col = new esColumnMetadata("CircuitUID", 0, typeof(System.Guid), esSystemType.Guid);
			col.PropertyName = "CircuitUID"; col.IsInPrimaryKey = true; this.m_columns.Add(col);
			col = new esColumnMetadata("CircuitName", 1, typeof(System.String), esSystemType.String);
			col.PropertyName = "CircuitName"; col.IsNullable = true; col.CharacterMaxLength = 255; this.m_columns.Add(col);
			col = new esColumnMetadata("CircuitLabel", 2, typeof(System.String), esSystemType.String);
			col.PropertyName = "CircuitLabel"; col.IsNullable = true; col.CharacterMaxLength = 255; this.m_columns.Add(col);
			col = new esColumnMetadata("CircuitCableSpecType", 3, typeof(System.String), esSystemType.String);
			col.PropertyName = "CircuitCableSpecType"; col.IsNullable = true; col.CharacterMaxLength = 255; this.m_columns.Add(col);
			col = new esColumnMetadata("Tag", 4, typeof(System.String), esSystemType.String);
			col.PropertyName = "Tag"; col.IsNullable = true; col.CharacterMaxLength = 255; this.m_columns.Add(col);
			col = new esColumnMetadata("CircuitId", 5, typeof(System.Int32), esSystemType.Int32);
			col.PropertyName = "CircuitId"; col.IsNullable = true; col.NumericPrecision = 10; this.m_columns.Add(col);
		}
		#endregion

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
				mapDelegates.Add("esDefault", mapDelegate);
				mapDelegate("esDefault");
			}
			return 0;
		}

		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!base.m_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				meta.AddTypeMap("CircuitUID", new esTypeMap("uniqueidentifier", "System.Guid"));
				meta.AddTypeMap("CircuitName", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("CircuitLabel", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("CircuitCableSpecType", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Tag", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("CircuitId", new esTypeMap("int", "System.Int32"));

				meta.Source = "Circuits";
				meta.Destination = "Circuits";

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

		static private int _esDefault = RegisterDelegateesDefault();
	}
}
