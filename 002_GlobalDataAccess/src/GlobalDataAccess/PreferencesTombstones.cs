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
	/// Base entity for one deletion record. DeletedPK holds the PrefsGUID of the deleted
	/// Preferences row, and Sync compares DeletedDate against that row's ModifiedOn.
	/// </summary>
	[Serializable]
	[DataContract]
	public abstract class esPreferencesTombstones : EntityBase
	{
		public esPreferencesTombstones()
		{

		}

		#region Properties

		#region Id
		[DataMember(EmitDefaultValue = false)]
		virtual public Guid? Id
		{
			get
			{
				return base.GetSystemGuid("ID");
			}

			set
			{
				// PropertyChanged is raised only when the setter reports a change.
				if(base.SetSystemGuid("ID", value))
					OnPropertyChanged("Id");
			}
		}
		#endregion

		#region DeletedPK
		/// <summary>
		/// Nullable. Sync ignores tombstones whose DeletedPK is null.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		virtual public Guid? DeletedPK
		{
			get
			{
				return base.GetSystemGuid("DeletedPK");
			}

			set
			{
				if(base.SetSystemGuid("DeletedPK", value))
					OnPropertyChanged("DeletedPK");
			}
		}
		#endregion

		#region DeletedDate
		/// <summary>
		/// Nullable. A null date never produces a conflict in Sync, because the lifted comparison
		/// is false.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		virtual public DateTime? DeletedDate
		{
			get
			{
				return base.GetSystemDateTime("DeletedDate");
			}

			set
			{
				if(base.SetSystemDateTime("DeletedDate", value))
					OnPropertyChanged("DeletedDate");
			}
		}
		#endregion

		#endregion


		#region IEntity Members

		protected override IMetadata Meta
		{
			get { return PreferencesTombstonesMetadata.Meta(); }
		}

		#endregion
	}

	[Serializable]

	public abstract class esPreferencesTombstonesCollection : CollectionBase<PreferencesTombstones>
	{

		#region IEntityCollection Members

		protected override IMetadata Meta
		{
			get { return PreferencesTombstonesMetadata.Meta(); }
		}
		#endregion
	}

	[Serializable]
	public abstract class esPreferencesTombstonesQuery : QueryBase
	{
		override protected IMetadata Meta
		{
			get { return PreferencesTombstonesMetadata.Meta(); }
		}
    }

	[Serializable]
	[DebuggerDisplay("Data = {Debug}")]
	[DataContract, KnownType(typeof(PreferencesTombstones))]
	[System.Xml.Serialization.XmlType("PreferencesTombstones")]
	public class PreferencesTombstones : esPreferencesTombstones
	{
	}

	[Serializable]
	[DebuggerDisplay("Count = {Count}")]
	[CollectionDataContract]
	[System.Xml.Serialization.XmlType("PreferencesTombstonesCollection")]
	public class PreferencesTombstonesCollection : esPreferencesTombstonesCollection, IEnumerable<PreferencesTombstones>
	{
	}

	[Serializable]
	public class PreferencesTombstonesMetadata : esMetadata, IMetadata
	{
		private static PreferencesTombstonesMetadata meta;
		protected static Dictionary<string, MapToMeta> mapDelegates;

		/// <summary>
		/// Returns the static instance built by the first map registration during static
		/// initialization.
		/// </summary>
		public static PreferencesTombstonesMetadata Meta()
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
			// The indexer throws KeyNotFoundException for an unknown map name, so the null branch
			// runs only for a stored null delegate.
			MapToMeta mapDel = mapDelegates[mapName];

			if (mapDel != null)
				return mapDel(mapName);
			else
				return null;
		}

		#region MAP esDefault
		/// <summary>
		/// Creates the shared dictionary and metadata instance if needed, then registers the map
		/// and builds its provider metadata once. Registering the same name twice throws in
		/// Dictionary.Add.
		/// </summary>
		private static int RegisterDelegateesDefault()
		{
			lock (typeof(PreferencesTombstonesMetadata))
			{
				if(mapDelegates == null)
				{
					mapDelegates = new Dictionary<string, MapToMeta>();
				}
				if (PreferencesTombstonesMetadata.meta == null)
				{
					PreferencesTombstonesMetadata.meta = new PreferencesTombstonesMetadata();
				}

				MapToMeta mapDel = new MapToMeta(meta.esDefault);

				mapDelegates.Add("esDefault", mapDel);
				mapDel("esDefault");
			}
			return 0;
		}

		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// Provider metadata is built on the first call and cached for later calls.
			if(!m_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				// These maps name SQL Server style column types; the VISTADB map differs only in
				// letter case.
				meta.AddTypeMap("Id", new esTypeMap("uniqueidentifier", "System.Guid"));
				meta.AddTypeMap("DeletedPK", new esTypeMap("uniqueidentifier", "System.Guid"));
				meta.AddTypeMap("DeletedDate", new esTypeMap("datetime", "System.DateTime"));

				meta.Source = "Preferences_tombstones";
				meta.Destination = "Preferences_tombstones";

				meta.spInsert = "proc_Preferences_tombstonesInsert";
				meta.spUpdate = "proc_Preferences_tombstonesUpdate";
				meta.spDelete = "proc_Preferences_tombstonesDelete";
				meta.spLoadAll = "proc_Preferences_tombstonesLoadAll";
				meta.spLoadByPrimaryKey = "proc_Preferences_tombstonesLoadByPrimaryKey";

				this.m_providerMetadataMaps["esDefault"] = meta;
			}

			return this.m_providerMetadataMaps["esDefault"];
		}
		#endregion

		#region MAP VISTADB
		private static int RegisterDelegateVISTADB()
		{
			lock (typeof(PreferencesTombstonesMetadata))
			{
				if(mapDelegates == null)
				{
					mapDelegates = new Dictionary<string, MapToMeta>();
				}
				if (PreferencesTombstonesMetadata.meta == null)
				{
					PreferencesTombstonesMetadata.meta = new PreferencesTombstonesMetadata();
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

				meta.Source = "Preferences_tombstones";
				meta.Destination = "Preferences_tombstones";

				meta.spInsert = "proc_Preferences_tombstonesInsert";
				meta.spUpdate = "proc_Preferences_tombstonesUpdate";
				meta.spDelete = "proc_Preferences_tombstonesDelete";
				meta.spLoadAll = "proc_Preferences_tombstonesLoadAll";
				meta.spLoadByPrimaryKey = "proc_Preferences_tombstonesLoadByPrimaryKey";

				this.m_providerMetadataMaps["VISTADB"] = meta;
			}

			return this.m_providerMetadataMaps["VISTADB"];
		}
		#endregion

		/// <summary>
		/// Static initializers run in textual order, so both maps are registered before Meta() is
		/// first used.
		/// </summary>
		static int _esDefault = RegisterDelegateesDefault();
		static int _VISTADB = RegisterDelegateVISTADB();
		protected PreferencesTombstonesMetadata()
		{
			m_columns = new esColumnMetadataCollection();

			esColumnMetadata m;

			// The key is generated by the database default when not supplied. Ordinals 0 to 2
			// follow the column order.
			m = new esColumnMetadata("ID", 0, typeof(System.Guid), esSystemType.Guid);
			m.PropertyName = "Id";
			m.IsInPrimaryKey = true;
			m.HasDefault = true;
			m.Default = "(newid())";
			m_columns.Add(m);

			m = new esColumnMetadata("DeletedPK", 1, typeof(System.Guid), esSystemType.Guid);
			m.PropertyName = "DeletedPK";
			// Both data columns may be null; see the Sync null handling.
			m.IsNullable = true;
			m_columns.Add(m);

			m = new esColumnMetadata("DeletedDate", 2, typeof(System.DateTime), esSystemType.DateTime);
			m.PropertyName = "DeletedDate";
			m.IsNullable = true;
			m_columns.Add(m);
		}

	}
}
