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

namespace AldaVio.Permissions.DAL
{
	[Serializable]
	[DataContract]
	public abstract class esPermissions : esEntity
	{
		#region LoadByPrimaryKey

		public virtual bool LoadByPrimaryKey(Guid gUID)
		{
			// The loading path follows the connection: dynamic SQL builds a query, anything else
			// calls the stored procedure.
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(gUID);
			else
				return LoadByPrimaryKeyStoredProcedure(gUID);
		}

		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, Guid gUID)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(gUID);
			else
				return LoadByPrimaryKeyStoredProcedure(gUID);
		}

		private bool LoadByPrimaryKeyDynamic(Guid gUID)
		{
			PermissionsQuery query = new PermissionsQuery();
			query.Where(query.GUID == gUID);
			return Load(query);
		}

		private bool LoadByPrimaryKeyStoredProcedure(Guid gUID)
		{
			esParameters parms = new esParameters();
			parms.Add("GUID", gUID);
			// The parameter name must match the procedure's GUID parameter. The procedure name
			// comes from the metadata.
			return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}

		#endregion

		#region Properties

		[DataMember(EmitDefaultValue = false)]
		public virtual Guid? GUID
		{
			get { return base.GetSystemGuid(PermissionsMetadata.ColumnNames.GUID); }
			// PropertyChanged is raised only when SetSystemGuid reports that the value changed.
			set { if (base.SetSystemGuid(PermissionsMetadata.ColumnNames.GUID, value)) this.OnPropertyChanged(PermissionsMetadata.PropertyNames.GUID); }
		}

		#endregion

		#region Query Logic

		protected override IMetadata Meta
		{
			get { return PermissionsMetadata.Meta(); }
		}

		[IgnoreDataMember]
		private PermissionsQuery query;

		public PermissionsQuery Query
		{
			get
			{
				// Created once on first use. InitQuery hooks the load callback and the connection.
				if (this.query == null)
				{
					this.query = new PermissionsQuery();
					this.InitQuery(query);
				}

				return query;
			}
		}

		public bool Load(PermissionsQuery query)
		{
			// The given query replaces the cached one, so Query returns it from then on.
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}

		protected void InitQuery(PermissionsQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			// Lazy loading is turned off on the query only when it is disabled in the
			// configuration.
			if (!esConfigSettings.EnableLazyLoading) query.es2.Lazy = false;

			// The entity's connection is used only when the query has none of its own.
			if (!query.es2.HasConnection)
				query.es2.Connection = this.Connection;
		}
		#endregion
	}


	[Serializable]
	public abstract class esPermissionsCollection : esEntityCollection<Permissions>
	{
		#region Query Logic

		protected override IMetadata Meta
		{
			get { return PermissionsMetadata.Meta(); }
		}

		protected override string GetCollectionName()
		{
			return "PermissionsCollection";
		}

		[Browsable(false)]
		public PermissionsQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new PermissionsQuery();
					this.InitQuery(this.query);
				}

				return query;
			}
		}

		public bool Load(PermissionsQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}

		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new PermissionsQuery();
				this.InitQuery(query);
			}
			return this.query;
		}

		protected void InitQuery(PermissionsQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			if (!esConfigSettings.EnableLazyLoading) query.es2.Lazy = false;

			if (!query.es2.HasConnection)
				query.es2.Connection = this.Connection;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery((PermissionsQuery)query);
		}

		private PermissionsQuery query;
		#endregion
	}


	[Serializable]
	public abstract class esPermissionsQuery : esDynamicQuerySerializable
	{
		#region Query Logic

		protected override IMetadata Meta
		{
			get { return PermissionsMetadata.Meta(); }
		}

		protected override esQueryItem QueryItemFromName(string name)
		{
			// Only "GUID" resolves. Any other name gives null.
			switch (name)
			{
				case "GUID": return this.GUID;
				default: return null;
			}
		}

		/// <summary>
		/// A new query item is built on each read.
		/// </summary>
		public esQueryItem GUID { get { return new esQueryItem(this, PermissionsMetadata.ColumnNames.GUID, esSystemType.Guid); } }

		#endregion
	}


	[Serializable]
	[DebuggerDisplay("Data = {Debug}")]
	[DataContract]
	[XmlType("Permissions")]
	public partial class Permissions : esPermissions
	{
		public Permissions()
		{
		}

		[DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
		protected override esEntityDebuggerView[] Debug
		{
			get { return base.Debug; }
		}

		public override esEntity CreateInstance()
		{
			return new Permissions();
		}
	}

	[Serializable]
	[DebuggerDisplay("Count = {Count}")]
	[CollectionDataContract]
	[XmlType("PermissionsCollection")]
	public partial class PermissionsCollection : esPermissionsCollection, IEnumerable<Permissions>
	{
		public PermissionsCollection()
		{
		}

		public PermissionsCollection(esConnectionElement conn)
		{
			// The collection's connection takes the name of the given element.
			base.es.Connection.Name = conn.Name;
		}

		public Permissions FindByPrimaryKey(Guid gUID)
		{
			// Null when no entity has the GUID. SingleOrDefault throws when more than one does.
			return this.SingleOrDefault(e => e.GUID == gUID);
		}
	}

	[DebuggerDisplay("Query = {Parse()}")]
	[Serializable]
	public partial class PermissionsQuery : esPermissionsQuery
	{
		public PermissionsQuery()
		{
		}

		public PermissionsQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}

		protected override string GetQueryName()
		{
			return "PermissionsQuery";
		}
	}

	[Serializable]
	public partial class PermissionsMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor

		protected PermissionsMetadata()
		{
			this.m_columns = new esColumnMetadataCollection();
			esColumnMetadata col;

			// GUID is column 0 and the primary key.
			col = new esColumnMetadata("GUID", 0, typeof(System.Guid), esSystemType.Guid);
			col.PropertyName = "GUID"; col.IsInPrimaryKey = true; this.m_columns.Add(col);
		}
		#endregion

		static public PermissionsMetadata Meta()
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
			// The dictionary indexer throws KeyNotFoundException for an unregistered name. Only
			// "esDefault" is registered.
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
			lock (typeof(PermissionsMetadata))
			{
				if(PermissionsMetadata.mapDelegates == null)
				{
					PermissionsMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}

				if (PermissionsMetadata.meta == null)
				{
					PermissionsMetadata.meta = new PermissionsMetadata();
				}

				// The delegate is bound to the single meta instance. Calling it once builds the
				// esDefault map up front.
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

				// The SQL uniqueidentifier type maps to System.Guid.
				meta.AddTypeMap("GUID", new esTypeMap("uniqueidentifier", "System.Guid"));

				meta.Source = "Permissions";
				meta.Destination = "Permissions";

				meta.spInsert = "proc_PermissionsInsert";
				meta.spUpdate = "proc_PermissionsUpdate";
				meta.spDelete = "proc_PermissionsDelete";
				meta.spLoadAll = "proc_PermissionsLoadAll";
				meta.spLoadByPrimaryKey = "proc_PermissionsLoadByPrimaryKey";

				this.m_providerMetadataMaps["esDefault"] = meta;
			}

			return this.m_providerMetadataMaps["esDefault"];
		}

		#endregion

		private static PermissionsMetadata meta;
		protected static Dictionary<string, MapToMeta> mapDelegates;

		/// <summary>
		/// The static initializer runs before Meta() can first be called, so meta and mapDelegates
		/// are set by then.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
