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

namespace AldaVio.GlobalDataAccess
{
	/// <summary>
	/// Base collection for tombstone rows. Sync reads DeletedPK as the key of a removed Documents
	/// row and compares DeletedDate with that row's ModifiedOn.
	/// </summary>
	[Serializable]

	public abstract class esDocumentsTombstonesCollection : CollectionBase<DocumentsTombstones>
	{

		#region IEntityCollection Members

		protected override IMetadata Meta
		{
			get { return DocumentsTombstonesMetadata.Meta(); }
		}
		#endregion
	}

	[Serializable]
	public abstract class esDocumentsTombstonesQuery : QueryBase
	{
		override protected IMetadata Meta
		{
			get { return DocumentsTombstonesMetadata.Meta(); }
		}

		#region Esplicitly type QueryItems
		/// <summary>
		/// Query item for the ID column, typed as Guid.
		/// </summary>
		public esQueryItem Id
		{
			get { return new esQueryItem(this, "ID", esSystemType.Guid); }
		}
		#endregion
    }

	[Serializable]
	[DebuggerDisplay("Data = {Debug}")]
	[DataContract, KnownType(typeof(DocumentsTombstones))]
	[System.Xml.Serialization.XmlType("DocumentsTombstones")]
	public class DocumentsTombstones : esDocumentsTombstones
	{
	}

	[Serializable]
	[DebuggerDisplay("Count = {Count}")]
	[CollectionDataContract]
	[System.Xml.Serialization.XmlType("DocumentsTombstonesCollection")]
	public class DocumentsTombstonesCollection : esDocumentsTombstonesCollection, IEnumerable<DocumentsTombstones>
	{
	}

	[Serializable]
	[DebuggerDisplay("Query = {Parse()}")]
	public class DocumentsTombstonesQuery : esDocumentsTombstonesQuery
	{

		#region Constructors
		public DocumentsTombstonesQuery() : base() {	}
		#endregion
	}

	[Serializable]
	public class DocumentsTombstonesMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// Filled by the static initializers _esDefault and _VISTADB. They run before Meta() reads
		/// this field, so Meta() returns the shared instance.
		/// </summary>
		private static DocumentsTombstonesMetadata meta;
		protected static Dictionary<string, MapToMeta> mapDelegates;

		public static DocumentsTombstonesMetadata Meta()
		{
			return meta;
		}

		public Guid DataID { get { return base.m_dataID; } }
		public bool MultiProviderMode{ get { return true; } }

		public esColumnMetadataCollection Columns
		{
			get { return base.m_columns; }
		}

		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// The indexer throws KeyNotFoundException for an unregistered name, so the null branch
			// is reached only for a registered null delegate.
			MapToMeta mapDel = mapDelegates[mapName];

			if (mapDel != null)
				return mapDel(mapName);
			else
				return null;
		}

		#region MAP esDefault
		private static int RegisterDelegateesDefault()
		{
			// Both registration methods create the shared dictionary and instance when they are
			// absent, so either may run first. Add throws if a name is registered twice.
			lock (typeof(DocumentsTombstonesMetadata))
			{
				if(mapDelegates == null)
				{
					mapDelegates = new Dictionary<string, MapToMeta>();
				}
				if (DocumentsTombstonesMetadata.meta == null)
				{
					DocumentsTombstonesMetadata.meta = new DocumentsTombstonesMetadata();
				}

				MapToMeta mapDel = new MapToMeta(meta.esDefault);

				mapDelegates.Add("esDefault", mapDel);
				mapDel("esDefault");
			}
			return 0;
		}

		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// Built on the first request and then served from m_providerMetadataMaps.
			if(!m_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				meta.AddTypeMap("Id", new esTypeMap("uniqueidentifier", "System.Guid"));
				meta.AddTypeMap("DeletedPK", new esTypeMap("uniqueidentifier", "System.Guid"));
				meta.AddTypeMap("DeletedDate", new esTypeMap("datetime", "System.DateTime"));

				meta.Source = "Documents_tombstones";
				meta.Destination = "Documents_tombstones";

				meta.spInsert = "proc_Documents_tombstonesInsert";
				meta.spUpdate = "proc_Documents_tombstonesUpdate";
				meta.spDelete = "proc_Documents_tombstonesDelete";
				meta.spLoadAll = "proc_Documents_tombstonesLoadAll";
				meta.spLoadByPrimaryKey = "proc_Documents_tombstonesLoadByPrimaryKey";

				this.m_providerMetadataMaps["esDefault"] = meta;
			}

			return this.m_providerMetadataMaps["esDefault"];
		}
		#endregion

		#region MAP VISTADB
		private static int RegisterDelegateVISTADB()
		{
			lock (typeof(DocumentsTombstonesMetadata))
			{
				if(mapDelegates == null)
				{
					mapDelegates = new Dictionary<string, MapToMeta>();
				}
				if (DocumentsTombstonesMetadata.meta == null)
				{
					DocumentsTombstonesMetadata.meta = new DocumentsTombstonesMetadata();
				}

				MapToMeta mapDel = new MapToMeta(meta.VISTADB);

				mapDelegates.Add("VISTADB", mapDel);
				mapDel("VISTADB");
			}
			return 0;
		}

		private esProviderSpecificMetadata VISTADB(string mapName)
		{
			if(!m_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				meta.AddTypeMap("Id", new esTypeMap("UniqueIdentifier", "System.Guid"));
				meta.AddTypeMap("DeletedPK", new esTypeMap("UniqueIdentifier", "System.Guid"));
				meta.AddTypeMap("DeletedDate", new esTypeMap("DateTime", "System.DateTime"));

				meta.Source = "Documents_tombstones";
				meta.Destination = "Documents_tombstones";

				meta.spInsert = "proc_Documents_tombstonesInsert";
				meta.spUpdate = "proc_Documents_tombstonesUpdate";
				meta.spDelete = "proc_Documents_tombstonesDelete";
				meta.spLoadAll = "proc_Documents_tombstonesLoadAll";
				meta.spLoadByPrimaryKey = "proc_Documents_tombstonesLoadByPrimaryKey";

				this.m_providerMetadataMaps["VISTADB"] = meta;
			}

			return this.m_providerMetadataMaps["VISTADB"];
		}
		#endregion

		/// <summary>
		/// Field initializers run in text order during type initialization, so both maps are
		/// registered before any static member is used.
		/// </summary>
		static int _esDefault = RegisterDelegateesDefault();
		static int _VISTADB = RegisterDelegateVISTADB();
		protected DocumentsTombstonesMetadata()
		{
			m_columns = new esColumnMetadataCollection();

			esColumnMetadata m;

			m = new esColumnMetadata("ID", 0, typeof(System.Guid), esSystemType.Guid);
			m.PropertyName = "Id";
			m.IsInPrimaryKey = true;
			// Lets the store fill ID with its default when a row is inserted without one.
			m.HasDefault = true;
			m.Default = "(newid())";
			m_columns.Add(m);

			m = new esColumnMetadata("DeletedPK", 1, typeof(System.Guid), esSystemType.Guid);
			m.PropertyName = "DeletedPK";
			m.IsNullable = true;
			m_columns.Add(m);

			m = new esColumnMetadata("DeletedDate", 2, typeof(System.DateTime), esSystemType.DateTime);
			m.PropertyName = "DeletedDate";
			m.IsNullable = true;
			m_columns.Add(m);
		}

	}
}
