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
	public abstract class esDrawingRevisions : esEntity
	{
		#region Query Logic

		protected override IMetadata Meta
		{
			get { return DrawingRevisionsMetadata.Meta(); }
		}
		#endregion
	}


	[Serializable]
	public abstract class esDrawingRevisionsCollection : esEntityCollection<DrawingRevisions>
	{
		#region Query Logic

		protected override IMetadata Meta
		{
			get { return DrawingRevisionsMetadata.Meta(); }
		}

		protected override string GetCollectionName()
		{
			return "DrawingRevisionsCollection";
		}

		[Browsable(false)]
		public DrawingRevisionsQuery Query
		{
			get
			{
				// The query is made on first access and reused after.
				if (this.query == null)
				{
					this.query = new DrawingRevisionsQuery();
					this.InitQuery(this.query);
				}

				return query;
			}
		}

		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new DrawingRevisionsQuery();
				this.InitQuery(query);
			}
			return this.query;
		}

		protected void InitQuery(DrawingRevisionsQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			if (!esConfigSettings.EnableLazyLoading) query.es2.Lazy = false;

			// Only a query without its own connection is given the collection's.
			if (!query.es2.HasConnection)
				query.es2.Connection = this.Connection;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			// Throws InvalidCastException unless the query is a DrawingRevisionsQuery.
			this.InitQuery((DrawingRevisionsQuery)query);
		}

		private DrawingRevisionsQuery query;
		#endregion
	}


	[Serializable]
	public abstract class esDrawingRevisionsQuery : esDynamicQuerySerializable
	{
		#region Query Logic

		protected override IMetadata Meta
		{
			get { return DrawingRevisionsMetadata.Meta(); }
		}

		protected override esQueryItem QueryItemFromName(string name)
		{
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
	[XmlType("DrawingRevisions")]
	public partial class DrawingRevisions : esDrawingRevisions
	{
		public DrawingRevisions()
		{
		}

		public override esEntity CreateInstance()
		{
			return new DrawingRevisions();
		}
	}

	[Serializable]
	[DebuggerDisplay("Count = {Count}")]
	[CollectionDataContract]
	[XmlType("DrawingRevisionsCollection")]
	public partial class DrawingRevisionsCollection : esDrawingRevisionsCollection, IEnumerable<DrawingRevisions>
	{
		public DrawingRevisionsCollection()
		{
		}

		public DrawingRevisionsCollection(esConnectionElement conn)
		{
			// Takes only the connection's name from conn, which must not be null.
			base.es.Connection.Name = conn.Name;
		}
	}

	[DebuggerDisplay("Query = {Parse()}")]
	[Serializable]
	public partial class DrawingRevisionsQuery : esDrawingRevisionsQuery
	{
		public DrawingRevisionsQuery()
		{
		}

		protected override string GetQueryName()
		{
			return "DrawingRevisionsQuery";
		}
	}

	[Serializable]
	public partial class DrawingRevisionsMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor

		protected DrawingRevisionsMetadata()
		{
			this.m_columns = new esColumnMetadataCollection();
			esColumnMetadata col;

			// GUID is the sole column, at ordinal 0, and the primary key.
			col = new esColumnMetadata("GUID", 0, typeof(System.Guid), esSystemType.Guid);
			col.PropertyName = "GUID"; col.IsInPrimaryKey = true; this.m_columns.Add(col);
		}
		#endregion

		static public DrawingRevisionsMetadata Meta()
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
			// The dictionary lookup throws KeyNotFoundException for a name not registered; only
			// esDefault is.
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
			lock (typeof(DrawingRevisionsMetadata))
			{
				if(DrawingRevisionsMetadata.mapDelegates == null)
				{
					DrawingRevisionsMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}

				if (DrawingRevisionsMetadata.meta == null)
				{
					DrawingRevisionsMetadata.meta = new DrawingRevisionsMetadata();
				}

				MapToMeta mapDelegate = new MapToMeta(meta.esDefault);
				// A second Add with esDefault would throw, so this must not be reached twice.
				mapDelegates.Add("esDefault", mapDelegate);
				// Invoked here only to build and cache the map ahead of first use.
				mapDelegate("esDefault");
			}
			return 0;
		}

		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// Builds the provider map on first use; later calls get the cached object.
			if(!base.m_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				meta.AddTypeMap("GUID", new esTypeMap("uniqueidentifier", "System.Guid"));

				// Reads and writes go to the same DrawingRevisions table.
				meta.Source = "DrawingRevisions";
				meta.Destination = "DrawingRevisions";

				// Insert, update, delete and loads run through these stored procedures, one per
				// operation.
				meta.spInsert = "proc_DrawingRevisionsInsert";
				meta.spUpdate = "proc_DrawingRevisionsUpdate";
				meta.spDelete = "proc_DrawingRevisionsDelete";
				meta.spLoadAll = "proc_DrawingRevisionsLoadAll";
				meta.spLoadByPrimaryKey = "proc_DrawingRevisionsLoadByPrimaryKey";

				this.m_providerMetadataMaps["esDefault"] = meta;
			}

			return this.m_providerMetadataMaps["esDefault"];
		}

		#endregion

		private static DrawingRevisionsMetadata meta;
		protected static Dictionary<string, MapToMeta> mapDelegates;

		/// <summary>
		/// Triggers registration once per application run as the static fields initialize. It
		/// relies on sitting after meta and mapDelegates in declaration order.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
