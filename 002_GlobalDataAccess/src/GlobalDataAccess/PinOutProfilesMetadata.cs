using System;
using System.Collections.Generic;
using EntitySpaces;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;

namespace AldaVio.GlobalDataAccess
{
	/// <summary>
	/// Column metadata for the PinOutProfiles table, with one provider map each for "esDefault",
	/// "SQLITE" and "VISTADB". The single instance is built by the static initializers at the
	/// bottom of the class.
	/// </summary>
	[Serializable]
	public class PinOutProfilesMetadata : esMetadata, IMetadata
	{
		#region Constructor
		/// <summary>
		/// Protected so that the only instance is the one the Register methods create and Meta()
		/// returns.
		/// </summary>
		protected PinOutProfilesMetadata()
		{
			
			// Each column's ordinal runs 0 to 24 in the order added here, and that order matches
			// ColumnNames. Keep the ordinals contiguous and in step when inserting a column.
			m_columns 				= new esColumnMetadataCollection();
            esColumnMetadata c;

            // The key is generated by the database default "(newid())" when a row is inserted
            // without one. HasDefault tells the framework the column can be left unset on insert.
            c = new esColumnMetadata(PinOutProfilesMetadata.ColumnNames.PinoutGUID, 0, typeof(System.Guid), esSystemType.Guid);
			c.PropertyName			= PinOutProfilesMetadata.PropertyNames.PinoutGUID;
			c.IsInPrimaryKey 		= true;
			c.HasDefault 			= true;
			c.Default				= @"(newid())";
			m_columns.Add(c);
				
			// Precision 10 is the digit count of the largest Int32, 2,147,483,647.
			c = new esColumnMetadata(PinOutProfilesMetadata.ColumnNames.PtoPKey, 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName			= PinOutProfilesMetadata.PropertyNames.PtoPKey;
			c.NumericPrecision		= 10;
			c.IsNullable			= true;
			m_columns.Add(c);
				
			c = new esColumnMetadata(PinOutProfilesMetadata.ColumnNames.PinoutProfileName, 2, typeof(System.String), esSystemType.String);
			c.PropertyName			= PinOutProfilesMetadata.PropertyNames.PinoutProfileName;
			// Every string column, including Notes, is capped at 50 characters.
			c.CharacterMaxLength		= 50;
			c.IsNullable			= true;
			m_columns.Add(c);
				
			c = new esColumnMetadata(PinOutProfilesMetadata.ColumnNames.Conn1, 3, typeof(System.String), esSystemType.String);
			c.PropertyName			= PinOutProfilesMetadata.PropertyNames.Conn1;
			c.CharacterMaxLength		= 50;
			c.IsNullable			= true;
			m_columns.Add(c);
				
			c = new esColumnMetadata(PinOutProfilesMetadata.ColumnNames.Pin1, 4, typeof(System.String), esSystemType.String);
			c.PropertyName			= PinOutProfilesMetadata.PropertyNames.Pin1;
			c.CharacterMaxLength		= 50;
			c.IsNullable			= true;
			m_columns.Add(c);
				
			c = new esColumnMetadata(PinOutProfilesMetadata.ColumnNames.Function1, 5, typeof(System.String), esSystemType.String);
			c.PropertyName			= PinOutProfilesMetadata.PropertyNames.Function1;
			c.CharacterMaxLength		= 50;
			c.IsNullable			= true;
			m_columns.Add(c);
				
			c = new esColumnMetadata(PinOutProfilesMetadata.ColumnNames.Conn2, 6, typeof(System.String), esSystemType.String);
			c.PropertyName			= PinOutProfilesMetadata.PropertyNames.Conn2;
			c.CharacterMaxLength		= 50;
			c.IsNullable			= true;
			m_columns.Add(c);
				
			c = new esColumnMetadata(PinOutProfilesMetadata.ColumnNames.Pin2, 7, typeof(System.String), esSystemType.String);
			c.PropertyName			= PinOutProfilesMetadata.PropertyNames.Pin2;
			c.CharacterMaxLength		= 50;
			c.IsNullable			= true;
			m_columns.Add(c);
				
			c = new esColumnMetadata(PinOutProfilesMetadata.ColumnNames.Function2, 8, typeof(System.String), esSystemType.String);
			c.PropertyName			= PinOutProfilesMetadata.PropertyNames.Function2;
			c.CharacterMaxLength		= 50;
			c.IsNullable			= true;
			m_columns.Add(c);
				
			c = new esColumnMetadata(PinOutProfilesMetadata.ColumnNames.CableManu, 9, typeof(System.String), esSystemType.String);
			c.PropertyName			= PinOutProfilesMetadata.PropertyNames.CableManu;
			c.CharacterMaxLength		= 50;
			c.IsNullable			= true;
			m_columns.Add(c);
				
			c = new esColumnMetadata(PinOutProfilesMetadata.ColumnNames.CablePN, 10, typeof(System.String), esSystemType.String);
			c.PropertyName			= PinOutProfilesMetadata.PropertyNames.CablePN;
			c.CharacterMaxLength		= 50;
			c.IsNullable			= true;
			m_columns.Add(c);
				
			c = new esColumnMetadata(PinOutProfilesMetadata.ColumnNames.Conductor, 11, typeof(System.String), esSystemType.String);
			c.PropertyName			= PinOutProfilesMetadata.PropertyNames.Conductor;
			c.CharacterMaxLength		= 50;
			c.IsNullable			= true;
			m_columns.Add(c);
				
			c = new esColumnMetadata(PinOutProfilesMetadata.ColumnNames.ColorCode, 12, typeof(System.String), esSystemType.String);
			c.PropertyName			= PinOutProfilesMetadata.PropertyNames.ColorCode;
			c.CharacterMaxLength		= 50;
			c.IsNullable			= true;
			m_columns.Add(c);
				
			c = new esColumnMetadata(PinOutProfilesMetadata.ColumnNames.PairNumber, 13, typeof(System.String), esSystemType.String);
			c.PropertyName			= PinOutProfilesMetadata.PropertyNames.PairNumber;
			c.CharacterMaxLength		= 50;
			c.IsNullable			= true;
			m_columns.Add(c);
				
			c = new esColumnMetadata(PinOutProfilesMetadata.ColumnNames.PairColorCode, 14, typeof(System.String), esSystemType.String);
			c.PropertyName			= PinOutProfilesMetadata.PropertyNames.PairColorCode;
			c.CharacterMaxLength		= 50;
			c.IsNullable			= true;
			m_columns.Add(c);
				
			c = new esColumnMetadata(PinOutProfilesMetadata.ColumnNames.Notes, 15, typeof(System.String), esSystemType.String);
			c.PropertyName			= PinOutProfilesMetadata.PropertyNames.Notes;
			c.CharacterMaxLength		= 50;
			c.IsNullable			= true;
			m_columns.Add(c);
				
			c = new esColumnMetadata(PinOutProfilesMetadata.ColumnNames.Gauge, 16, typeof(System.String), esSystemType.String);
			c.PropertyName			= PinOutProfilesMetadata.PropertyNames.Gauge;
			c.CharacterMaxLength		= 50;
			c.IsNullable			= true;
			m_columns.Add(c);
				
			c = new esColumnMetadata(PinOutProfilesMetadata.ColumnNames.Conn1JumperedTo, 17, typeof(System.String), esSystemType.String);
			c.PropertyName			= PinOutProfilesMetadata.PropertyNames.Conn1JumperedTo;
			c.CharacterMaxLength		= 50;
			c.IsNullable			= true;
			m_columns.Add(c);
				
			c = new esColumnMetadata(PinOutProfilesMetadata.ColumnNames.Conn2JumperedTo, 18, typeof(System.String), esSystemType.String);
			c.PropertyName			= PinOutProfilesMetadata.PropertyNames.Conn2JumperedTo;
			c.CharacterMaxLength		= 50;
			c.IsNullable			= true;
			m_columns.Add(c);
				
			c = new esColumnMetadata(PinOutProfilesMetadata.ColumnNames.TerminationMethod1, 19, typeof(System.String), esSystemType.String);
			c.PropertyName			= PinOutProfilesMetadata.PropertyNames.TerminationMethod1;
			c.CharacterMaxLength		= 50;
			c.IsNullable			= true;
			m_columns.Add(c);
				
			c = new esColumnMetadata(PinOutProfilesMetadata.ColumnNames.TerminationMethod2, 20, typeof(System.String), esSystemType.String);
			c.PropertyName			= PinOutProfilesMetadata.PropertyNames.TerminationMethod2;
			c.CharacterMaxLength		= 50;
			c.IsNullable			= true;
			m_columns.Add(c);
				
			c = new esColumnMetadata(PinOutProfilesMetadata.ColumnNames.DetailSheet, 21, typeof(System.String), esSystemType.String);
			c.PropertyName			= PinOutProfilesMetadata.PropertyNames.DetailSheet;
			c.CharacterMaxLength		= 50;
			c.IsNullable			= true;
			m_columns.Add(c);
				
			c = new esColumnMetadata(PinOutProfilesMetadata.ColumnNames.ModifiedBy, 22, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName			= PinOutProfilesMetadata.PropertyNames.ModifiedBy;
			c.NumericPrecision		= 10;
			c.IsNullable			= true;
			m_columns.Add(c);
				
			c = new esColumnMetadata(PinOutProfilesMetadata.ColumnNames.ModifiedOn, 23, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName			= PinOutProfilesMetadata.PropertyNames.ModifiedOn;
			c.IsNullable			= true;
			m_columns.Add(c);
				
			c = new esColumnMetadata(PinOutProfilesMetadata.ColumnNames.CreatedOn, 24, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName			= PinOutProfilesMetadata.PropertyNames.CreatedOn;
			c.IsNullable			= true;
			m_columns.Add(c);
				
		}
		#endregion
	
		/// <summary>
		/// Returns the instance built during static initialization, so it is never null once the
		/// class has loaded.
		/// </summary>
		static public PinOutProfilesMetadata Meta()
		{
			return meta;
		}
		
		public Guid DataID
		{
			get { return base.m_dataID; }
		}

		/// <summary>
		/// Always true, so callers resolve types through GetProviderMetadata by map name rather
		/// than through a single fixed map.
		/// </summary>
		public bool MultiProviderMode
		{
			get { return true; }
		}
		
        public esColumnMetadataCollection Columns
		{
			get	{ return base.m_columns; }
		}
		
    #region ColumnNames
		/// <summary>
		/// Database column names. These are separate from PropertyNames so the two can differ, even
		/// though every pair is identical today. The type-map keys in the MAP regions use these
		/// column strings.
		/// </summary>
		public class ColumnNames
		{ 
			 public const string PinoutGUID = "PinoutGUID";
			 public const string PtoPKey = "PtoPKey";
			 public const string PinoutProfileName = "PinoutProfileName";
			 public const string Conn1 = "Conn1";
			 public const string Pin1 = "Pin1";
			 public const string Function1 = "Function1";
			 public const string Conn2 = "Conn2";
			 public const string Pin2 = "Pin2";
			 public const string Function2 = "Function2";
			 public const string CableManu = "CableManu";
			 public const string CablePN = "CablePN";
			 public const string Conductor = "Conductor";
			 public const string ColorCode = "ColorCode";
			 public const string PairNumber = "PairNumber";
			 public const string PairColorCode = "PairColorCode";
			 public const string Notes = "Notes";
			 public const string Gauge = "Gauge";
			 public const string Conn1JumperedTo = "Conn1JumperedTo";
			 public const string Conn2JumperedTo = "Conn2JumperedTo";
			 public const string TerminationMethod1 = "TerminationMethod1";
			 public const string TerminationMethod2 = "TerminationMethod2";
			 public const string DetailSheet = "DetailSheet";
			 public const string ModifiedBy = "ModifiedBy";
			 public const string ModifiedOn = "ModifiedOn";
			 public const string CreatedOn = "CreatedOn";
		}
		#endregion
		
	#region PropertyNames
		/// <summary>
		/// Entity property names, assigned to each column's PropertyName in the constructor.
		/// </summary>
		public class PropertyNames
		{ 
			 public const string PinoutGUID = "PinoutGUID";
			 public const string PtoPKey = "PtoPKey";
			 public const string PinoutProfileName = "PinoutProfileName";
			 public const string Conn1 = "Conn1";
			 public const string Pin1 = "Pin1";
			 public const string Function1 = "Function1";
			 public const string Conn2 = "Conn2";
			 public const string Pin2 = "Pin2";
			 public const string Function2 = "Function2";
			 public const string CableManu = "CableManu";
			 public const string CablePN = "CablePN";
			 public const string Conductor = "Conductor";
			 public const string ColorCode = "ColorCode";
			 public const string PairNumber = "PairNumber";
			 public const string PairColorCode = "PairColorCode";
			 public const string Notes = "Notes";
			 public const string Gauge = "Gauge";
			 public const string Conn1JumperedTo = "Conn1JumperedTo";
			 public const string Conn2JumperedTo = "Conn2JumperedTo";
			 public const string TerminationMethod1 = "TerminationMethod1";
			 public const string TerminationMethod2 = "TerminationMethod2";
			 public const string DetailSheet = "DetailSheet";
			 public const string ModifiedBy = "ModifiedBy";
			 public const string ModifiedOn = "ModifiedOn";
			 public const string CreatedOn = "CreatedOn";
		}
		#endregion
		
		/// <summary>
		/// mapName must be a registered key: "esDefault", "SQLITE" or "VISTADB". The dictionary
		/// indexer throws KeyNotFoundException for any other name before the null check is reached.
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
		/// Runs once from the initializer of _esDefault. Whichever Register method runs first
		/// creates the shared dictionary and instance, and the later ones reuse them.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// Serializes creation of the shared dictionary and instance across the three Register
			// methods.
			lock (typeof(PinOutProfilesMetadata))
			{
				if(PinOutProfilesMetadata.mapDelegates == null)
				{
					PinOutProfilesMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if(PinOutProfilesMetadata.meta == null)
				{
					PinOutProfilesMetadata.meta = new PinOutProfilesMetadata();
				}
				
				// Dictionary.Add throws ArgumentException on a duplicate key, so each map name can
				// be registered only once.
				PinOutProfilesMetadata.mapDelegates.Add("esDefault", new MapToMeta(PinOutProfilesMetadata.meta.esDefault));
				// Invokes the new delegate at once, so the map is built during static
				// initialization instead of on first lookup.
				PinOutProfilesMetadata.mapDelegates["esDefault"]("esDefault");
			}
			return 0;
		}		
		 
		/// <summary>
		/// Builds the SQL Server map on first call and returns the cached map afterwards. The
		/// delegate is only registered under "esDefault", so mapName and the storage key below
		/// always agree.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!base.m_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
				// Each key must equal a ColumnNames string. The first argument is the database
				// type name and the second is the CLR type.
				meta.AddTypeMap("PinoutGUID", new esTypeMap("uniqueidentifier", "System.Guid"));
				meta.AddTypeMap("PtoPKey", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("PinoutProfileName", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Conn1", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Pin1", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Function1", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Conn2", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Pin2", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Function2", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("CableManu", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("CablePN", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Conductor", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("ColorCode", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("PairNumber", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("PairColorCode", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Notes", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Gauge", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Conn1JumperedTo", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Conn2JumperedTo", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("TerminationMethod1", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("TerminationMethod2", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("DetailSheet", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("ModifiedBy", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("ModifiedOn", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("CreatedOn", new esTypeMap("datetime", "System.DateTime"));			
				
				
				
				// Source is the table read from and Destination the table written to. Both point
				// at the same table.
				meta.Source = "PinOutProfiles";
				meta.Destination = "PinOutProfiles";
				
				// These procedure names are used when an operation runs with stored-procedure
				// access rather than dynamic SQL. All three provider maps share the same names.
				meta.spInsert = "proc_PinOutProfilesInsert";				
				meta.spUpdate = "proc_PinOutProfilesUpdate";		
				meta.spDelete = "proc_PinOutProfilesDelete";
				meta.spLoadAll = "proc_PinOutProfilesLoadAll";
				meta.spLoadByPrimaryKey = "proc_PinOutProfilesLoadByPrimaryKey";
				
				
				base.m_providerMetadataMaps["esDefault"] = meta;
			}

			return base.m_providerMetadataMaps["esDefault"];
		}
		#endregion
		
		#region MAP _SQL
		
		/// <summary>
		/// Same pattern as RegisterDelegateesDefault, for the "SQLITE" map.
		/// </summary>
		static private int RegisterDelegateSQLITE()
		{
			lock (typeof(PinOutProfilesMetadata))
			{
				if(PinOutProfilesMetadata.mapDelegates == null)
				{
					PinOutProfilesMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if(PinOutProfilesMetadata.meta == null)
				{
					PinOutProfilesMetadata.meta = new PinOutProfilesMetadata();
				}
				
				PinOutProfilesMetadata.mapDelegates.Add("SQLITE", new MapToMeta(PinOutProfilesMetadata.meta.SQLITE));
				PinOutProfilesMetadata.mapDelegates["SQLITE"]("SQLITE");
			}
			return 0;
		}		
		 
		/// <summary>
		/// The SQLite map uses "guid" and "integer" as type names where the SQL Server map uses
		/// "uniqueidentifier" and "int".
		/// </summary>
		private esProviderSpecificMetadata SQLITE(string mapName)
		{
			if(!base.m_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
				
				meta.AddTypeMap("PinoutGUID", new esTypeMap("guid", "System.Guid"));			
				meta.AddTypeMap("PtoPKey", new esTypeMap("integer", "System.Int32"));			
				meta.AddTypeMap("PinoutProfileName", new esTypeMap("nvarchar", "System.String"));			
				meta.AddTypeMap("Conn1", new esTypeMap("nvarchar", "System.String"));			
				meta.AddTypeMap("Pin1", new esTypeMap("nvarchar", "System.String"));			
				meta.AddTypeMap("Function1", new esTypeMap("nvarchar", "System.String"));			
				meta.AddTypeMap("Conn2", new esTypeMap("nvarchar", "System.String"));			
				meta.AddTypeMap("Pin2", new esTypeMap("nvarchar", "System.String"));			
				meta.AddTypeMap("Function2", new esTypeMap("nvarchar", "System.String"));			
				meta.AddTypeMap("CableManu", new esTypeMap("nvarchar", "System.String"));			
				meta.AddTypeMap("CablePN", new esTypeMap("nvarchar", "System.String"));			
				meta.AddTypeMap("Conductor", new esTypeMap("nvarchar", "System.String"));			
				meta.AddTypeMap("ColorCode", new esTypeMap("nvarchar", "System.String"));			
				meta.AddTypeMap("PairNumber", new esTypeMap("nvarchar", "System.String"));			
				meta.AddTypeMap("PairColorCode", new esTypeMap("nvarchar", "System.String"));			
				meta.AddTypeMap("Notes", new esTypeMap("nvarchar", "System.String"));			
				meta.AddTypeMap("Gauge", new esTypeMap("nvarchar", "System.String"));			
				meta.AddTypeMap("Conn1JumperedTo", new esTypeMap("nvarchar", "System.String"));			
				meta.AddTypeMap("Conn2JumperedTo", new esTypeMap("nvarchar", "System.String"));			
				meta.AddTypeMap("TerminationMethod1", new esTypeMap("nvarchar", "System.String"));			
				meta.AddTypeMap("TerminationMethod2", new esTypeMap("nvarchar", "System.String"));			
				meta.AddTypeMap("DetailSheet", new esTypeMap("nvarchar", "System.String"));			
				meta.AddTypeMap("ModifiedBy", new esTypeMap("integer", "System.Int32"));			
				meta.AddTypeMap("ModifiedOn", new esTypeMap("datetime", "System.DateTime"));			
				meta.AddTypeMap("CreatedOn", new esTypeMap("datetime", "System.DateTime"));			
				
				
				
				meta.Source = "PinOutProfiles";
				meta.Destination = "PinOutProfiles";
				
				meta.spInsert = "proc_PinOutProfilesInsert";				
				meta.spUpdate = "proc_PinOutProfilesUpdate";		
				meta.spDelete = "proc_PinOutProfilesDelete";
				meta.spLoadAll = "proc_PinOutProfilesLoadAll";
				meta.spLoadByPrimaryKey = "proc_PinOutProfilesLoadByPrimaryKey";
				
				
				
				base.m_providerMetadataMaps["SQLITE"] = meta;
			}

			return base.m_providerMetadataMaps["SQLITE"];
		}
		#endregion
		
		#region MAP _VistaDB
		
		/// <summary>
		/// Same pattern as RegisterDelegateesDefault, for the "VISTADB" map.
		/// </summary>
		static private int RegisterDelegateVISTADB()
		{
			lock (typeof(PinOutProfilesMetadata))
			{
				if(PinOutProfilesMetadata.mapDelegates == null)
				{
					PinOutProfilesMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if(PinOutProfilesMetadata.meta == null)
				{
					PinOutProfilesMetadata.meta = new PinOutProfilesMetadata();
				}
				
				PinOutProfilesMetadata.mapDelegates.Add("VISTADB", new MapToMeta(PinOutProfilesMetadata.meta.VISTADB));
				PinOutProfilesMetadata.mapDelegates["VISTADB"]("VISTADB");
			}
			return 0;
		}		
		
		private esProviderSpecificMetadata VISTADB(string mapName)
		{
			if(!base.m_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
				// VistaDB type names use mixed case, unlike the lower-case names in the other two
				// maps.
				meta.AddTypeMap("PinoutGUID", new esTypeMap("UniqueIdentifier", "System.Guid"));
				meta.AddTypeMap("PtoPKey", new esTypeMap("Int", "System.Int32"));
				meta.AddTypeMap("PinoutProfileName", new esTypeMap("NVarChar", "System.String"));
				meta.AddTypeMap("Conn1", new esTypeMap("NVarChar", "System.String"));
				meta.AddTypeMap("Pin1", new esTypeMap("NVarChar", "System.String"));
				meta.AddTypeMap("Function1", new esTypeMap("NVarChar", "System.String"));
				meta.AddTypeMap("Conn2", new esTypeMap("NVarChar", "System.String"));
				meta.AddTypeMap("Pin2", new esTypeMap("NVarChar", "System.String"));
				meta.AddTypeMap("Function2", new esTypeMap("NVarChar", "System.String"));
				meta.AddTypeMap("CableManu", new esTypeMap("NVarChar", "System.String"));
				meta.AddTypeMap("CablePN", new esTypeMap("NVarChar", "System.String"));
				meta.AddTypeMap("Conductor", new esTypeMap("NVarChar", "System.String"));
				meta.AddTypeMap("ColorCode", new esTypeMap("NVarChar", "System.String"));
				meta.AddTypeMap("PairNumber", new esTypeMap("NVarChar", "System.String"));
				meta.AddTypeMap("PairColorCode", new esTypeMap("NVarChar", "System.String"));
				meta.AddTypeMap("Notes", new esTypeMap("NVarChar", "System.String"));
				meta.AddTypeMap("Gauge", new esTypeMap("NVarChar", "System.String"));
				meta.AddTypeMap("Conn1JumperedTo", new esTypeMap("NVarChar", "System.String"));
				meta.AddTypeMap("Conn2JumperedTo", new esTypeMap("NVarChar", "System.String"));
				meta.AddTypeMap("TerminationMethod1", new esTypeMap("NVarChar", "System.String"));
				meta.AddTypeMap("TerminationMethod2", new esTypeMap("NVarChar", "System.String"));
				meta.AddTypeMap("DetailSheet", new esTypeMap("NVarChar", "System.String"));
				meta.AddTypeMap("ModifiedBy", new esTypeMap("Int", "System.Int32"));
				meta.AddTypeMap("ModifiedOn", new esTypeMap("DateTime", "System.DateTime"));
				meta.AddTypeMap("CreatedOn", new esTypeMap("DateTime", "System.DateTime"));			
				
				
				
				meta.Source = "PinOutProfiles";
				meta.Destination = "PinOutProfiles";
				
				meta.spInsert = "proc_PinOutProfilesInsert";				
				meta.spUpdate = "proc_PinOutProfilesUpdate";		
				meta.spDelete = "proc_PinOutProfilesDelete";
				meta.spLoadAll = "proc_PinOutProfilesLoadAll";
				meta.spLoadByPrimaryKey = "proc_PinOutProfilesLoadByPrimaryKey";
				
				
				
				base.m_providerMetadataMaps["VISTADB"] = meta;
			}

			return base.m_providerMetadataMaps["VISTADB"];
		}
		#endregion
		
		/// <summary>
		/// meta and mapDelegates have no initializers, so they start null and are filled in by the
		/// first Register call. An initializer added to either one would run before the Register
		/// fields and could be replaced by the null checks, or would replace their work if placed
		/// after them.
		/// </summary>
		static private PinOutProfilesMetadata meta;
		static protected Dictionary<string, MapToMeta> mapDelegates;
		/// <summary>
		/// Static fields initialize in textual order, so the maps register as esDefault, then
		/// SQLITE, then VISTADB. The int values exist only to trigger the calls.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
		static private int _SQLITE = RegisterDelegateSQLITE();
		static private int _VISTADB = RegisterDelegateVISTADB();
	}
}
