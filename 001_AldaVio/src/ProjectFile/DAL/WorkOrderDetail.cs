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
	/// Entity for the WorkOrderDetail table; like WorkOrder it maps only the GUID primary key and
	/// exposes no column properties.
	/// </summary>
	[Serializable]
	[DataContract]
	public abstract class esWorkOrderDetail : esEntity
	{
		#region Query Logic

		protected override IMetadata Meta
		{
			get { return WorkOrderDetailMetadata.Meta(); }
		}
		#endregion
	}


	[Serializable]
	public abstract class esWorkOrderDetailCollection : esEntityCollection<WorkOrderDetail>
	{
		#region Query Logic

		protected override IMetadata Meta
		{
			get { return WorkOrderDetailMetadata.Meta(); }
		}

		protected override string GetCollectionName()
		{
			return "WorkOrderDetailCollection";
		}

		[Browsable(false)]
		public WorkOrderDetailQuery Query
		{
			get
			{
				// Created on first access and wired through InitQuery; GetDynamicQuery fills the
				// same field, so the two never hold different queries.
				if (this.query == null)
				{
					this.query = new WorkOrderDetailQuery();
					this.InitQuery(this.query);
				}

				return query;
			}
		}

		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new WorkOrderDetailQuery();
				this.InitQuery(query);
			}
			return this.query;
		}

		protected void InitQuery(WorkOrderDetailQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			// EnableLazyLoading overrides in one direction only: when false it forces Lazy off,
			// when true it leaves the query's own value.
			if (!esConfigSettings.EnableLazyLoading) query.es2.Lazy = false;

			// A connection already assigned to the query wins over the collection's.
			if (!query.es2.HasConnection)
				query.es2.Connection = this.Connection;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery((WorkOrderDetailQuery)query);
		}

		private WorkOrderDetailQuery query;
		#endregion
	}


	[Serializable]
	public abstract class esWorkOrderDetailQuery : esDynamicQuerySerializable
	{
		#region Query Logic

		protected override IMetadata Meta
		{
			get { return WorkOrderDetailMetadata.Meta(); }
		}

		protected override esQueryItem QueryItemFromName(string name)
		{
			switch (name)
			{
				// Every name, including "GUID", resolves to null here.
				default: return null;
			}
		}

		#endregion
	}


	[Serializable]
	[DebuggerDisplay("Data = {Debug}")]
	[DataContract]
	[XmlType("WorkOrderDetail")]
	public partial class WorkOrderDetail : esWorkOrderDetail
	{
		public WorkOrderDetail()
		{
		}

		public override esEntity CreateInstance()
		{
			return new WorkOrderDetail();
		}
	}

	[Serializable]
	[DebuggerDisplay("Count = {Count}")]
	[CollectionDataContract]
	[XmlType("WorkOrderDetailCollection")]
	public partial class WorkOrderDetailCollection : esWorkOrderDetailCollection, IEnumerable<WorkOrderDetail>
	{
		public WorkOrderDetailCollection()
		{
		}

		public WorkOrderDetailCollection(esConnectionElement conn)
		{
			// Throws NullReferenceException when conn is null.
			base.es.Connection.Name = conn.Name;
		}
	}

	[DebuggerDisplay("Query = {Parse()}")]
	[Serializable]
	public partial class WorkOrderDetailQuery : esWorkOrderDetailQuery
	{
		public WorkOrderDetailQuery()
		{
		}

		protected override string GetQueryName()
		{
			return "WorkOrderDetailQuery";
		}
	}

	[Serializable]
	public partial class WorkOrderDetailMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor

		protected WorkOrderDetailMetadata()
		{
			this.m_columns = new esColumnMetadataCollection();
			esColumnMetadata col;

			col = new esColumnMetadata("GUID", 0, typeof(System.Guid), esSystemType.Guid);
			col.PropertyName = "GUID"; col.IsInPrimaryKey = true; this.m_columns.Add(col);
		}
		#endregion

		static public WorkOrderDetailMetadata Meta()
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
			// Any map name other than "esDefault" throws KeyNotFoundException here; the null
			// branch is reached only for a registered null delegate.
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
			lock (typeof(WorkOrderDetailMetadata))
			{
				if(WorkOrderDetailMetadata.mapDelegates == null)
				{
					WorkOrderDetailMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}

				if (WorkOrderDetailMetadata.meta == null)
				{
					WorkOrderDetailMetadata.meta = new WorkOrderDetailMetadata();
				}

				MapToMeta mapDelegate = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapDelegate);
				mapDelegate("esDefault");
			}
			return 0;
		}

		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// The cache test uses mapName but the entry is stored under "esDefault"; the two agree
			// because "esDefault" is the only name ever passed.
			if(!base.m_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				meta.AddTypeMap("GUID", new esTypeMap("uniqueidentifier", "System.Guid"));

				meta.Source = "WorkOrderDetail";
				meta.Destination = "WorkOrderDetail";

				meta.spInsert = "proc_WorkOrderDetailInsert";
				meta.spUpdate = "proc_WorkOrderDetailUpdate";
				meta.spDelete = "proc_WorkOrderDetailDelete";
				meta.spLoadAll = "proc_WorkOrderDetailLoadAll";
				meta.spLoadByPrimaryKey = "proc_WorkOrderDetailLoadByPrimaryKey";

				// Cached, so later calls return this same instance instead of building a new one.
				this.m_providerMetadataMaps["esDefault"] = meta;
			}

			return this.m_providerMetadataMaps["esDefault"];
		}

		#endregion

		private static WorkOrderDetailMetadata meta;
		protected static Dictionary<string, MapToMeta> mapDelegates;

		/// <summary>
		/// Static field initializers run in textual order; an initializer on meta or mapDelegates
		/// placed after this line would run later and overwrite what registration set.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
