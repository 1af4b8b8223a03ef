using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Core;

namespace AldaVio.GlobalDataAccess
{
	/// <summary>
	/// Column layout for the Kits table, plus one provider map per database type. The maps are
	/// registered by static initializers.
	/// </summary>
	[Serializable]
	public class KitsMetadata : esMetadata, IMetadata
	{
		#region Shared Metadata instance
		private static KitsMetadata meta;

		protected static Dictionary<string, esMetadata.MapToMeta> mapDelegates;

		#endregion
		
		/// <summary>
		/// Ordinals 0 to 9 follow the order the columns are added. Keep the two in step when
		/// inserting a column.
		/// </summary>
		protected KitsMetadata()
		{
			m_columns = new esColumnMetadataCollection();
			
				{ esColumnMetadata _col = new esColumnMetadata(KitsMetadata.ColumnNames.KitsGUID, 0, typeof(System.Guid), esSystemType.Guid);
				_col.PropertyName = KitsMetadata.PropertyNames.KitsGUID;
				_col.IsInPrimaryKey = true;
				_col.HasDefault = true;
				// The key is generated by the database when not supplied.
				_col.Default = @"(newid())";
				m_columns.Add(_col);
			}
				{ esColumnMetadata _col = new esColumnMetadata(KitsMetadata.ColumnNames.FKManuID, 1, typeof(System.Guid), esSystemType.Guid);
				_col.PropertyName = KitsMetadata.PropertyNames.FKManuID;
				_col.IsNullable = true;
				m_columns.Add(_col);
			}
				{ esColumnMetadata _col = new esColumnMetadata(KitsMetadata.ColumnNames.KitName, 2, typeof(System.String), esSystemType.String);
				_col.PropertyName = KitsMetadata.PropertyNames.KitName;
				_col.CharacterMaxLength = 50;
				_col.IsNullable = true;
				m_columns.Add(_col);
			}
				{ esColumnMetadata _col = new esColumnMetadata(KitsMetadata.ColumnNames.Description, 3, typeof(System.String), esSystemType.String);
				_col.PropertyName = KitsMetadata.PropertyNames.Description;
				// Equals 2^30 - 1. VISTADB maps this column as NText, the other providers as
				// nvarchar.
				_col.CharacterMaxLength = 1073741823;
				_col.IsNullable = true;
				m_columns.Add(_col);
			}
				{ esColumnMetadata _col = new esColumnMetadata(KitsMetadata.ColumnNames.PartNumber, 4, typeof(System.String), esSystemType.String);
				_col.PropertyName = KitsMetadata.PropertyNames.PartNumber;
				_col.CharacterMaxLength = 50;
				_col.IsNullable = true;
				m_columns.Add(_col);
			}
				{ esColumnMetadata _col = new esColumnMetadata(KitsMetadata.ColumnNames.Sku, 5, typeof(System.String), esSystemType.String);
				_col.PropertyName = KitsMetadata.PropertyNames.Sku;
				_col.CharacterMaxLength = 50;
				_col.IsNullable = true;
				m_columns.Add(_col);
			}
				{ esColumnMetadata _col = new esColumnMetadata(KitsMetadata.ColumnNames.Approved, 6, typeof(System.Boolean), esSystemType.Boolean);
				_col.PropertyName = KitsMetadata.PropertyNames.Approved;
				_col.IsNullable = true;
				m_columns.Add(_col);
			}
				{ esColumnMetadata _col = new esColumnMetadata(KitsMetadata.ColumnNames.ModifiedBy, 7, typeof(System.Int32), esSystemType.Int32);
				_col.PropertyName = KitsMetadata.PropertyNames.ModifiedBy;
				_col.NumericPrecision = 10;
				_col.IsNullable = true;
				m_columns.Add(_col);
			}
				{ esColumnMetadata _col = new esColumnMetadata(KitsMetadata.ColumnNames.ModifiedOn, 8, typeof(System.DateTime), esSystemType.DateTime);
				_col.PropertyName = KitsMetadata.PropertyNames.ModifiedOn;
				_col.IsNullable = true;
				m_columns.Add(_col);
			}
				{ esColumnMetadata _col = new esColumnMetadata(KitsMetadata.ColumnNames.CreatedOn, 9, typeof(System.DateTime), esSystemType.DateTime);
				_col.PropertyName = KitsMetadata.PropertyNames.CreatedOn;
				_col.IsNullable = true;
				m_columns.Add(_col);
			}
		
		}

		/// <summary>
		/// Returns the shared instance created by whichever registration initializer runs first.
		/// </summary>
		public static KitsMetadata Meta()
		{
			return meta;
		}
		
		public Guid DataID
		{
			get { return base.m_dataID; }
		}

		public bool MultiProviderMode
		{
			// Always true: a provider map is picked by name through GetProviderMetadata.
			get { return true; }
		}

		public esColumnMetadataCollection Columns
		{
			get	{ return base.m_columns; }
		}

		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// The indexer throws KeyNotFoundException for an unregistered name, so the null check
			// only covers a registered null delegate.
			MapToMeta mapDelegate = mapDelegates[mapName];

			if (mapDelegate != null)
				return mapDelegate(mapName);
			else
				return null;
		}
		/// <summary>
		/// The lock guards the shared statics. Add throws ArgumentException if this name is
		/// registered twice. Calling the delegate builds the map now rather than on first query.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			lock (typeof(KitsMetadata))
			{
				if(KitsMetadata.mapDelegates == null)
				{
					KitsMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (KitsMetadata.meta == null)
				{
					KitsMetadata.meta = new KitsMetadata();
				}
				
				MapToMeta mapDelegate = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapDelegate);
				mapDelegate("esDefault");
			}
			return 0;
		}	
	
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// Built once per map, then served from m_providerMetadataMaps.
			if(!base.m_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				
				
				// Keys are property names, so Sku is written "Sku" here even though its column
				// name is "SKU".
				meta.AddTypeMap("KitsGUID", new esTypeMap("uniqueidentifier", "System.Guid"));
				meta.AddTypeMap("FKManuID", new esTypeMap("uniqueidentifier", "System.Guid"));
				meta.AddTypeMap("KitName", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Description", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("PartNumber", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Sku", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Approved", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("ModifiedBy", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("ModifiedOn", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("CreatedOn", new esTypeMap("datetime", "System.DateTime"));



				// Table and stored procedure names are the same for every provider. Only the type
				// names differ.
				meta.Source = "Kits";
				meta.Destination = "Kits";
				
				meta.spInsert = "proc_KitsInsert";
				meta.spUpdate = "proc_KitsUpdate";
				meta.spDelete = "proc_KitsDelete";
				meta.spLoadAll = "proc_KitsLoadAll";
				meta.spLoadByPrimaryKey = "proc_KitsLoadByPrimaryKey";
				
				this.m_providerMetadataMaps["esDefault"] = meta;
			}

			return this.m_providerMetadataMaps["esDefault"];
		}
#region SQLiteMetadata
		static private int RegisterDelegateSQLITE()
		{
			lock (typeof(KitsMetadata))
			{
				if(KitsMetadata.mapDelegates == null)
				{
					KitsMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (KitsMetadata.meta == null)
				{
					KitsMetadata.meta = new KitsMetadata();
				}
				
				MapToMeta mapDelegate = new MapToMeta(meta.SQLITE);
				mapDelegates.Add("SQLITE", mapDelegate);
				mapDelegate("SQLITE");
			}
			return 0;
		}	
	
		private esProviderSpecificMetadata SQLITE(string mapName)
		{
			if(!base.m_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				// SQLite uses guid and integer where the default map uses uniqueidentifier and
				// int.
				meta.AddTypeMap("KitsGUID", new esTypeMap("guid", "System.Guid"));
				meta.AddTypeMap("FKManuID", new esTypeMap("guid", "System.Guid"));
				meta.AddTypeMap("KitName", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Description", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("PartNumber", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Sku", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Approved", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("ModifiedBy", new esTypeMap("integer", "System.Int32"));
				meta.AddTypeMap("ModifiedOn", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("CreatedOn", new esTypeMap("datetime", "System.DateTime"));
	
	
				meta.Source = "Kits";
				meta.Destination = "Kits";
				meta.spInsert = "proc_KitsInsert";
				meta.spUpdate = "proc_KitsUpdate";
				meta.spDelete = "proc_KitsDelete";
				meta.spLoadAll = "proc_KitsLoadAll";
				meta.spLoadByPrimaryKey = "proc_KitsLoadByPrimaryKey";
				
				this.m_providerMetadataMaps["SQLITE"] = meta;
			}

			return this.m_providerMetadataMaps["SQLITE"];
		}
#endregion	

		/// <summary>
		/// Static initializers run in textual order: esDefault, SQLITE, then VISTADB further down.
		/// Each creates the dictionary and instance if it runs first, so their order does not
		/// matter.
		/// </summary>
		static int _esDefault = RegisterDelegateesDefault();
		static int _SQLITE = RegisterDelegateSQLITE();
#region VistaDBMetadata
		static private int RegisterDelegateVISTADB()
		{
			lock (typeof(KitsMetadata))
			{
				if(KitsMetadata.mapDelegates == null)
				{
					KitsMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (KitsMetadata.meta == null)
				{
					KitsMetadata.meta = new KitsMetadata();
				}
				
				MapToMeta mapDelegate = new MapToMeta(meta.VISTADB);
				mapDelegates.Add("VISTADB", mapDelegate);
				mapDelegate("VISTADB");
			}
			return 0;
		}	
	
		private esProviderSpecificMetadata VISTADB(string mapName)
		{
			if(!base.m_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				// VistaDB type names are cased differently, and Description is NText here.
				meta.AddTypeMap("KitsGUID", new esTypeMap("UniqueIdentifier", "System.Guid"));
				meta.AddTypeMap("FKManuID", new esTypeMap("UniqueIdentifier", "System.Guid"));
				meta.AddTypeMap("KitName", new esTypeMap("NVarChar", "System.String"));
				meta.AddTypeMap("Description", new esTypeMap("NText", "System.String"));
				meta.AddTypeMap("PartNumber", new esTypeMap("NVarChar", "System.String"));
				meta.AddTypeMap("Sku", new esTypeMap("NVarChar", "System.String"));
				meta.AddTypeMap("Approved", new esTypeMap("Bit", "System.Boolean"));
				meta.AddTypeMap("ModifiedBy", new esTypeMap("Int", "System.Int32"));
				meta.AddTypeMap("ModifiedOn", new esTypeMap("DateTime", "System.DateTime"));
				meta.AddTypeMap("CreatedOn", new esTypeMap("DateTime", "System.DateTime"));
	
	
				meta.Source = "Kits";
				meta.Destination = "Kits";
				meta.spInsert = "proc_KitsInsert";
				meta.spUpdate = "proc_KitsUpdate";
				meta.spDelete = "proc_KitsDelete";
				meta.spLoadAll = "proc_KitsLoadAll";
				meta.spLoadByPrimaryKey = "proc_KitsLoadByPrimaryKey";
				
				this.m_providerMetadataMaps["VISTADB"] = meta;
			}

			return this.m_providerMetadataMaps["VISTADB"];
		}
#endregion	

		static int _VISTADB = RegisterDelegateVISTADB();
		
		/// <summary>
		/// Database column names. They match PropertyNames except Sku, whose column is "SKU".
		/// </summary>
		public class ColumnNames
		{
			public const string KitsGUID = "KitsGUID";
            public const string FKManuID = "FKManuID";
            public const string KitName = "KitName";
            public const string Description = "Description";
            public const string PartNumber = "PartNumber";
            public const string Sku = "SKU";
            public const string Approved = "Approved";
            public const string ModifiedBy = "ModifiedBy";
            public const string ModifiedOn = "ModifiedOn";
            public const string CreatedOn = "CreatedOn";
        }

		/// <summary>
		/// Entity property names, used by PropertyName and by QueryItemFromName.
		/// </summary>
		public class PropertyNames
		{
			public const string KitsGUID = "KitsGUID";
            public const string FKManuID = "FKManuID";
            public const string KitName = "KitName";
            public const string Description = "Description";
            public const string PartNumber = "PartNumber";
            public const string Sku = "Sku";
            public const string Approved = "Approved";
            public const string ModifiedBy = "ModifiedBy";
            public const string ModifiedOn = "ModifiedOn";
            public const string CreatedOn = "CreatedOn";
        }
	}
}
