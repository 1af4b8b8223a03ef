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
	/// Entity for the WorkOrder table, whose only mapped column is the GUID primary key; no column
	/// properties are exposed.
	/// </summary>
	[Serializable]
	[DataContract]
	public abstract class esWorkOrder : esEntity
	{
		#region Query Logic

		protected override IMetadata Meta
		{
			get { return WorkOrderMetadata.Meta(); }
		}
		#endregion
	}


	[Serializable]
	public abstract class esWorkOrderCollection : esEntityCollection<WorkOrder>
	{
		#region Query Logic

		protected override IMetadata Meta
		{
			get { return WorkOrderMetadata.Meta(); }
		}

		protected override string GetCollectionName()
		{
			return "WorkOrderCollection";
		}

		[Browsable(false)]
		public WorkOrderQuery Query
		{
			// Query and GetDynamicQuery share one lazily created field, so both always return the
			// same wired-up instance.
			get
			{
				if (this.query == null)
				{
					this.query = new WorkOrderQuery();
					this.InitQuery(this.query);
				}

				return query;
			}
		}

		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new WorkOrderQuery();
				this.InitQuery(query);
			}
			return this.query;
		}

		protected void InitQuery(WorkOrderQuery query)
		{
			// Loaded rows are handed back to this collection through OnQueryLoaded.
			query.OnLoadDelegate = this.OnQueryLoaded;
			// With lazy loading disabled in config, each query is forced non-lazy; otherwise its
			// own setting stands.
			if (!esConfigSettings.EnableLazyLoading) query.es2.Lazy = false;

			// A connection already set on the query is kept; only a query without one inherits the
			// collection's.
			if (!query.es2.HasConnection)
				query.es2.Connection = this.Connection;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			// Throws InvalidCastException for any query that is not a WorkOrderQuery.
			this.InitQuery((WorkOrderQuery)query);
		}

		private WorkOrderQuery query;
		#endregion
	}


	[Serializable]
	public abstract class esWorkOrderQuery : esDynamicQuerySerializable
	{
		#region Query Logic

		protected override IMetadata Meta
		{
			get { return WorkOrderMetadata.Meta(); }
		}

		protected override esQueryItem QueryItemFromName(string name)
		{
			// Every name, GUID included, resolves to null, since no query items are defined.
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
	[XmlType("WorkOrder")]
	public partial class WorkOrder : esWorkOrder
	{
		public WorkOrder()
		{
		}

		public override esEntity CreateInstance()
		{
			return new WorkOrder();
		}
	}

	[Serializable]
	[DebuggerDisplay("Count = {Count}")]
	[CollectionDataContract]
	[XmlType("WorkOrderCollection")]
	public partial class WorkOrderCollection : esWorkOrderCollection, IEnumerable<WorkOrder>
	{
		public WorkOrderCollection()
		{
		}

		public WorkOrderCollection(esConnectionElement conn)
		{
			// conn must not be null; only its Name is copied onto the collection's connection.
			base.es.Connection.Name = conn.Name;
		}
	}

	[DebuggerDisplay("Query = {Parse()}")]
	[Serializable]
	public partial class WorkOrderQuery : esWorkOrderQuery
	{
		public WorkOrderQuery()
		{
		}

		protected override string GetQueryName()
		{
			return "WorkOrderQuery";
		}
	}

	[Serializable]
	public partial class WorkOrderMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor

		protected WorkOrderMetadata()
		{
			this.m_columns = new esColumnMetadataCollection();
			esColumnMetadata col;

			col = new esColumnMetadata("GUID", 0, typeof(System.Guid), esSystemType.Guid);
			col.PropertyName = "GUID"; col.IsInPrimaryKey = true; this.m_columns.Add(col);
		}
		#endregion

		static public WorkOrderMetadata Meta()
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
			MapToMeta mapDelegate = mapDelegates[mapName];

			if (mapDelegate != null)
				return mapDelegate(mapName);
			else
				return null;
		}

		#region MAP esDefault

		/// <summary>
		/// Called once, from the _esDefault initializer. A second call would throw, since
		/// Dictionary.Add rejects the existing "esDefault" key.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(WorkOrderMetadata))
			{
				if(WorkOrderMetadata.mapDelegates == null)
				{
					WorkOrderMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}

				if (WorkOrderMetadata.meta == null)
				{
					WorkOrderMetadata.meta = new WorkOrderMetadata();
				}

				MapToMeta mapDelegate = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapDelegate);
				// Run eagerly so the provider map exists before the first query asks for it.
				mapDelegate("esDefault");
			}
			return 0;
		}

		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!base.m_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				meta.AddTypeMap("GUID", new esTypeMap("uniqueidentifier", "System.Guid"));

				meta.Source = "WorkOrder";
				meta.Destination = "WorkOrder";

				meta.spInsert = "proc_WorkOrderInsert";
				meta.spUpdate = "proc_WorkOrderUpdate";
				meta.spDelete = "proc_WorkOrderDelete";
				meta.spLoadAll = "proc_WorkOrderLoadAll";
				meta.spLoadByPrimaryKey = "proc_WorkOrderLoadByPrimaryKey";

				this.m_providerMetadataMaps["esDefault"] = meta;
			}

			return this.m_providerMetadataMaps["esDefault"];
		}

		#endregion

		private static WorkOrderMetadata meta;
		protected static Dictionary<string, MapToMeta> mapDelegates;

		static private int _esDefault = RegisterDelegateesDefault();
	}
}
