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
	public abstract class esDrawings : esEntity
	{
		#region Query Logic

		protected override IMetadata Meta
		{
			get { return DrawingsMetadata.Meta(); }
		}
		#endregion
	}


	[Serializable]
	public abstract class esDrawingsCollection : esEntityCollection<Drawings>
	{
		#region Query Logic

		protected override IMetadata Meta
		{
			get { return DrawingsMetadata.Meta(); }
		}

		protected override string GetCollectionName()
		{
			return "DrawingsCollection";
		}

		[Browsable(false)]
		public DrawingsQuery Query
		{
			get
			{
				// Created on first access and shared with GetDynamicQuery.
				if (this.query == null)
				{
					this.query = new DrawingsQuery();
					this.InitQuery(this.query);
				}

				return query;
			}
		}

		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new DrawingsQuery();
				this.InitQuery(query);
			}
			return this.query;
		}

		protected void InitQuery(DrawingsQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			// With lazy loading disabled in configuration, the query is set to load eagerly.
			if (!esConfigSettings.EnableLazyLoading) query.es2.Lazy = false;

			// A connection given to the query beforehand is left in place.
			if (!query.es2.HasConnection)
				query.es2.Connection = this.Connection;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery((DrawingsQuery)query);
		}

		private DrawingsQuery query;
		#endregion
	}


	[Serializable]
	public abstract class esDrawingsQuery : esDynamicQuerySerializable
	{
		#region Query Logic

		protected override IMetadata Meta
		{
			get { return DrawingsMetadata.Meta(); }
		}

		protected override esQueryItem QueryItemFromName(string name)
		{
			// Every name falls to default, so no query item is found by name.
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
	[XmlType("Drawings")]
	public partial class Drawings : esDrawings
	{
		public Drawings()
		{
		}

		public override esEntity CreateInstance()
		{
			return new Drawings();
		}
	}

	[Serializable]
	[DebuggerDisplay("Count = {Count}")]
	[CollectionDataContract]
	[XmlType("DrawingsCollection")]
	public partial class DrawingsCollection : esDrawingsCollection, IEnumerable<Drawings>
	{
		public DrawingsCollection()
		{
		}

		public DrawingsCollection(esConnectionElement conn)
		{
			// Copies only the connection name; conn must not be null.
			base.es.Connection.Name = conn.Name;
		}
	}

	[DebuggerDisplay("Query = {Parse()}")]
	[Serializable]
	public partial class DrawingsQuery : esDrawingsQuery
	{
		public DrawingsQuery()
		{
		}

		protected override string GetQueryName()
		{
			return "DrawingsQuery";
		}
	}

	[Serializable]
	public partial class DrawingsMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor

		protected DrawingsMetadata()
		{
			this.m_columns = new esColumnMetadataCollection();
			esColumnMetadata col;

			// The single column GUID is the primary key.
			col = new esColumnMetadata("GUID", 0, typeof(System.Guid), esSystemType.Guid);
			col.PropertyName = "GUID"; col.IsInPrimaryKey = true; this.m_columns.Add(col);
		}
		#endregion

		static public DrawingsMetadata Meta()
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
			// Throws KeyNotFoundException for any name but esDefault, so the else branch returns
			// null only for a stored null delegate.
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
			lock (typeof(DrawingsMetadata))
			{
				if(DrawingsMetadata.mapDelegates == null)
				{
					DrawingsMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}

				if (DrawingsMetadata.meta == null)
				{
					DrawingsMetadata.meta = new DrawingsMetadata();
				}

				MapToMeta mapDelegate = new MapToMeta(meta.esDefault);
				// Add throws if esDefault is already present, so registering twice fails.
				mapDelegates.Add("esDefault", mapDelegate);
				// Builds and caches the map now rather than at the first query.
				mapDelegate("esDefault");
			}
			return 0;
		}

		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// The map is created once and kept under esDefault; later calls return it unchanged.
			if(!base.m_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				// Maps the Guid property to a uniqueidentifier column.
				meta.AddTypeMap("GUID", new esTypeMap("uniqueidentifier", "System.Guid"));

				meta.Source = "Drawings";
				meta.Destination = "Drawings";

				meta.spInsert = "proc_DrawingsInsert";
				meta.spUpdate = "proc_DrawingsUpdate";
				meta.spDelete = "proc_DrawingsDelete";
				meta.spLoadAll = "proc_DrawingsLoadAll";
				meta.spLoadByPrimaryKey = "proc_DrawingsLoadByPrimaryKey";

				this.m_providerMetadataMaps["esDefault"] = meta;
			}

			return this.m_providerMetadataMaps["esDefault"];
		}

		#endregion

		private static DrawingsMetadata meta;
		protected static Dictionary<string, MapToMeta> mapDelegates;

		/// <summary>
		/// Registration runs once, during static initialization. Static initializers run in textual
		/// order, so this must stay below meta and mapDelegates.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
