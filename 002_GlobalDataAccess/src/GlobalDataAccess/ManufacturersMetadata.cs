#pragma warning disable 1591

using System;
using System.Collections.Generic;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace AldaVio.GlobalDataAccess
{
	[Serializable]
	public partial class ManufacturersMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor
		/// <summary>
		/// Runs once, when the first registration creates the singleton. The column ordinals 0 to
		/// 19 follow insertion order.
		/// </summary>
		protected ManufacturersMetadata()
		{
			m_columns = new EntitySpaces.Interfaces.esColumnMetadataCollection();
	
			EntitySpaces.Interfaces.esColumnMetadata c;
			
			// ManuGUID is the only primary key column, and its default is the store-side
			// (newid()). Sync and GetDictionary read ManuGUID.Value on every row, so every stored
			// row needs a key.
			c = new EntitySpaces.Interfaces.esColumnMetadata(ManufacturersMetadata.ColumnNames.ManuGUID, 0, typeof(System.Guid), EntitySpaces.DynamicQuery.esSystemType.Guid);
			c.PropertyName = ManufacturersMetadata.PropertyNames.ManuGUID;
			c.IsInPrimaryKey = true;
			c.HasDefault = true;
			c.Default = @"(newid())";
			m_columns.Add(c);
				
			c = new EntitySpaces.Interfaces.esColumnMetadata(ManufacturersMetadata.ColumnNames.ManufacturerID, 1, typeof(System.String), EntitySpaces.DynamicQuery.esSystemType.String);
			c.PropertyName = ManufacturersMetadata.PropertyNames.ManufacturerID;
			c.CharacterMaxLength = 50;
			c.IsNullable = true;
			m_columns.Add(c);
				
			c = new EntitySpaces.Interfaces.esColumnMetadata(ManufacturersMetadata.ColumnNames.ManufacturerName, 2, typeof(System.String), EntitySpaces.DynamicQuery.esSystemType.String);
			c.PropertyName = ManufacturersMetadata.PropertyNames.ManufacturerName;
			c.CharacterMaxLength = 50;
			c.IsNullable = true;
			m_columns.Add(c);
				
			c = new EntitySpaces.Interfaces.esColumnMetadata(ManufacturersMetadata.ColumnNames.DisplayInEquipment, 3, typeof(System.Boolean), EntitySpaces.DynamicQuery.esSystemType.Boolean);
			c.PropertyName = ManufacturersMetadata.PropertyNames.DisplayInEquipment;
			c.IsNullable = true;
			m_columns.Add(c);
				
			c = new EntitySpaces.Interfaces.esColumnMetadata(ManufacturersMetadata.ColumnNames.DisplayInCableTypes, 4, typeof(System.Boolean), EntitySpaces.DynamicQuery.esSystemType.Boolean);
			c.PropertyName = ManufacturersMetadata.PropertyNames.DisplayInCableTypes;
			c.IsNullable = true;
			m_columns.Add(c);
				
			// The property keeps the spelling ManfacturerWebSite. The column name, the
			// PropertyNames constant and every type-map key must use exactly this spelling, or
			// lookups by name miss the column.
			c = new EntitySpaces.Interfaces.esColumnMetadata(ManufacturersMetadata.ColumnNames.ManfacturerWebSite, 5, typeof(System.String), EntitySpaces.DynamicQuery.esSystemType.String);
			c.PropertyName = ManufacturersMetadata.PropertyNames.ManfacturerWebSite;
			// 1073741823 is 2^30 − 1; it pairs with the ntext type map for this column in
			// esDefault.
			c.CharacterMaxLength = 1073741823;
			c.IsNullable = true;
			m_columns.Add(c);
				
			c = new EntitySpaces.Interfaces.esColumnMetadata(ManufacturersMetadata.ColumnNames.ManufacturerImage, 6, typeof(System.Byte[]), EntitySpaces.DynamicQuery.esSystemType.ByteArray);
			c.PropertyName = ManufacturersMetadata.PropertyNames.ManufacturerImage;
			// 2147483647 is int.MaxValue; it pairs with the image type map for this column.
			c.CharacterMaxLength = 2147483647;
			c.IsNullable = true;
			m_columns.Add(c);
				
			c = new EntitySpaces.Interfaces.esColumnMetadata(ManufacturersMetadata.ColumnNames.UserAdded, 7, typeof(System.String), EntitySpaces.DynamicQuery.esSystemType.String);
			c.PropertyName = ManufacturersMetadata.PropertyNames.UserAdded;
			c.CharacterMaxLength = 50;
			c.IsNullable = true;
			m_columns.Add(c);
				
			c = new EntitySpaces.Interfaces.esColumnMetadata(ManufacturersMetadata.ColumnNames.ModifiedBy, 8, typeof(System.Int32), EntitySpaces.DynamicQuery.esSystemType.Int32);
			c.PropertyName = ManufacturersMetadata.PropertyNames.ModifiedBy;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			m_columns.Add(c);
				
			// ModifiedOn may be null. Sync treats a null ModifiedOn as never newer, so such a row
			// neither replaces nor is replaced, and never raises a deletion conflict.
			c = new EntitySpaces.Interfaces.esColumnMetadata(ManufacturersMetadata.ColumnNames.ModifiedOn, 9, typeof(System.DateTime), EntitySpaces.DynamicQuery.esSystemType.DateTime);
			c.PropertyName = ManufacturersMetadata.PropertyNames.ModifiedOn;
			c.IsNullable = true;
			m_columns.Add(c);
				
			c = new EntitySpaces.Interfaces.esColumnMetadata(ManufacturersMetadata.ColumnNames.CreatedOn, 10, typeof(System.DateTime), EntitySpaces.DynamicQuery.esSystemType.DateTime);
			c.PropertyName = ManufacturersMetadata.PropertyNames.CreatedOn;
			c.IsNullable = true;
			m_columns.Add(c);
				
			c = new EntitySpaces.Interfaces.esColumnMetadata(ManufacturersMetadata.ColumnNames.ModifiedByUser, 11, typeof(System.String), EntitySpaces.DynamicQuery.esSystemType.String);
			c.PropertyName = ManufacturersMetadata.PropertyNames.ModifiedByUser;
			// Same limit as ManfacturerWebSite, paired with nvarchar in esDefault and text or
			// NText in the other maps.
			c.CharacterMaxLength = 1073741823;
			c.IsNullable = true;
			m_columns.Add(c);
				
			c = new EntitySpaces.Interfaces.esColumnMetadata(ManufacturersMetadata.ColumnNames.CreatedBy, 12, typeof(System.String), EntitySpaces.DynamicQuery.esSystemType.String);
			c.PropertyName = ManufacturersMetadata.PropertyNames.CreatedBy;
			c.CharacterMaxLength = 1073741823;
			c.IsNullable = true;
			m_columns.Add(c);				
			c = new EntitySpaces.Interfaces.esColumnMetadata(ManufacturersMetadata.ColumnNames.Address, 13, typeof(System.String), EntitySpaces.DynamicQuery.esSystemType.String);
			c.PropertyName = ManufacturersMetadata.PropertyNames.Address;
			c.CharacterMaxLength = 255;
			c.IsNullable = true;
			m_columns.Add(c);
				
			c = new EntitySpaces.Interfaces.esColumnMetadata(ManufacturersMetadata.ColumnNames.AddressLine2, 14, typeof(System.String), EntitySpaces.DynamicQuery.esSystemType.String);
			c.PropertyName = ManufacturersMetadata.PropertyNames.AddressLine2;
			c.CharacterMaxLength = 255;
			c.IsNullable = true;
			m_columns.Add(c);
				
			c = new EntitySpaces.Interfaces.esColumnMetadata(ManufacturersMetadata.ColumnNames.Phone1, 15, typeof(System.String), EntitySpaces.DynamicQuery.esSystemType.String);
			c.PropertyName = ManufacturersMetadata.PropertyNames.Phone1;
			c.CharacterMaxLength = 50;
			c.IsNullable = true;
			m_columns.Add(c);
				
			c = new EntitySpaces.Interfaces.esColumnMetadata(ManufacturersMetadata.ColumnNames.Phone2, 16, typeof(System.String), EntitySpaces.DynamicQuery.esSystemType.String);
			c.PropertyName = ManufacturersMetadata.PropertyNames.Phone2;
			c.CharacterMaxLength = 50;
			c.IsNullable = true;
			m_columns.Add(c);
				
			c = new EntitySpaces.Interfaces.esColumnMetadata(ManufacturersMetadata.ColumnNames.Mobile, 17, typeof(System.String), EntitySpaces.DynamicQuery.esSystemType.String);
			c.PropertyName = ManufacturersMetadata.PropertyNames.Mobile;
			c.CharacterMaxLength = 50;
			c.IsNullable = true;
			m_columns.Add(c);
				
			c = new EntitySpaces.Interfaces.esColumnMetadata(ManufacturersMetadata.ColumnNames.IsDeprecated, 18, typeof(System.Boolean), EntitySpaces.DynamicQuery.esSystemType.Boolean);
			c.PropertyName = ManufacturersMetadata.PropertyNames.IsDeprecated;
			c.IsNullable = true;
			m_columns.Add(c);
				
			c = new EntitySpaces.Interfaces.esColumnMetadata(ManufacturersMetadata.ColumnNames.MimeType, 19, typeof(System.String), EntitySpaces.DynamicQuery.esSystemType.String);
			c.PropertyName = ManufacturersMetadata.PropertyNames.MimeType;
			c.CharacterMaxLength = 50;
			c.IsNullable = true;
			m_columns.Add(c);
		}// End Constructor
				
		#endregion

		/// <summary>
		/// Returns the singleton created during type initialization.
		/// </summary>
		static public ManufacturersMetadata Meta()
		{
			return meta;
		}	
		
		public Guid DataID
		{
			get { return base.m_dataID; }
		}

		public bool MultiProviderMode
		{
			// Always true: the type carries one map per provider, chosen by name through
			// GetProviderMetadata.
			get { return true; }
		}

		public esColumnMetadataCollection Columns
		{
			get	{ return base.m_columns; }
		}
		
		#region ColumnNames
		public class ColumnNames
		{ 
			public const string ManuGUID = "ManuGUID";
			public const string ManufacturerID = "ManufacturerID";
			public const string ManufacturerName = "ManufacturerName";
			public const string DisplayInEquipment = "DisplayInEquipment";
			public const string DisplayInCableTypes = "DisplayInCableTypes";
			public const string ManfacturerWebSite = "ManfacturerWebSite";
			public const string ManufacturerImage = "ManufacturerImage";
			public const string UserAdded = "UserAdded";
			public const string ModifiedBy = "ModifiedBy";
			public const string ModifiedOn = "ModifiedOn";
			public const string CreatedOn = "CreatedOn";
			public const string ModifiedByUser = "ModifiedByUser";
			public const string CreatedBy = "CreatedBy";
			public const string Address = "Address";
			public const string AddressLine2 = "AddressLine2";
			public const string Phone1 = "Phone1";
			public const string Phone2 = "Phone2";
			public const string Mobile = "Mobile";
			public const string IsDeprecated = "IsDeprecated";
			public const string MimeType = "MimeType";
		}
		#endregion
		
		#region PropertyNames
		/// <summary>
		/// Sync matches columns between collections by these property names, so changing a constant
		/// here changes which values are copied.
		/// </summary>
		public class PropertyNames
		{ 
			public const string ManuGUID = "ManuGUID";
			public const string ManufacturerID = "ManufacturerID";
			public const string ManufacturerName = "ManufacturerName";
			public const string DisplayInEquipment = "DisplayInEquipment";
			public const string DisplayInCableTypes = "DisplayInCableTypes";
			public const string ManfacturerWebSite = "ManfacturerWebSite";
			public const string ManufacturerImage = "ManufacturerImage";
			public const string UserAdded = "UserAdded";
			public const string ModifiedBy = "ModifiedBy";
			public const string ModifiedOn = "ModifiedOn";
			public const string CreatedOn = "CreatedOn";
			public const string ModifiedByUser = "ModifiedByUser";
			public const string CreatedBy = "CreatedBy";
			public const string Address = "Address";
			public const string AddressLine2 = "AddressLine2";
			public const string Phone1 = "Phone1";
			public const string Phone2 = "Phone2";
			public const string Mobile = "Mobile";
			public const string IsDeprecated = "IsDeprecated";
			public const string MimeType = "MimeType";
		}
		#endregion		

		/// <summary>
		/// mapName must be one of the registered names: esDefault, SQLITE or VISTADB.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			MapToMeta mapMethod = mapDelegates[mapName];

			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}

		#region MAP esDefault

		/// <summary>
		/// Maps to Manufacturers
		/// </summary>
		private static int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ManufacturersMetadata))
			{
				// Whichever registration runs first creates the shared dictionary and the
				// singleton, and the others reuse them. These null checks keep the three
				// registrations independent of each other's order.
				if(ManufacturersMetadata.mapDelegates == null)
				{
					ManufacturersMetadata.mapDelegates = new System.Collections.Generic.Dictionary<string, MapToMeta>();
				}
				
				if (ManufacturersMetadata.meta == null)
				{
					ManufacturersMetadata.meta = new ManufacturersMetadata();
				}
				
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				// Dictionary.Add throws if the same map name is registered twice, which would fail
				// type initialization.
				mapDelegates.Add("esDefault", mapMethod);
				// Builds and caches the provider map at registration rather than on first request.
				mapMethod("esDefault");
			}
			
			return 0;
		}

		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// Each map is built once per name and then served from m_providerMetadataMaps. The
			// delegate is always called with its own registered name, so the key checked here
			// matches the key stored below.
			if(!m_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata _esDefault = new esProviderSpecificMetadata();
					_esDefault.AddTypeMap("ManuGUID", new esTypeMap("uniqueidentifier", "System.Guid"));
					_esDefault.AddTypeMap("ManufacturerID", new esTypeMap("nvarchar", "System.String"));
					_esDefault.AddTypeMap("ManufacturerName", new esTypeMap("nvarchar", "System.String"));
					_esDefault.AddTypeMap("DisplayInEquipment", new esTypeMap("bit", "System.Boolean"));
					_esDefault.AddTypeMap("DisplayInCableTypes", new esTypeMap("bit", "System.Boolean"));
					_esDefault.AddTypeMap("ManfacturerWebSite", new esTypeMap("ntext", "System.String"));
					_esDefault.AddTypeMap("ManufacturerImage", new esTypeMap("image", "System.Byte[]"));
					_esDefault.AddTypeMap("UserAdded", new esTypeMap("nvarchar", "System.String"));
					_esDefault.AddTypeMap("ModifiedBy", new esTypeMap("int", "System.Int32"));
					_esDefault.AddTypeMap("ModifiedOn", new esTypeMap("datetime", "System.DateTime"));
					_esDefault.AddTypeMap("CreatedOn", new esTypeMap("datetime", "System.DateTime"));
					_esDefault.AddTypeMap("Address", new esTypeMap("nvarchar", "System.String"));
					_esDefault.AddTypeMap("AddressLine2", new esTypeMap("nvarchar", "System.String"));
					_esDefault.AddTypeMap("Phone1", new esTypeMap("nvarchar", "System.String"));
					_esDefault.AddTypeMap("Phone2", new esTypeMap("nvarchar", "System.String"));
					_esDefault.AddTypeMap("Mobile", new esTypeMap("nvarchar", "System.String"));
					_esDefault.AddTypeMap("IsDeprecated", new esTypeMap("bit", "System.Boolean"));
					_esDefault.AddTypeMap("MimeType", new esTypeMap("nvarchar", "System.String"));
					_esDefault.AddTypeMap("ModifiedByUser", new esTypeMap("nvarchar", "System.String"));
					_esDefault.AddTypeMap("CreatedBy", new esTypeMap("nvarchar", "System.String"));
				
					
					// Sync reports es.Destination as the collection name, so this table name
					// appears in its stats.
					_esDefault.Source = "Manufacturers";
					_esDefault.Destination = "Manufacturers";
					
					// The stored procedure names are identical across all three provider maps.
					_esDefault.spInsert = "proc_ManufacturersInsert";
					_esDefault.spUpdate = "proc_ManufacturersUpdate";
					_esDefault.spDelete = "proc_ManufacturersDelete";
					_esDefault.spLoadAll = "proc_ManufacturersLoadAll";
					_esDefault.spLoadByPrimaryKey = "proc_ManufacturersLoadByPrimaryKey";
					
				this.m_providerMetadataMaps["esDefault"] = _esDefault;
			}
			
			return this.m_providerMetadataMaps["esDefault"];
		}
		
		#endregion

		#region MAP SQLITE

		/// <summary>
		/// Maps to Manufacturers
		/// </summary>
		private static int RegisterDelegateSQLITE()
		{
			// This is only executed once per the life of the application
			lock (typeof(ManufacturersMetadata))
			{
				if(ManufacturersMetadata.mapDelegates == null)
				{
					ManufacturersMetadata.mapDelegates = new System.Collections.Generic.Dictionary<string, MapToMeta>();
				}
				
				if (ManufacturersMetadata.meta == null)
				{
					ManufacturersMetadata.meta = new ManufacturersMetadata();
				}
				
				MapToMeta mapMethod = new MapToMeta(meta.SQLITE);
				mapDelegates.Add("SQLITE", mapMethod);
				mapMethod("SQLITE");
			}
			
			return 0;
		}

		private esProviderSpecificMetadata SQLITE(string mapName)
		{
			if(!m_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata _SQLITE = new esProviderSpecificMetadata();
					// The store types differ from esDefault: guid for the key, blob for the image,
					// integer for ModifiedBy, and text rather than nvarchar for ModifiedByUser and
					// CreatedBy.
					_SQLITE.AddTypeMap("ManuGUID", new esTypeMap("guid", "System.Guid"));
					_SQLITE.AddTypeMap("ManufacturerID", new esTypeMap("nvarchar", "System.String"));
					_SQLITE.AddTypeMap("ManufacturerName", new esTypeMap("nvarchar", "System.String"));
					_SQLITE.AddTypeMap("DisplayInEquipment", new esTypeMap("bit", "System.Boolean"));
					_SQLITE.AddTypeMap("DisplayInCableTypes", new esTypeMap("bit", "System.Boolean"));
					_SQLITE.AddTypeMap("ManfacturerWebSite", new esTypeMap("text", "System.String"));
					_SQLITE.AddTypeMap("ManufacturerImage", new esTypeMap("blob", "System.Byte[]"));
					_SQLITE.AddTypeMap("UserAdded", new esTypeMap("nvarchar", "System.String"));
					_SQLITE.AddTypeMap("ModifiedBy", new esTypeMap("integer", "System.Int32"));
					_SQLITE.AddTypeMap("ModifiedOn", new esTypeMap("datetime", "System.DateTime"));
					_SQLITE.AddTypeMap("CreatedOn", new esTypeMap("datetime", "System.DateTime"));
					_SQLITE.AddTypeMap("Address", new esTypeMap("nvarchar", "System.String"));
					_SQLITE.AddTypeMap("AddressLine2", new esTypeMap("nvarchar", "System.String"));
					_SQLITE.AddTypeMap("Phone1", new esTypeMap("nvarchar", "System.String"));
					_SQLITE.AddTypeMap("Phone2", new esTypeMap("nvarchar", "System.String"));
					_SQLITE.AddTypeMap("Mobile", new esTypeMap("nvarchar", "System.String"));
					_SQLITE.AddTypeMap("IsDeprecated", new esTypeMap("bit", "System.Boolean"));
					_SQLITE.AddTypeMap("MimeType", new esTypeMap("nvarchar", "System.String"));
					_SQLITE.AddTypeMap("ModifiedByUser", new esTypeMap("text", "System.String"));
					_SQLITE.AddTypeMap("CreatedBy", new esTypeMap("text", "System.String"));

					
					_SQLITE.Source = "Manufacturers";
					_SQLITE.Destination = "Manufacturers";
					
					_SQLITE.spInsert = "proc_ManufacturersInsert";
					_SQLITE.spUpdate = "proc_ManufacturersUpdate";
					_SQLITE.spDelete = "proc_ManufacturersDelete";
					_SQLITE.spLoadAll = "proc_ManufacturersLoadAll";
					_SQLITE.spLoadByPrimaryKey = "proc_ManufacturersLoadByPrimaryKey";
					
				this.m_providerMetadataMaps["SQLITE"] = _SQLITE;
			}
			
			return this.m_providerMetadataMaps["SQLITE"];
		}
		
		#endregion

		#region MAP VISTADB

		/// <summary>
		/// Maps to Manufacturers
		/// </summary>
		private static int RegisterDelegateVISTADB()
		{
			// This is only executed once per the life of the application
			lock (typeof(ManufacturersMetadata))
			{
				if(ManufacturersMetadata.mapDelegates == null)
				{
					ManufacturersMetadata.mapDelegates = new System.Collections.Generic.Dictionary<string, MapToMeta>();
				}
				
				if (ManufacturersMetadata.meta == null)
				{
					ManufacturersMetadata.meta = new ManufacturersMetadata();
				}
				
				MapToMeta mapMethod = new MapToMeta(meta.VISTADB);
				mapDelegates.Add("VISTADB", mapMethod);
				mapMethod("VISTADB");
			}
			
			return 0;
		}

		private esProviderSpecificMetadata VISTADB(string mapName)
		{
			if(!m_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata _VISTADB = new esProviderSpecificMetadata();
					// Same types as esDefault, written in mixed case.
					_VISTADB.AddTypeMap("ManuGUID", new esTypeMap("UniqueIdentifier", "System.Guid"));
					_VISTADB.AddTypeMap("ManufacturerID", new esTypeMap("NVarChar", "System.String"));
					_VISTADB.AddTypeMap("ManufacturerName", new esTypeMap("NVarChar", "System.String"));
					_VISTADB.AddTypeMap("DisplayInEquipment", new esTypeMap("Bit", "System.Boolean"));
					_VISTADB.AddTypeMap("DisplayInCableTypes", new esTypeMap("Bit", "System.Boolean"));
					_VISTADB.AddTypeMap("ManfacturerWebSite", new esTypeMap("NText", "System.String"));
					_VISTADB.AddTypeMap("ManufacturerImage", new esTypeMap("Image", "System.Byte[]"));
					_VISTADB.AddTypeMap("UserAdded", new esTypeMap("NVarChar", "System.String"));
					_VISTADB.AddTypeMap("ModifiedBy", new esTypeMap("Int", "System.Int32"));
					_VISTADB.AddTypeMap("ModifiedOn", new esTypeMap("DateTime", "System.DateTime"));
					_VISTADB.AddTypeMap("CreatedOn", new esTypeMap("DateTime", "System.DateTime"));
					_VISTADB.AddTypeMap("Address", new esTypeMap("NVarChar", "System.String"));
					_VISTADB.AddTypeMap("AddressLine2", new esTypeMap("NVarChar", "System.String"));
					_VISTADB.AddTypeMap("Phone1", new esTypeMap("NVarChar", "System.String"));
					_VISTADB.AddTypeMap("Phone2", new esTypeMap("NVarChar", "System.String"));
					_VISTADB.AddTypeMap("Mobile", new esTypeMap("NVarChar", "System.String"));
					_VISTADB.AddTypeMap("IsDeprecated", new esTypeMap("Bit", "System.Boolean"));
					_VISTADB.AddTypeMap("MimeType", new esTypeMap("NVarChar", "System.String"));
					_VISTADB.AddTypeMap("ModifiedByUser", new esTypeMap("NText", "System.String"));
					_VISTADB.AddTypeMap("CreatedBy", new esTypeMap("NText", "System.String"));
				
					
					_VISTADB.Source = "Manufacturers";
					_VISTADB.Destination = "Manufacturers";
					
					_VISTADB.spInsert = "proc_ManufacturersInsert";
					_VISTADB.spUpdate = "proc_ManufacturersUpdate";
					_VISTADB.spDelete = "proc_ManufacturersDelete";
					_VISTADB.spLoadAll = "proc_ManufacturersLoadAll";
					_VISTADB.spLoadByPrimaryKey = "proc_ManufacturersLoadByPrimaryKey";
					
				this.m_providerMetadataMaps["VISTADB"] = _VISTADB;
			}
			
			return this.m_providerMetadataMaps["VISTADB"];
		}
		
		#endregion
		
		static private ManufacturersMetadata meta;
		static protected Dictionary<string, MapToMeta> mapDelegates;
		/// <summary>
		/// These three fields exist only to run the registrations during type initialization, in
		/// textual order: esDefault, then SQLITE, then VISTADB. Their values are always 0. An
		/// initializer added to meta or mapDelegates below these lines would run after registration
		/// and overwrite it.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
		static private int _SQLITE = RegisterDelegateSQLITE();
		static private int _VISTADB = RegisterDelegateVISTADB();
	}
}

#pragma warning restore 1591
