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
	public abstract class esDefaultDisplaySettings : esEntity
	{
		#region Query Logic

		protected override IMetadata Meta
		{
			get { return DefaultDisplaySettingsMetadata.Meta(); }
		}
		#endregion
	}


	[Serializable]
	public abstract class esDefaultDisplaySettingsCollection : esEntityCollection<DefaultDisplaySettings>
	{
		#region Query Logic

		protected override IMetadata Meta
		{
			get { return DefaultDisplaySettingsMetadata.Meta(); }
		}

		protected override string GetCollectionName()
		{
			return "DefaultDisplaySettingsCollection";
		}

		[Browsable(false)]
		public DefaultDisplaySettingsQuery Query
		{
			get
			{
				// Created once and reused, so criteria set through Query stay for the next load.
				if (this.query == null)
				{
					this.query = new DefaultDisplaySettingsQuery();
					this.InitQuery(this.query);
				}

				return query;
			}
		}

		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new DefaultDisplaySettingsQuery();
				this.InitQuery(query);
			}
			return this.query;
		}

		protected void InitQuery(DefaultDisplaySettingsQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			if (!esConfigSettings.EnableLazyLoading) query.es2.Lazy = false;

			// A connection already on the query is kept; only a bare query gets the collection's.
			if (!query.es2.HasConnection)
				query.es2.Connection = this.Connection;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			// The cast throws InvalidCastException for a query of any other type.
			this.InitQuery((DefaultDisplaySettingsQuery)query);
		}

		private DefaultDisplaySettingsQuery query;
		#endregion
	}


	[Serializable]
	public abstract class esDefaultDisplaySettingsQuery : esDynamicQuerySerializable
	{
		#region Query Logic

		protected override IMetadata Meta
		{
			get { return DefaultDisplaySettingsMetadata.Meta(); }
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
	[XmlType("DefaultDisplaySettings")]
	public partial class DefaultDisplaySettings : esDefaultDisplaySettings
	{
		public DefaultDisplaySettings()
		{
		}

		public override esEntity CreateInstance()
		{
			return new DefaultDisplaySettings();
		}
	}

	[Serializable]
	[DebuggerDisplay("Count = {Count}")]
	[CollectionDataContract]
	[XmlType("DefaultDisplaySettingsCollection")]
	public partial class DefaultDisplaySettingsCollection : esDefaultDisplaySettingsCollection, IEnumerable<DefaultDisplaySettings>
	{
		public DefaultDisplaySettingsCollection()
		{
		}

		public DefaultDisplaySettingsCollection(esConnectionElement conn)
		{
			base.es.Connection.Name = conn.Name;
		}
	}

	[DebuggerDisplay("Query = {Parse()}")]
	[Serializable]
	public partial class DefaultDisplaySettingsQuery : esDefaultDisplaySettingsQuery
	{
		public DefaultDisplaySettingsQuery()
		{
		}

		protected override string GetQueryName()
		{
			return "DefaultDisplaySettingsQuery";
		}
	}

	[Serializable]
	public partial class DefaultDisplaySettingsMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor

		protected DefaultDisplaySettingsMetadata()
		{
			this.m_columns = new esColumnMetadataCollection();
			esColumnMetadata col;

			// GUID, at ordinal 0, is the only column and the whole primary key.
			col = new esColumnMetadata("GUID", 0, typeof(System.Guid), esSystemType.Guid);
			col.PropertyName = "GUID"; col.IsInPrimaryKey = true; this.m_columns.Add(col);
		}
		#endregion

		static public DefaultDisplaySettingsMetadata Meta()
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
			// The indexer throws KeyNotFoundException for an unregistered name, so null comes back
			// only for a name registered with a null delegate.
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
			lock (typeof(DefaultDisplaySettingsMetadata))
			{
				if(DefaultDisplaySettingsMetadata.mapDelegates == null)
				{
					DefaultDisplaySettingsMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}

				if (DefaultDisplaySettingsMetadata.meta == null)
				{
					DefaultDisplaySettingsMetadata.meta = new DefaultDisplaySettingsMetadata();
				}

				MapToMeta mapDelegate = new MapToMeta(meta.esDefault);
				// Dictionary.Add throws on a key already present, so this registration must run
				// only once.
				mapDelegates.Add("esDefault", mapDelegate);
				// Calling the delegate once builds and caches the esDefault map before any query
				// asks for it.
				mapDelegate("esDefault");
			}
			return 0;
		}

		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// The map is built on the first call and kept under esDefault, so later calls return
			// the same object.
			if(!base.m_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				meta.AddTypeMap("GUID", new esTypeMap("uniqueidentifier", "System.Guid"));

				meta.Source = "DefaultDisplaySettings";
				meta.Destination = "DefaultDisplaySettings";

				meta.spInsert = "proc_DefaultDisplaySettingsInsert";
				meta.spUpdate = "proc_DefaultDisplaySettingsUpdate";
				meta.spDelete = "proc_DefaultDisplaySettingsDelete";
				meta.spLoadAll = "proc_DefaultDisplaySettingsLoadAll";
				meta.spLoadByPrimaryKey = "proc_DefaultDisplaySettingsLoadByPrimaryKey";

				this.m_providerMetadataMaps["esDefault"] = meta;
			}

			return this.m_providerMetadataMaps["esDefault"];
		}

		#endregion

		private static DefaultDisplaySettingsMetadata meta;
		protected static Dictionary<string, MapToMeta> mapDelegates;

		/// <summary>
		/// Static initializers run in textual order when the type is first used, so this runs once,
		/// after meta and mapDelegates are declared. An initializer added to either below this line
		/// would wipe what registration set.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
