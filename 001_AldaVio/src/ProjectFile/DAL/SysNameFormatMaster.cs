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
	/// Entity base for SysNameFormatMaster, a table whose only column is its GUID key.
	/// </summary>
	[Serializable]
	[DataContract]
	public abstract class esSysNameFormatMaster : esEntity
	{
		#region Properties

		[DataMember(EmitDefaultValue = false)]
		public virtual Guid? GUID
		{
			get { return base.GetSystemGuid(SysNameFormatMasterMetadata.ColumnNames.GUID); }
			// PropertyChanged fires only when SetSystemGuid reports that the stored value changed.
			set { if (base.SetSystemGuid(SysNameFormatMasterMetadata.ColumnNames.GUID, value)) this.OnPropertyChanged(SysNameFormatMasterMetadata.PropertyNames.GUID); }
		}

		#endregion

		#region Query Logic

		protected override IMetadata Meta
		{
			get { return SysNameFormatMasterMetadata.Meta(); }
		}
		#endregion
	}


	[Serializable]
	public abstract class esSysNameFormatMasterCollection : esEntityCollection<SysNameFormatMaster>
	{
		#region Query Logic

		protected override IMetadata Meta
		{
			get { return SysNameFormatMasterMetadata.Meta(); }
		}

		protected override string GetCollectionName()
		{
			return "SysNameFormatMasterCollection";
		}

		[Browsable(false)]
		public SysNameFormatMasterQuery Query
		{
			get
			{
				// Created once and reused, so later calls see the conditions already added.
				if (this.query == null)
				{
					this.query = new SysNameFormatMasterQuery();
					this.InitQuery(this.query);
				}

				return query;
			}
		}

		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new SysNameFormatMasterQuery();
				this.InitQuery(query);
			}
			return this.query;
		}

		/// <summary>
		/// Loaded rows flow into this collection through OnLoadDelegate. A query that already has a
		/// connection keeps it.
		/// </summary>
		protected void InitQuery(SysNameFormatMasterQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			if (!esConfigSettings.EnableLazyLoading) query.es2.Lazy = false;

			if (!query.es2.HasConnection)
				query.es2.Connection = this.Connection;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			// Passing a query of another table throws InvalidCastException here.
			this.InitQuery((SysNameFormatMasterQuery)query);
		}

		private SysNameFormatMasterQuery query;
		#endregion
	}


	[Serializable]
	public abstract class esSysNameFormatMasterQuery : esDynamicQuerySerializable
	{
		#region Query Logic

		protected override IMetadata Meta
		{
			get { return SysNameFormatMasterMetadata.Meta(); }
		}

		/// <summary>
		/// No column can be looked up by name, so this always yields null.
		/// </summary>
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
	[XmlType("SysNameFormatMaster")]
	public partial class SysNameFormatMaster : esSysNameFormatMaster
	{
		public SysNameFormatMaster()
		{
		}

		public override esEntity CreateInstance()
		{
			return new SysNameFormatMaster();
		}
	}

	[Serializable]
	[DebuggerDisplay("Count = {Count}")]
	[CollectionDataContract]
	[XmlType("SysNameFormatMasterCollection")]
	public partial class SysNameFormatMasterCollection : esSysNameFormatMasterCollection, IEnumerable<SysNameFormatMaster>
	{
		public SysNameFormatMasterCollection()
		{
		}

		/// <summary>
		/// conn must not be null; only its Name is used.
		/// </summary>
		public SysNameFormatMasterCollection(esConnectionElement conn)
		{
			base.es.Connection.Name = conn.Name;
		}
	}

	[DebuggerDisplay("Query = {Parse()}")]
	[Serializable]
	public partial class SysNameFormatMasterQuery : esSysNameFormatMasterQuery
	{
		public SysNameFormatMasterQuery()
		{
		}

		protected override string GetQueryName()
		{
			return "SysNameFormatMasterQuery";
		}
	}

	[Serializable]
	public partial class SysNameFormatMasterMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor

		/// <summary>
		/// The single column, GUID, at ordinal 0, is the primary key.
		/// </summary>
		protected SysNameFormatMasterMetadata()
		{
			this.m_columns = new esColumnMetadataCollection();
			esColumnMetadata col;

			col = new esColumnMetadata("GUID", 0, typeof(System.Guid), esSystemType.Guid);
			col.PropertyName = "GUID"; col.IsInPrimaryKey = true; this.m_columns.Add(col);
		}
		#endregion

		static public SysNameFormatMasterMetadata Meta()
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

		/// <summary>
		/// Only "esDefault" is a key; any other name throws KeyNotFoundException before the null
		/// check is reached.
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
		/// Runs once, from the initializer of _esDefault. A second Add of "esDefault" would throw
		/// ArgumentException.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(SysNameFormatMasterMetadata))
			{
				if(SysNameFormatMasterMetadata.mapDelegates == null)
				{
					SysNameFormatMasterMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}

				if (SysNameFormatMasterMetadata.meta == null)
				{
					SysNameFormatMasterMetadata.meta = new SysNameFormatMasterMetadata();
				}

				MapToMeta mapDelegate = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapDelegate);
				mapDelegate("esDefault");
			}
			return 0;
		}

		/// <summary>
		/// The map is built on the first call and cached under "esDefault" regardless of mapName.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!base.m_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				meta.AddTypeMap("GUID", new esTypeMap("uniqueidentifier", "System.Guid"));

				meta.Source = "SysNameFormatMaster";
				meta.Destination = "SysNameFormatMaster";

				meta.spInsert = "proc_SysNameFormatMasterInsert";
				meta.spUpdate = "proc_SysNameFormatMasterUpdate";
				meta.spDelete = "proc_SysNameFormatMasterDelete";
				meta.spLoadAll = "proc_SysNameFormatMasterLoadAll";
				meta.spLoadByPrimaryKey = "proc_SysNameFormatMasterLoadByPrimaryKey";

				this.m_providerMetadataMaps["esDefault"] = meta;
			}

			return this.m_providerMetadataMaps["esDefault"];
		}

		#endregion

		private static SysNameFormatMasterMetadata meta;
		protected static Dictionary<string, MapToMeta> mapDelegates;

		/// <summary>
		/// This must follow meta and mapDelegates, because static initializers run top to bottom
		/// and a later initializer on either field would wipe what this registered.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
