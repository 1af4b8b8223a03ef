using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SqlTypes;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Interfaces;

namespace AldaVio.GlobalDataAccess
{
	/// <summary>
	/// Metadata for the Inputs table. It holds the column and property name constants and provider
	/// maps for esDefault, SQLITE and VISTADB.
	/// </summary>
	[Serializable]
	public class InputsMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// Database column names. These match PropertyNames except FK_Equip, whose property is
		/// FKEquip.
		/// </summary>
		public class ColumnNames
		{
			public const string InputGUID = "InputGUID";

			public const string FKEquip = "FK_Equip";

			public const string EquipmentID = "EquipmentID";

			public const string Name = "Name";

			public const string Grouping = "Grouping";

			public const string Type = "Type";

			public const string Conn = "Conn";

			public const string InputID = "InputID";

			public const string DisplayOrder = "DisplayOrder";

			public const string PinType = "PinType";

			public const string ModifiedBy = "ModifiedBy";

			public const string ModifiedOn = "ModifiedOn";

			public const string CreatedOn = "CreatedOn";

			public const string ModifiedByUser = "ModifiedByUser";

			public const string Marker = "Marker";

			public const string IsBidirectional = "IsBidirectional";

			public const string CreatedBy = "CreatedBy";
			public ColumnNames()
			{

			}
		}

		/// <summary>
		/// Entity property names. The type maps below are keyed by these, not by column names.
		/// </summary>
		public class PropertyNames
		{
			public const string InputGUID = "InputGUID";

			public const string FKEquip = "FKEquip";

			public const string EquipmentID = "EquipmentID";

			public const string Name = "Name";

			public const string Grouping = "Grouping";

			public const string Type = "Type";

			public const string Conn = "Conn";

			public const string InputID = "InputID";

			public const string DisplayOrder = "DisplayOrder";

			public const string PinType = "PinType";

			public const string ModifiedBy = "ModifiedBy";

			public const string ModifiedOn = "ModifiedOn";

			public const string CreatedOn = "CreatedOn";

			public const string ModifiedByUser = "ModifiedByUser";

			public const string Marker = "Marker";

			public const string IsBidirectional = "IsBidirectional";

			public const string CreatedBy = "CreatedBy";
			public PropertyNames()
			{

			}
		}

		/// <summary>
		/// The one shared instance, created by whichever registration runs first and reused by the
		/// rest.
		/// </summary>
		static private InputsMetadata meta;

		/// <summary>
		/// Maps a map name to its builder delegate. It is filled once, during type initialization.
		/// </summary>
		protected static Dictionary<string, MapToMeta> mapDelegates;

		/// <summary>
		/// Ordinals 0–16 give each column's position, in declaration order.
		/// </summary>
		protected InputsMetadata()
		{
			m_columns = new esColumnMetadataCollection();
			esColumnMetadata val = new esColumnMetadata("InputGUID", 0, typeof(Guid), esSystemType.Guid);
			val.PropertyName = "InputGUID";
			// InputGUID is the key, and the database fills it with newid() when no value is
			// supplied.
			val.IsInPrimaryKey = true;
			val.HasDefault = true;
			val.Default = "(newid())";
			m_columns.Add(val);
			// Column FK_Equip surfaces as property FKEquip, and the type maps use the property
			// name.
			val = new esColumnMetadata("FK_Equip", 1, typeof(Guid), esSystemType.Guid);
			val.PropertyName = "FKEquip";
			val.IsNullable = true;
			m_columns.Add(val);
			val = new esColumnMetadata("EquipmentID", 2, typeof(int), esSystemType.Int32);
			val.PropertyName = "EquipmentID";
			// Precision is the number of decimal digits: an int holds up to 2147483647, which is
			// 10 digits.
			val.NumericPrecision = 10;
			val.IsNullable = true;
			m_columns.Add(val);
			val = new esColumnMetadata("Name", 3, typeof(string), esSystemType.String);
			val.PropertyName = "Name";
			// Name accepts at most 32 characters.
			val.CharacterMaxLength = 32;
			val.IsNullable = true;
			m_columns.Add(val);
			val = new esColumnMetadata("Grouping", 4, typeof(string), esSystemType.String);
			val.PropertyName = "Grouping";
			val.CharacterMaxLength = 50;
			val.IsNullable = true;
			m_columns.Add(val);
			val = new esColumnMetadata("Type", 5, typeof(string), esSystemType.String);
			val.PropertyName = "Type";
			val.CharacterMaxLength = 50;
			val.IsNullable = true;
			m_columns.Add(val);
			val = new esColumnMetadata("Conn", 6, typeof(string), esSystemType.String);
			val.PropertyName = "Conn";
			val.CharacterMaxLength = 50;
			val.IsNullable = true;
			m_columns.Add(val);
			val = new esColumnMetadata("InputID", 7, typeof(int), esSystemType.Int32);
			val.PropertyName = "InputID";
			val.NumericPrecision = 10;
			val.IsNullable = true;
			m_columns.Add(val);
			val = new esColumnMetadata("DisplayOrder", 8, typeof(short), esSystemType.Int16);
			val.PropertyName = "DisplayOrder";
			// A smallint tops out at 32767, which is 5 digits.
			val.NumericPrecision = 5;
			val.IsNullable = true;
			m_columns.Add(val);
			val = new esColumnMetadata("PinType", 9, typeof(string), esSystemType.String);
			val.PropertyName = "PinType";
			val.CharacterMaxLength = 10;
			val.IsNullable = true;
			m_columns.Add(val);
			val = new esColumnMetadata("ModifiedBy", 10, typeof(int), esSystemType.Int32);
			val.PropertyName = "ModifiedBy";
			val.NumericPrecision = 10;
			val.IsNullable = true;
			m_columns.Add(val);
			val = new esColumnMetadata("ModifiedOn", 11, typeof(DateTime), esSystemType.DateTime);
			val.PropertyName = "ModifiedOn";
			val.IsNullable = true;
			m_columns.Add(val);
			val = new esColumnMetadata("CreatedOn", 12, typeof(DateTime), esSystemType.DateTime);
			val.PropertyName = "CreatedOn";
			val.IsNullable = true;
			m_columns.Add(val);
			val = new esColumnMetadata("ModifiedByUser", 13, typeof(string), esSystemType.String);
			val.PropertyName = "ModifiedByUser";
			// 1073741823 is 2^30 − 1, the character limit given to the unbounded text columns,
			// which map to nvarchar, text or NText below.
			val.CharacterMaxLength = 1073741823;
			val.IsNullable = true;
			m_columns.Add(val);
			val = new esColumnMetadata("Marker", 14, typeof(string), esSystemType.String);
			val.PropertyName = "Marker";
			val.CharacterMaxLength = 1073741823;
			val.IsNullable = true;
			m_columns.Add(val);
			val = new esColumnMetadata("IsBidirectional", 15, typeof(bool), esSystemType.Boolean);
			val.PropertyName = "IsBidirectional";
			val.IsNullable = true;
			m_columns.Add(val);
			val = new esColumnMetadata("CreatedBy", 16, typeof(string), esSystemType.String);
			val.PropertyName = "CreatedBy";
			val.CharacterMaxLength = 1073741823;
			val.IsNullable = true;
			m_columns.Add(val);
		}

		static public InputsMetadata Meta()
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
			get	{ return base.m_columns; }
		}

		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// The indexer throws KeyNotFoundException for an unregistered map name. Null comes
			// back only for a registered null delegate.
			MapToMeta mapMethod = mapDelegates[mapName];

			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}

		#region MAP esDefault

		/// <summary>
		/// Maps to Inputs
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// Built once per map and then cached. The delegate always passes "esDefault", so the
			// key checked here matches the key stored below.
			if(!base.m_providerMetadataMaps.ContainsKey(mapName))
			{
				// This local meta shadows the static field of the same name.
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				meta.AddTypeMap("InputGUID", new esTypeMap("uniqueidentifier", "System.Guid"));
				meta.AddTypeMap("FKEquip", new esTypeMap("uniqueidentifier", "System.Guid"));
				meta.AddTypeMap("EquipmentID", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Name", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Grouping", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Type", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Conn", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("InputID", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("DisplayOrder", new esTypeMap("smallint", "System.Int16"));
				meta.AddTypeMap("PinType", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("ModifiedBy", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("ModifiedOn", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("CreatedOn", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("ModifiedByUser", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Marker", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("IsBidirectional", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("CreatedBy", new esTypeMap("nvarchar", "System.String"));			
				
				
				meta.Source = "Inputs";
				meta.Destination = "Inputs";
				
				meta.spInsert = "proc_InputsInsert";				
				meta.spUpdate = "proc_InputsUpdate";		
				meta.spDelete = "proc_InputsDelete";
				meta.spLoadAll = "proc_InputsLoadAll";
				meta.spLoadByPrimaryKey = "proc_InputsLoadByPrimaryKey";
				
				this.m_providerMetadataMaps["esDefault"] = meta;
			}

			return this.m_providerMetadataMaps["esDefault"];
		}

		#endregion

		#region MAP SQLITE

		private esProviderSpecificMetadata SQLITE(string mapName)
		{
			// Same caching as esDefault, keyed "SQLITE". The SQLite column types differ, using
			// guid, integer and text.
			if(!base.m_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				meta.AddTypeMap("InputGUID", new esTypeMap("guid", "System.Guid"));
				meta.AddTypeMap("FKEquip", new esTypeMap("guid", "System.Guid"));
				meta.AddTypeMap("EquipmentID", new esTypeMap("integer", "System.Int32"));
				meta.AddTypeMap("Name", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Grouping", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Type", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Conn", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("InputID", new esTypeMap("integer", "System.Int32"));
				meta.AddTypeMap("DisplayOrder", new esTypeMap("smallint", "System.Int16"));
				meta.AddTypeMap("PinType", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("ModifiedBy", new esTypeMap("integer", "System.Int32"));
				meta.AddTypeMap("ModifiedOn", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("CreatedOn", new esTypeMap("datetime", "System.DateTime"));			
				meta.AddTypeMap("ModifiedByUser", new esTypeMap("text", "System.String"));
				meta.AddTypeMap("Marker", new esTypeMap("text", "System.String"));
				meta.AddTypeMap("IsBidirectional", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("CreatedBy", new esTypeMap("text", "System.String"));
				
				
				meta.Source = "Inputs";
				meta.Destination = "Inputs";
				
				meta.spInsert = "proc_InputsInsert";				
				meta.spUpdate = "proc_InputsUpdate";		
				meta.spDelete = "proc_InputsDelete";
				meta.spLoadAll = "proc_InputsLoadAll";
				meta.spLoadByPrimaryKey = "proc_InputsLoadByPrimaryKey";
				
				this.m_providerMetadataMaps["SQLITE"] = meta;
			}

			return this.m_providerMetadataMaps["SQLITE"];
		}

		#endregion

		#region MAP VISTADB

		/// <summary>
		/// VISTADB uses its own type names, with NText for the unbounded strings.
		/// </summary>
		private esProviderSpecificMetadata VISTADB(string mapName)
		{
			if(!base.m_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				meta.AddTypeMap("InputGUID", new esTypeMap("UniqueIdentifier", "System.Guid"));
				meta.AddTypeMap("FKEquip", new esTypeMap("UniqueIdentifier", "System.Guid"));
				meta.AddTypeMap("EquipmentID", new esTypeMap("Int", "System.Int32"));
				meta.AddTypeMap("Name", new esTypeMap("NVarChar", "System.String"));
				meta.AddTypeMap("Grouping", new esTypeMap("NVarChar", "System.String"));
				meta.AddTypeMap("Type", new esTypeMap("NVarChar", "System.String"));
				meta.AddTypeMap("Conn", new esTypeMap("NVarChar", "System.String"));
				meta.AddTypeMap("InputID", new esTypeMap("Int", "System.Int32"));
				meta.AddTypeMap("DisplayOrder", new esTypeMap("SmallInt", "System.Int16"));
				meta.AddTypeMap("PinType", new esTypeMap("NVarChar", "System.String"));
				meta.AddTypeMap("ModifiedBy", new esTypeMap("Int", "System.Int32"));
				meta.AddTypeMap("ModifiedOn", new esTypeMap("DateTime", "System.DateTime"));
				meta.AddTypeMap("CreatedOn", new esTypeMap("DateTime", "System.DateTime"));
				meta.AddTypeMap("ModifiedByUser", new esTypeMap("NText", "System.String"));
				meta.AddTypeMap("Marker", new esTypeMap("NText", "System.String"));
				meta.AddTypeMap("IsBidirectional", new esTypeMap("Bit", "System.Boolean"));
				meta.AddTypeMap("CreatedBy", new esTypeMap("NText", "System.String"));			
				
				
				meta.Source = "Inputs";
				meta.Destination = "Inputs";
				
				meta.spInsert = "proc_InputsInsert";				
				meta.spUpdate = "proc_InputsUpdate";		
				meta.spDelete = "proc_InputsDelete";
				meta.spLoadAll = "proc_InputsLoadAll";
				meta.spLoadByPrimaryKey = "proc_InputsLoadByPrimaryKey";
				
				this.m_providerMetadataMaps["VISTADB"] = meta;
			}

			return this.m_providerMetadataMaps["VISTADB"];
		}

		#endregion
		
		/// <summary>
		/// All three registrations lock on the type and create the shared dictionary and instance
		/// if they are absent, so whichever runs first sets them up.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			lock (typeof(InputsMetadata))
			{
				if(InputsMetadata.mapDelegates == null)
				{
					InputsMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if(InputsMetadata.meta == null)
				{
					InputsMetadata.meta = new InputsMetadata();
				}
				
				// Bound to the shared instance, so every map caches into that instance's provider
				// metadata maps.
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				// Add throws on a duplicate name, so each map name can be registered only once.
				mapDelegates.Add("esDefault", mapMethod);
				// Invoked now so the map is built during type initialization rather than on first
				// lookup.
				mapMethod("esDefault");
			}
			return 0;
		}
 		
		static private int RegisterDelegateSQLITE()
		{
			lock (typeof(InputsMetadata))
			{
				if(InputsMetadata.mapDelegates == null)
				{
					InputsMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if(InputsMetadata.meta == null)
				{
					InputsMetadata.meta = new InputsMetadata();
				}
				
				MapToMeta mapMethod = new MapToMeta(meta.SQLITE);
				mapDelegates.Add("SQLITE", mapMethod);
				mapMethod("SQLITE");
			}
			return 0;
		}
 		
		static private int RegisterDelegateVISTADB()
		{
			lock (typeof(InputsMetadata))
			{
				if(InputsMetadata.mapDelegates == null)
				{
					InputsMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if(InputsMetadata.meta == null)
				{
					InputsMetadata.meta = new InputsMetadata();
				}
				
				MapToMeta mapMethod = new MapToMeta(meta.VISTADB);
				mapDelegates.Add("VISTADB", mapMethod);
				mapMethod("VISTADB");
			}
			return 0;
		}
		
		/// <summary>
		/// Static initializers run once, in textual order, so esDefault, then SQLITE, then VISTADB
		/// each register exactly once.
		/// </summary>
		private static int _esDefault = RegisterDelegateesDefault();
		private static int _SQLITE = RegisterDelegateSQLITE();
		private static int _VISTADB = RegisterDelegateVISTADB();
	}
}
