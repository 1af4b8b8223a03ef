using System;
using System.Collections.Generic;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;

namespace AldaVio.GlobalDataAccess
{
	/// <summary>
	/// Column and provider metadata for the Preferences table, built once as a singleton during
	/// type initialization. One column is declared here, and the type maps for three provider names
	/// are built below. Adding a column means touching the constructor, all three type maps,
	/// ColumnNames and PropertyNames together. Otherwise lookups by name will miss it for some
	/// providers.
	/// </summary>
	[Serializable]
	public class PreferencesMetadata : esMetadata, IMetadata
	{
		#region Meta Singleton
		/// <summary>
		/// The single shared instance. It is created by whichever Register method runs first during
		/// type initialization, and every registered delegate is bound to it.
		/// </summary>
		private static PreferencesMetadata meta;
		/// <summary>
		/// Maps a provider map name ("esDefault", "SQLITE", "VISTADB") to the instance method that
		/// builds or returns that provider's metadata. It has no initializer, so the Register
		/// methods create it on first use.
		/// </summary>
		protected static Dictionary<string, MapToMeta> mapDelegates;

		/// <summary>
		/// Reading the static field forces type initialization first, so by the time this returns,
		/// all three registrations have run and the instance exists.
		/// </summary>
		public static PreferencesMetadata Meta()
		{
			return meta;
		}
		#endregion

		#region IMetadata Members
		/// <summary>
		/// Returns the base m_dataID unchanged; nothing in this class assigns it.
		/// </summary>
		public System.Guid DataID
		{
			get
			{
				return base.m_dataID;
			}
		}

		/// <summary>
		/// Always true. The class carries one provider-specific map per registered name instead of
		/// a single fixed one.
		/// </summary>
		public bool MultiProviderMode
		{
			get
			{
				return true;
			}
		}

		/// <summary>
		/// This is the collection filled in the constructor. Because there is one instance, every
		/// caller sees the same column list.
		/// </summary>
		public esColumnMetadataCollection Columns
		{
			get
			{
				return base.m_columns;
			}
		}
		#endregion

		#region esProviderSpecificMetadata GetProviderMetadata Methods
        /// <summary>
        /// Resolves a provider map by name through the delegate table. Once type initialization has
        /// finished, each registered name already has its metadata cached, so this call only reads.
        /// </summary>
        public EntitySpaces.Interfaces.esProviderSpecificMetadata GetProviderMetadata(string mapName)
        {
            // The Dictionary indexer throws KeyNotFoundException for a name that was never
            // registered, so an unknown name does not reach the null check below.
            MapToMeta m = mapDelegates[mapName];

            // This branch returns null only when a null delegate was stored under a registered
            // name.
            if (m != null)
                return m(mapName);
            else
                return null;
        }
        #endregion

        #region Protected Constructor
        /// <summary>
        /// Protected, so within this class only the Register methods create the instance. It builds
        /// the column list every provider map shares.
        /// </summary>
        protected PreferencesMetadata()
		{
			 // Each column's ordinal must equal its position in this collection: 0 for PrefsGUID
			 // up to 63 for CreatedOn. Insert new columns in order and renumber the ones after
			 // them.
			 m_columns = new esColumnMetadataCollection();
            esColumnMetadata c;

            // PrefsGUID is the only primary-key column. The LoadByPrimaryKey procedure named below
            // is keyed on it.
            c = new esColumnMetadata(PreferencesMetadata.ColumnNames.PrefsGUID, 0, typeof(System.Guid), esSystemType.Guid);			
			c.PropertyName = PreferencesMetadata.PropertyNames.PrefsGUID;
			c.IsInPrimaryKey = true;
			c.HasDefault = true;
			// This is a database-side default expression kept as text. Nothing here evaluates it;
			// HasDefault marks the column as having a default in the database.
			c.Default = @"(newid())";
			m_columns.Add(c);

            c = new esColumnMetadata(PreferencesMetadata.ColumnNames.PrefsKey, 1, typeof(System.Int32), esSystemType.Int32);			
			c.PropertyName = PreferencesMetadata.PropertyNames.PrefsKey;
			// Ten digits is the width of Int32's range: 2147483647 has 10 digits. Every Int32
			// column here uses this precision.
			c.NumericPrecision = 10;
			c.IsNullable = true;
			m_columns.Add(c);

            c = new esColumnMetadata(PreferencesMetadata.ColumnNames.UserID, 2, typeof(System.Int32), esSystemType.Int32);			
			c.PropertyName = PreferencesMetadata.PropertyNames.UserID;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			m_columns.Add(c);

            c = new esColumnMetadata(PreferencesMetadata.ColumnNames.BlockDisplayPrefs, 3, typeof(System.Boolean), esSystemType.Boolean);			
			c.PropertyName = PreferencesMetadata.PropertyNames.BlockDisplayPrefs;
			c.IsNullable = true;
			m_columns.Add(c);

            c = new esColumnMetadata(PreferencesMetadata.ColumnNames.BlockWidth, 4, typeof(System.String), esSystemType.String);			
			c.PropertyName = PreferencesMetadata.PropertyNames.BlockWidth;
			// BlockWidth is capped at 6 characters, shorter than the 50 used by most string
			// columns.
			c.CharacterMaxLength = 6;
			c.IsNullable = true;
			m_columns.Add(c);

            c = new esColumnMetadata(PreferencesMetadata.ColumnNames.BlockPinSpacing, 5, typeof(System.Int16), esSystemType.Int16);			
			c.PropertyName = PreferencesMetadata.PropertyNames.BlockPinSpacing;
			// Five digits is the width of Int16's range: 32767 has 5 digits. Every Int16 column
			// here uses this precision.
			c.NumericPrecision = 5;
			c.IsNullable = true;
			m_columns.Add(c);

            c = new esColumnMetadata(PreferencesMetadata.ColumnNames.BlockColor, 6, typeof(System.Int16), esSystemType.Int16);			
			c.PropertyName = PreferencesMetadata.PropertyNames.BlockColor;
			c.NumericPrecision = 5;
			c.IsNullable = true;
			m_columns.Add(c);

            c = new esColumnMetadata(PreferencesMetadata.ColumnNames.BlockBasePoint, 7, typeof(System.String), esSystemType.String);			
			c.PropertyName = PreferencesMetadata.PropertyNames.BlockBasePoint;
			// BlockBasePoint is capped at 10 characters.
			c.CharacterMaxLength = 10;
			c.IsNullable = true;
			m_columns.Add(c);

            c = new esColumnMetadata(PreferencesMetadata.ColumnNames.BlockUseDefaultNames, 8, typeof(System.Boolean), esSystemType.Boolean);			
			c.PropertyName = PreferencesMetadata.PropertyNames.BlockUseDefaultNames;
			c.IsNullable = true;
			m_columns.Add(c);

            c = new esColumnMetadata(PreferencesMetadata.ColumnNames.BlockTearSettings, 9, typeof(System.Boolean), esSystemType.Boolean);			
			c.PropertyName = PreferencesMetadata.PropertyNames.BlockTearSettings;
			c.IsNullable = true;
			m_columns.Add(c);

            c = new esColumnMetadata(PreferencesMetadata.ColumnNames.BlockHeight, 10, typeof(System.Int32), esSystemType.Int32);			
			c.PropertyName = PreferencesMetadata.PropertyNames.BlockHeight;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			m_columns.Add(c);

            c = new esColumnMetadata(PreferencesMetadata.ColumnNames.BlockColoredPins, 11, typeof(System.Boolean), esSystemType.Boolean);			
			c.PropertyName = PreferencesMetadata.PropertyNames.BlockColoredPins;
			c.IsNullable = true;
			m_columns.Add(c);

            c = new esColumnMetadata(PreferencesMetadata.ColumnNames.BlockPinWidth, 12, typeof(System.Single), esSystemType.Single);			
			c.PropertyName = PreferencesMetadata.PropertyNames.BlockPinWidth;
			// A single-precision value holds about 7 significant decimal digits. That matches the
			// "real" type this column maps to in every provider below.
			c.NumericPrecision = 7;
			c.IsNullable = true;
			m_columns.Add(c);

            // CablesAutoPoint through CablesAutoPlace and CablesAssignUseDestType are the only
            // columns where IsNullable is not set to true; they keep esColumnMetadata's default.
            c = new esColumnMetadata(PreferencesMetadata.ColumnNames.CablesAutoPoint, 13, typeof(System.Boolean), esSystemType.Boolean);			
			c.PropertyName = PreferencesMetadata.PropertyNames.CablesAutoPoint;
			m_columns.Add(c);

            c = new esColumnMetadata(PreferencesMetadata.ColumnNames.CablesRepeat, 14, typeof(System.Boolean), esSystemType.Boolean);			
			c.PropertyName = PreferencesMetadata.PropertyNames.CablesRepeat;
			m_columns.Add(c);

            c = new esColumnMetadata(PreferencesMetadata.ColumnNames.CablesAutoDraw, 15, typeof(System.Boolean), esSystemType.Boolean);			
			c.PropertyName = PreferencesMetadata.PropertyNames.CablesAutoDraw;
			m_columns.Add(c);

            c = new esColumnMetadata(PreferencesMetadata.ColumnNames.CablesVerifySettings, 16, typeof(System.Boolean), esSystemType.Boolean);			
			c.PropertyName = PreferencesMetadata.PropertyNames.CablesVerifySettings;
			m_columns.Add(c);

            c = new esColumnMetadata(PreferencesMetadata.ColumnNames.CablesAutoPlace, 17, typeof(System.Boolean), esSystemType.Boolean);			
			c.PropertyName = PreferencesMetadata.PropertyNames.CablesAutoPlace;
			m_columns.Add(c);

            c = new esColumnMetadata(PreferencesMetadata.ColumnNames.CablesAutoPlaceDist, 18, typeof(System.Int16), esSystemType.Int16);			
			c.PropertyName = PreferencesMetadata.PropertyNames.CablesAutoPlaceDist;
			c.NumericPrecision = 5;
			c.IsNullable = true;
			m_columns.Add(c);

            c = new esColumnMetadata(PreferencesMetadata.ColumnNames.CablesAssignUseDestType, 19, typeof(System.Boolean), esSystemType.Boolean);			
			c.PropertyName = PreferencesMetadata.PropertyNames.CablesAssignUseDestType;
			m_columns.Add(c);

            c = new esColumnMetadata(PreferencesMetadata.ColumnNames.CablesStartNO, 20, typeof(System.String), esSystemType.String);			
			c.PropertyName = PreferencesMetadata.PropertyNames.CablesStartNO;
			// Fifty characters is the limit for the general-purpose string columns: CablesStartNO,
			// CableTypeDef*, PinoutMode, SysNameFMT, DefaultJack/JB, PinoutAssignmentSettings and
			// AutoSaveDuration.
			c.CharacterMaxLength = 50;
			c.IsNullable = true;
			m_columns.Add(c);

            c = new esColumnMetadata(PreferencesMetadata.ColumnNames.CableTypeDefManu, 21, typeof(System.String), esSystemType.String);			
			c.PropertyName = PreferencesMetadata.PropertyNames.CableTypeDefManu;
			c.CharacterMaxLength = 50;
			c.IsNullable = true;
			m_columns.Add(c);

            c = new esColumnMetadata(PreferencesMetadata.ColumnNames.CableTypeDefPN, 22, typeof(System.String), esSystemType.String);			
			c.PropertyName = PreferencesMetadata.PropertyNames.CableTypeDefPN;
			c.CharacterMaxLength = 50;
			c.IsNullable = true;
			m_columns.Add(c);

            c = new esColumnMetadata(PreferencesMetadata.ColumnNames.CableSaveEveryTime, 23, typeof(System.Boolean), esSystemType.Boolean);			
			c.PropertyName = PreferencesMetadata.PropertyNames.CableSaveEveryTime;
			c.IsNullable = true;
			m_columns.Add(c);

            c = new esColumnMetadata(PreferencesMetadata.ColumnNames.CableColorLine, 24, typeof(System.Boolean), esSystemType.Boolean);			
			c.PropertyName = PreferencesMetadata.PropertyNames.CableColorLine;
			c.IsNullable = true;
			m_columns.Add(c);

            c = new esColumnMetadata(PreferencesMetadata.ColumnNames.CableColorText, 25, typeof(System.Boolean), esSystemType.Boolean);			
			c.PropertyName = PreferencesMetadata.PropertyNames.CableColorText;
			c.IsNullable = true;
			m_columns.Add(c);

            c = new esColumnMetadata(PreferencesMetadata.ColumnNames.CableSignalLayer, 26, typeof(System.Boolean), esSystemType.Boolean);			
			c.PropertyName = PreferencesMetadata.PropertyNames.CableSignalLayer;
			c.IsNullable = true;
			m_columns.Add(c);

            c = new esColumnMetadata(PreferencesMetadata.ColumnNames.CableWarnSig, 27, typeof(System.Boolean), esSystemType.Boolean);			
			c.PropertyName = PreferencesMetadata.PropertyNames.CableWarnSig;
			c.IsNullable = true;
			m_columns.Add(c);

            c = new esColumnMetadata(PreferencesMetadata.ColumnNames.CableAllwaysDisplayOptionAssignment, 28, typeof(System.Boolean), esSystemType.Boolean);			
			c.PropertyName = PreferencesMetadata.PropertyNames.CableAllwaysDisplayOptionAssignment;
			c.IsNullable = true;
			m_columns.Add(c);

            c = new esColumnMetadata(PreferencesMetadata.ColumnNames.CableWarnConnectorMismatch, 29, typeof(System.Boolean), esSystemType.Boolean);			
			c.PropertyName = PreferencesMetadata.PropertyNames.CableWarnConnectorMismatch;
			c.IsNullable = true;
			m_columns.Add(c);

            c = new esColumnMetadata(PreferencesMetadata.ColumnNames.PinoutMode, 30, typeof(System.String), esSystemType.String);			
			c.PropertyName = PreferencesMetadata.PropertyNames.PinoutMode;
			c.CharacterMaxLength = 50;
			c.IsNullable = true;
			m_columns.Add(c);

            c = new esColumnMetadata(PreferencesMetadata.ColumnNames.ScEquipLib, 31, typeof(System.String), esSystemType.String);			
			c.PropertyName = PreferencesMetadata.PropertyNames.ScEquipLib;
			// All Sc* columns from here to ScLinkPCont are capped at 8 characters.
			c.CharacterMaxLength = 8;
			c.IsNullable = true;
			m_columns.Add(c);

            c = new esColumnMetadata(PreferencesMetadata.ColumnNames.ScCables, 32, typeof(System.String), esSystemType.String);			
			c.PropertyName = PreferencesMetadata.PropertyNames.ScCables;
			c.CharacterMaxLength = 8;
			c.IsNullable = true;
			m_columns.Add(c);

            c = new esColumnMetadata(PreferencesMetadata.ColumnNames.ScJFLib, 33, typeof(System.String), esSystemType.String);			
			c.PropertyName = PreferencesMetadata.PropertyNames.ScJFLib;
			c.CharacterMaxLength = 8;
			c.IsNullable = true;
			m_columns.Add(c);

            c = new esColumnMetadata(PreferencesMetadata.ColumnNames.ScRTRLib, 34, typeof(System.String), esSystemType.String);			
			c.PropertyName = PreferencesMetadata.PropertyNames.ScRTRLib;
			c.CharacterMaxLength = 8;
			c.IsNullable = true;
			m_columns.Add(c);

            c = new esColumnMetadata(PreferencesMetadata.ColumnNames.ScAssSys, 35, typeof(System.String), esSystemType.String);			
			c.PropertyName = PreferencesMetadata.PropertyNames.ScAssSys;
			c.CharacterMaxLength = 8;
			c.IsNullable = true;
			m_columns.Add(c);

            c = new esColumnMetadata(PreferencesMetadata.ColumnNames.ScEditSys, 36, typeof(System.String), esSystemType.String);			
			c.PropertyName = PreferencesMetadata.PropertyNames.ScEditSys;
			c.CharacterMaxLength = 8;
			c.IsNullable = true;
			m_columns.Add(c);

            c = new esColumnMetadata(PreferencesMetadata.ColumnNames.ScAssCable, 37, typeof(System.String), esSystemType.String);			
			c.PropertyName = PreferencesMetadata.PropertyNames.ScAssCable;
			c.CharacterMaxLength = 8;
			c.IsNullable = true;
			m_columns.Add(c);

            c = new esColumnMetadata(PreferencesMetadata.ColumnNames.ScDelCable, 38, typeof(System.String), esSystemType.String);			
			c.PropertyName = PreferencesMetadata.PropertyNames.ScDelCable;
			c.CharacterMaxLength = 8;
			c.IsNullable = true;
			m_columns.Add(c);

            c = new esColumnMetadata(PreferencesMetadata.ColumnNames.ScEditCable, 39, typeof(System.String), esSystemType.String);			
			c.PropertyName = PreferencesMetadata.PropertyNames.ScEditCable;
			c.CharacterMaxLength = 8;
			c.IsNullable = true;
			m_columns.Add(c);

            c = new esColumnMetadata(PreferencesMetadata.ColumnNames.ScAssJack, 40, typeof(System.String), esSystemType.String);			
			c.PropertyName = PreferencesMetadata.PropertyNames.ScAssJack;
			c.CharacterMaxLength = 8;
			c.IsNullable = true;
			m_columns.Add(c);

            c = new esColumnMetadata(PreferencesMetadata.ColumnNames.ScDelJack, 41, typeof(System.String), esSystemType.String);			
			c.PropertyName = PreferencesMetadata.PropertyNames.ScDelJack;
			c.CharacterMaxLength = 8;
			c.IsNullable = true;
			m_columns.Add(c);

            c = new esColumnMetadata(PreferencesMetadata.ColumnNames.ScLinkP, 42, typeof(System.String), esSystemType.String);			
			c.PropertyName = PreferencesMetadata.PropertyNames.ScLinkP;
			c.CharacterMaxLength = 8;
			c.IsNullable = true;
			m_columns.Add(c);

            c = new esColumnMetadata(PreferencesMetadata.ColumnNames.ScAddJack, 43, typeof(System.String), esSystemType.String);			
			c.PropertyName = PreferencesMetadata.PropertyNames.ScAddJack;
			c.CharacterMaxLength = 8;
			c.IsNullable = true;
			m_columns.Add(c);

            c = new esColumnMetadata(PreferencesMetadata.ColumnNames.ScAddJB, 44, typeof(System.String), esSystemType.String);			
			c.PropertyName = PreferencesMetadata.PropertyNames.ScAddJB;
			c.CharacterMaxLength = 8;
			c.IsNullable = true;
			m_columns.Add(c);

            c = new esColumnMetadata(PreferencesMetadata.ColumnNames.ScAddRTR, 45, typeof(System.String), esSystemType.String);			
			c.PropertyName = PreferencesMetadata.PropertyNames.ScAddRTR;
			c.CharacterMaxLength = 8;
			c.IsNullable = true;
			m_columns.Add(c);

            c = new esColumnMetadata(PreferencesMetadata.ColumnNames.ScAddP, 46, typeof(System.String), esSystemType.String);			
			c.PropertyName = PreferencesMetadata.PropertyNames.ScAddP;
			c.CharacterMaxLength = 8;
			c.IsNullable = true;
			m_columns.Add(c);

            c = new esColumnMetadata(PreferencesMetadata.ColumnNames.ScLinkPCont, 47, typeof(System.String), esSystemType.String);			
			c.PropertyName = PreferencesMetadata.PropertyNames.ScLinkPCont;
			c.CharacterMaxLength = 8;
			c.IsNullable = true;
			m_columns.Add(c);

            c = new esColumnMetadata(PreferencesMetadata.ColumnNames.SysNameFMT, 48, typeof(System.String), esSystemType.String);			
			c.PropertyName = PreferencesMetadata.PropertyNames.SysNameFMT;
			c.CharacterMaxLength = 50;
			c.IsNullable = true;
			m_columns.Add(c);

            c = new esColumnMetadata(PreferencesMetadata.ColumnNames.UseDefaultJack, 49, typeof(System.Boolean), esSystemType.Boolean);			
			c.PropertyName = PreferencesMetadata.PropertyNames.UseDefaultJack;
			c.IsNullable = true;
			m_columns.Add(c);

            c = new esColumnMetadata(PreferencesMetadata.ColumnNames.UseDefaultJB, 50, typeof(System.Boolean), esSystemType.Boolean);			
			c.PropertyName = PreferencesMetadata.PropertyNames.UseDefaultJB;
			c.IsNullable = true;
			m_columns.Add(c);

            c = new esColumnMetadata(PreferencesMetadata.ColumnNames.DefaultJack, 51, typeof(System.String), esSystemType.String);			
			c.PropertyName = PreferencesMetadata.PropertyNames.DefaultJack;
			c.CharacterMaxLength = 50;
			c.IsNullable = true;
			m_columns.Add(c);

            c = new esColumnMetadata(PreferencesMetadata.ColumnNames.DefaultJB, 52, typeof(System.String), esSystemType.String);			
			c.PropertyName = PreferencesMetadata.PropertyNames.DefaultJB;
			c.CharacterMaxLength = 50;
			c.IsNullable = true;
			m_columns.Add(c);

            c = new esColumnMetadata(PreferencesMetadata.ColumnNames.DisplayJackConn, 53, typeof(System.Boolean), esSystemType.Boolean);			
			c.PropertyName = PreferencesMetadata.PropertyNames.DisplayJackConn;
			c.IsNullable = true;
			m_columns.Add(c);

            c = new esColumnMetadata(PreferencesMetadata.ColumnNames.JFSpacing, 54, typeof(System.Int32), esSystemType.Int32);			
			c.PropertyName = PreferencesMetadata.PropertyNames.JFSpacing;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			m_columns.Add(c);

            c = new esColumnMetadata(PreferencesMetadata.ColumnNames.AutoAlias, 55, typeof(System.Boolean), esSystemType.Boolean);			
			c.PropertyName = PreferencesMetadata.PropertyNames.AutoAlias;
			c.IsNullable = true;
			m_columns.Add(c);

            c = new esColumnMetadata(PreferencesMetadata.ColumnNames.GenPersistTBs, 56, typeof(System.Boolean), esSystemType.Boolean);			
			c.PropertyName = PreferencesMetadata.PropertyNames.GenPersistTBs;
			c.IsNullable = true;
			m_columns.Add(c);

            c = new esColumnMetadata(PreferencesMetadata.ColumnNames.GenHideDeleteWarnings, 57, typeof(System.Boolean), esSystemType.Boolean);			
			c.PropertyName = PreferencesMetadata.PropertyNames.GenHideDeleteWarnings;
			c.IsNullable = true;
			m_columns.Add(c);

            c = new esColumnMetadata(PreferencesMetadata.ColumnNames.PinoutAssignmentSettings, 58, typeof(System.String), esSystemType.String);			
			c.PropertyName = PreferencesMetadata.PropertyNames.PinoutAssignmentSettings;
			c.CharacterMaxLength = 50;
			c.IsNullable = true;
			m_columns.Add(c);

            c = new esColumnMetadata(PreferencesMetadata.ColumnNames.AutoSaveDuration, 59, typeof(System.String), esSystemType.String);			
			c.PropertyName = PreferencesMetadata.PropertyNames.AutoSaveDuration;
			c.CharacterMaxLength = 50;
			c.IsNullable = true;
			m_columns.Add(c);

            c = new esColumnMetadata(PreferencesMetadata.ColumnNames.DisplayGettingStartedDialog, 60, typeof(System.Boolean), esSystemType.Boolean);			
			c.PropertyName = PreferencesMetadata.PropertyNames.DisplayGettingStartedDialog;
			c.IsNullable = true;
			m_columns.Add(c);

            c = new esColumnMetadata(PreferencesMetadata.ColumnNames.ModifiedBy, 61, typeof(System.Int32), esSystemType.Int32);			
			c.PropertyName = PreferencesMetadata.PropertyNames.ModifiedBy;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			m_columns.Add(c);

            // ModifiedOn and CreatedOn are nullable and have no default here, so neither is filled
            // in by this metadata.
            c = new esColumnMetadata(PreferencesMetadata.ColumnNames.ModifiedOn, 62, typeof(System.DateTime), esSystemType.DateTime);			
			c.PropertyName = PreferencesMetadata.PropertyNames.ModifiedOn;
			c.IsNullable = true;
			m_columns.Add(c);

            c = new esColumnMetadata(PreferencesMetadata.ColumnNames.CreatedOn, 63, typeof(System.DateTime), esSystemType.DateTime);			
			c.PropertyName = PreferencesMetadata.PropertyNames.CreatedOn;
			c.IsNullable = true;
			m_columns.Add(c);
		}
		#endregion
	
		#region MapDelegates
		/// <summary>
		/// Runs once, from the static field initializer _esDefault. The int return exists only so
		/// the call can initialize a static field; the value is never read.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// Registration runs under the type's lock. The three Register methods share it, so the
			// null checks and the dictionary Add below never interleave.
			lock (typeof(PreferencesMetadata))
			{
                // Whichever Register method runs first creates the table; the others find it
                // already present.
                if (PreferencesMetadata.mapDelegates == null)
                {
                    PreferencesMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }
				
				// The instance is created only if no earlier registration has made it. All
				// delegates therefore bind to the same object as Meta().
				if (PreferencesMetadata.meta == null)
				{
					PreferencesMetadata.meta = new PreferencesMetadata();
				}
				
				// The delegate is bound to the singleton instance, not created per call, so later
				// lookups reuse that instance's cached maps.
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				// Dictionary.Add throws on a duplicate key, so running this registration a second
				// time fails instead of overwriting.
				mapDelegates.Add("esDefault", mapMethod);
				// The map is built eagerly here, under the lock. Later GetProviderMetadata calls
				// then take only the cached path in esDefault.
				mapMethod("esDefault");
			}
			// Return value only exists to satisfy the static field initializer.
			return 0;
		}	
		
		/// <summary>
		/// Builds the default provider map on first call and caches it in the base
		/// m_providerMetadataMaps. Its type names are SQL Server style: uniqueidentifier, nvarchar,
		/// bit, datetime.
		/// </summary>
		private EntitySpaces.Interfaces.esProviderSpecificMetadata esDefault(string mapName)
		{
			// The check uses mapName while the store and return below use the literal "esDefault".
			// They agree only because this method is registered and invoked under that same key.
			if(!m_providerMetadataMaps.ContainsKey(mapName))
			{
				// This local meta hides the static singleton field of the same name for the rest
				// of the block.
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				// Type-map keys use the property-name spelling, including the capitalized Sc*
				// names. Every one of the 64 columns must appear here, as in the SQLITE and
				// VISTADB maps.
				meta.AddTypeMap("PrefsGUID", new EntitySpaces.Interfaces.esTypeMap("uniqueidentifier", "System.Guid"));
				meta.AddTypeMap("PrefsKey", new EntitySpaces.Interfaces.esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("UserID", new EntitySpaces.Interfaces.esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("BlockDisplayPrefs", new EntitySpaces.Interfaces.esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("BlockWidth", new EntitySpaces.Interfaces.esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("BlockPinSpacing", new EntitySpaces.Interfaces.esTypeMap("smallint", "System.Int16"));
				meta.AddTypeMap("BlockColor", new EntitySpaces.Interfaces.esTypeMap("smallint", "System.Int16"));
				meta.AddTypeMap("BlockBasePoint", new EntitySpaces.Interfaces.esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("BlockUseDefaultNames", new EntitySpaces.Interfaces.esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("BlockTearSettings", new EntitySpaces.Interfaces.esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("BlockHeight", new EntitySpaces.Interfaces.esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("BlockColoredPins", new EntitySpaces.Interfaces.esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("BlockPinWidth", new EntitySpaces.Interfaces.esTypeMap("real", "System.Single"));
				meta.AddTypeMap("CablesAutoPoint", new EntitySpaces.Interfaces.esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("CablesRepeat", new EntitySpaces.Interfaces.esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("CablesAutoDraw", new EntitySpaces.Interfaces.esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("CablesVerifySettings", new EntitySpaces.Interfaces.esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("CablesAutoPlace", new EntitySpaces.Interfaces.esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("CablesAutoPlaceDist", new EntitySpaces.Interfaces.esTypeMap("smallint", "System.Int16"));
				meta.AddTypeMap("CablesAssignUseDestType", new EntitySpaces.Interfaces.esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("CablesStartNO", new EntitySpaces.Interfaces.esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("CableTypeDefManu", new EntitySpaces.Interfaces.esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("CableTypeDefPN", new EntitySpaces.Interfaces.esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("CableSaveEveryTime", new EntitySpaces.Interfaces.esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("CableColorLine", new EntitySpaces.Interfaces.esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("CableColorText", new EntitySpaces.Interfaces.esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("CableSignalLayer", new EntitySpaces.Interfaces.esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("CableWarnSig", new EntitySpaces.Interfaces.esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("CableAllwaysDisplayOptionAssignment", new EntitySpaces.Interfaces.esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("CableWarnConnectorMismatch", new EntitySpaces.Interfaces.esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("PinoutMode", new EntitySpaces.Interfaces.esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("ScEquipLib", new EntitySpaces.Interfaces.esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("ScCables", new EntitySpaces.Interfaces.esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("ScJFLib", new EntitySpaces.Interfaces.esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("ScRTRLib", new EntitySpaces.Interfaces.esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("ScAssSys", new EntitySpaces.Interfaces.esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("ScEditSys", new EntitySpaces.Interfaces.esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("ScAssCable", new EntitySpaces.Interfaces.esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("ScDelCable", new EntitySpaces.Interfaces.esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("ScEditCable", new EntitySpaces.Interfaces.esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("ScAssJack", new EntitySpaces.Interfaces.esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("ScDelJack", new EntitySpaces.Interfaces.esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("ScLinkP", new EntitySpaces.Interfaces.esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("ScAddJack", new EntitySpaces.Interfaces.esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("ScAddJB", new EntitySpaces.Interfaces.esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("ScAddRTR", new EntitySpaces.Interfaces.esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("ScAddP", new EntitySpaces.Interfaces.esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("ScLinkPCont", new EntitySpaces.Interfaces.esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("SysNameFMT", new EntitySpaces.Interfaces.esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("UseDefaultJack", new EntitySpaces.Interfaces.esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("UseDefaultJB", new EntitySpaces.Interfaces.esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("DefaultJack", new EntitySpaces.Interfaces.esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("DefaultJB", new EntitySpaces.Interfaces.esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("DisplayJackConn", new EntitySpaces.Interfaces.esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("JFSpacing", new EntitySpaces.Interfaces.esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("AutoAlias", new EntitySpaces.Interfaces.esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("GenPersistTBs", new EntitySpaces.Interfaces.esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("GenHideDeleteWarnings", new EntitySpaces.Interfaces.esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("PinoutAssignmentSettings", new EntitySpaces.Interfaces.esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("AutoSaveDuration", new EntitySpaces.Interfaces.esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("DisplayGettingStartedDialog", new EntitySpaces.Interfaces.esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("ModifiedBy", new EntitySpaces.Interfaces.esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("ModifiedOn", new EntitySpaces.Interfaces.esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("CreatedOn", new EntitySpaces.Interfaces.esTypeMap("datetime", "System.DateTime"));
				


				// Reads and writes both target the Preferences table.
				meta.Source = "Preferences";
				meta.Destination = "Preferences";
				
				// The stored procedure names are identical in all three provider maps; only the
				// column type names differ.
				meta.spInsert = "proc_PreferencesInsert";				
				meta.spUpdate = "proc_PreferencesUpdate";		
				meta.spDelete = "proc_PreferencesDelete";
				meta.spLoadAll = "proc_PreferencesLoadAll";
				meta.spLoadByPrimaryKey = "proc_PreferencesLoadByPrimaryKey";
				
				// Cached under the fixed key, so the ContainsKey check above skips the rebuild on
				// every later call with "esDefault".
				this.m_providerMetadataMaps["esDefault"] = meta;
			}

			return this.m_providerMetadataMaps["esDefault"];
		}
		
		/// <summary>
		/// Same pattern as RegisterDelegateesDefault, under the key "SQLITE". It runs second
		/// because its static initializer follows _esDefault.
		/// </summary>
		static private int RegisterDelegateSQLITE()
		{
			lock (typeof(PreferencesMetadata))
			{
                if (PreferencesMetadata.mapDelegates == null)
                {
                    PreferencesMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }
				
				if (PreferencesMetadata.meta == null)
				{
					PreferencesMetadata.meta = new PreferencesMetadata();
				}
				
				MapToMeta mapMethod = new MapToMeta(meta.SQLITE);
				mapDelegates.Add("SQLITE", mapMethod);
				mapMethod("SQLITE");
			}
			return 0;
		}	
		
		/// <summary>
		/// Builds the SQLITE map on first call. It differs from the default map only in type names:
		/// "guid" for PrefsGUID and "integer" for the Int32 columns. The other names match the
		/// default map's lower-case spelling.
		/// </summary>
		private EntitySpaces.Interfaces.esProviderSpecificMetadata SQLITE(string mapName)
		{
			// As in esDefault, this check uses mapName but the cache key below is the literal
			// "SQLITE". Both match because the delegate is registered and invoked under that name.
			if(!m_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				// Only the database type name changes per provider; the .NET type in each entry
				// must stay the same as the column's type in the constructor.
				meta.AddTypeMap("PrefsGUID", new EntitySpaces.Interfaces.esTypeMap("guid", "System.Guid"));
				meta.AddTypeMap("PrefsKey", new EntitySpaces.Interfaces.esTypeMap("integer", "System.Int32"));
				meta.AddTypeMap("UserID", new EntitySpaces.Interfaces.esTypeMap("integer", "System.Int32"));
				meta.AddTypeMap("BlockDisplayPrefs", new EntitySpaces.Interfaces.esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("BlockWidth", new EntitySpaces.Interfaces.esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("BlockPinSpacing", new EntitySpaces.Interfaces.esTypeMap("smallint", "System.Int16"));
				meta.AddTypeMap("BlockColor", new EntitySpaces.Interfaces.esTypeMap("smallint", "System.Int16"));
				meta.AddTypeMap("BlockBasePoint", new EntitySpaces.Interfaces.esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("BlockUseDefaultNames", new EntitySpaces.Interfaces.esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("BlockTearSettings", new EntitySpaces.Interfaces.esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("BlockHeight", new EntitySpaces.Interfaces.esTypeMap("integer", "System.Int32"));
				meta.AddTypeMap("BlockColoredPins", new EntitySpaces.Interfaces.esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("BlockPinWidth", new EntitySpaces.Interfaces.esTypeMap("real", "System.Single"));
				meta.AddTypeMap("CablesAutoPoint", new EntitySpaces.Interfaces.esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("CablesRepeat", new EntitySpaces.Interfaces.esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("CablesAutoDraw", new EntitySpaces.Interfaces.esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("CablesVerifySettings", new EntitySpaces.Interfaces.esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("CablesAutoPlace", new EntitySpaces.Interfaces.esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("CablesAutoPlaceDist", new EntitySpaces.Interfaces.esTypeMap("smallint", "System.Int16"));
				meta.AddTypeMap("CablesAssignUseDestType", new EntitySpaces.Interfaces.esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("CablesStartNO", new EntitySpaces.Interfaces.esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("CableTypeDefManu", new EntitySpaces.Interfaces.esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("CableTypeDefPN", new EntitySpaces.Interfaces.esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("CableSaveEveryTime", new EntitySpaces.Interfaces.esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("CableColorLine", new EntitySpaces.Interfaces.esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("CableColorText", new EntitySpaces.Interfaces.esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("CableSignalLayer", new EntitySpaces.Interfaces.esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("CableWarnSig", new EntitySpaces.Interfaces.esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("CableAllwaysDisplayOptionAssignment", new EntitySpaces.Interfaces.esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("CableWarnConnectorMismatch", new EntitySpaces.Interfaces.esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("PinoutMode", new EntitySpaces.Interfaces.esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("ScEquipLib", new EntitySpaces.Interfaces.esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("ScCables", new EntitySpaces.Interfaces.esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("ScJFLib", new EntitySpaces.Interfaces.esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("ScRTRLib", new EntitySpaces.Interfaces.esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("ScAssSys", new EntitySpaces.Interfaces.esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("ScEditSys", new EntitySpaces.Interfaces.esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("ScAssCable", new EntitySpaces.Interfaces.esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("ScDelCable", new EntitySpaces.Interfaces.esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("ScEditCable", new EntitySpaces.Interfaces.esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("ScAssJack", new EntitySpaces.Interfaces.esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("ScDelJack", new EntitySpaces.Interfaces.esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("ScLinkP", new EntitySpaces.Interfaces.esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("ScAddJack", new EntitySpaces.Interfaces.esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("ScAddJB", new EntitySpaces.Interfaces.esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("ScAddRTR", new EntitySpaces.Interfaces.esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("ScAddP", new EntitySpaces.Interfaces.esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("ScLinkPCont", new EntitySpaces.Interfaces.esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("SysNameFMT", new EntitySpaces.Interfaces.esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("UseDefaultJack", new EntitySpaces.Interfaces.esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("UseDefaultJB", new EntitySpaces.Interfaces.esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("DefaultJack", new EntitySpaces.Interfaces.esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("DefaultJB", new EntitySpaces.Interfaces.esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("DisplayJackConn", new EntitySpaces.Interfaces.esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("JFSpacing", new EntitySpaces.Interfaces.esTypeMap("integer", "System.Int32"));
				meta.AddTypeMap("AutoAlias", new EntitySpaces.Interfaces.esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("GenPersistTBs", new EntitySpaces.Interfaces.esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("GenHideDeleteWarnings", new EntitySpaces.Interfaces.esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("PinoutAssignmentSettings", new EntitySpaces.Interfaces.esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("AutoSaveDuration", new EntitySpaces.Interfaces.esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("DisplayGettingStartedDialog", new EntitySpaces.Interfaces.esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("ModifiedBy", new EntitySpaces.Interfaces.esTypeMap("integer", "System.Int32"));
				meta.AddTypeMap("ModifiedOn", new EntitySpaces.Interfaces.esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("CreatedOn", new EntitySpaces.Interfaces.esTypeMap("datetime", "System.DateTime"));
				meta.Source = "Preferences";
				meta.Destination = "Preferences";
				
				meta.spInsert = "proc_PreferencesInsert";				
				meta.spUpdate = "proc_PreferencesUpdate";		
				meta.spDelete = "proc_PreferencesDelete";
				meta.spLoadAll = "proc_PreferencesLoadAll";
				meta.spLoadByPrimaryKey = "proc_PreferencesLoadByPrimaryKey";
				
				// Cached so later calls with "SQLITE" return this same object without rebuilding
				// it.
				this.m_providerMetadataMaps["SQLITE"] = meta;
			}

			return this.m_providerMetadataMaps["SQLITE"];
		}
		
		/// <summary>
		/// Same pattern under the key "VISTADB". It runs last of the three registrations.
		/// </summary>
		static private int RegisterDelegateVISTADB()
		{
			lock (typeof(PreferencesMetadata))
			{
                if (PreferencesMetadata.mapDelegates == null)
                {
                    PreferencesMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }
				
				if (PreferencesMetadata.meta == null)
				{
					PreferencesMetadata.meta = new PreferencesMetadata();
				}
				
				MapToMeta mapMethod = new MapToMeta(meta.VISTADB);
				mapDelegates.Add("VISTADB", mapMethod);
				mapMethod("VISTADB");
			}
			return 0;
		}	
		
		/// <summary>
		/// Builds the VISTADB map on first call. Its type names use capitalized spellings such as
		/// UniqueIdentifier, Int, NVarChar, Bit and DateTime. They are kept exactly as written.
		/// </summary>
		private EntitySpaces.Interfaces.esProviderSpecificMetadata VISTADB(string mapName)
		{
			// The check uses mapName and the cache key is the literal "VISTADB". Both agree
			// because the delegate is registered and invoked under that name.
			if(!m_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				meta.AddTypeMap("PrefsGUID", new EntitySpaces.Interfaces.esTypeMap("UniqueIdentifier", "System.Guid"));
				meta.AddTypeMap("PrefsKey", new EntitySpaces.Interfaces.esTypeMap("Int", "System.Int32"));
				meta.AddTypeMap("UserID", new EntitySpaces.Interfaces.esTypeMap("Int", "System.Int32"));
				meta.AddTypeMap("BlockDisplayPrefs", new EntitySpaces.Interfaces.esTypeMap("Bit", "System.Boolean"));
				meta.AddTypeMap("BlockWidth", new EntitySpaces.Interfaces.esTypeMap("NVarChar", "System.String"));
				meta.AddTypeMap("BlockPinSpacing", new EntitySpaces.Interfaces.esTypeMap("SmallInt", "System.Int16"));
				meta.AddTypeMap("BlockColor", new EntitySpaces.Interfaces.esTypeMap("SmallInt", "System.Int16"));
				meta.AddTypeMap("BlockBasePoint", new EntitySpaces.Interfaces.esTypeMap("NVarChar", "System.String"));
				meta.AddTypeMap("BlockUseDefaultNames", new EntitySpaces.Interfaces.esTypeMap("Bit", "System.Boolean"));
				meta.AddTypeMap("BlockTearSettings", new EntitySpaces.Interfaces.esTypeMap("Bit", "System.Boolean"));
				meta.AddTypeMap("BlockHeight", new EntitySpaces.Interfaces.esTypeMap("Int", "System.Int32"));
				meta.AddTypeMap("BlockColoredPins", new EntitySpaces.Interfaces.esTypeMap("Bit", "System.Boolean"));
				meta.AddTypeMap("BlockPinWidth", new EntitySpaces.Interfaces.esTypeMap("Real", "System.Single"));
				meta.AddTypeMap("CablesAutoPoint", new EntitySpaces.Interfaces.esTypeMap("Bit", "System.Boolean"));
				meta.AddTypeMap("CablesRepeat", new EntitySpaces.Interfaces.esTypeMap("Bit", "System.Boolean"));
				meta.AddTypeMap("CablesAutoDraw", new EntitySpaces.Interfaces.esTypeMap("Bit", "System.Boolean"));
				meta.AddTypeMap("CablesVerifySettings", new EntitySpaces.Interfaces.esTypeMap("Bit", "System.Boolean"));
				meta.AddTypeMap("CablesAutoPlace", new EntitySpaces.Interfaces.esTypeMap("Bit", "System.Boolean"));
				meta.AddTypeMap("CablesAutoPlaceDist", new EntitySpaces.Interfaces.esTypeMap("SmallInt", "System.Int16"));
				meta.AddTypeMap("CablesAssignUseDestType", new EntitySpaces.Interfaces.esTypeMap("Bit", "System.Boolean"));
				meta.AddTypeMap("CablesStartNO", new EntitySpaces.Interfaces.esTypeMap("NVarChar", "System.String"));
				meta.AddTypeMap("CableTypeDefManu", new EntitySpaces.Interfaces.esTypeMap("NVarChar", "System.String"));
				meta.AddTypeMap("CableTypeDefPN", new EntitySpaces.Interfaces.esTypeMap("NVarChar", "System.String"));
				meta.AddTypeMap("CableSaveEveryTime", new EntitySpaces.Interfaces.esTypeMap("Bit", "System.Boolean"));
				meta.AddTypeMap("CableColorLine", new EntitySpaces.Interfaces.esTypeMap("Bit", "System.Boolean"));
				meta.AddTypeMap("CableColorText", new EntitySpaces.Interfaces.esTypeMap("Bit", "System.Boolean"));
				meta.AddTypeMap("CableSignalLayer", new EntitySpaces.Interfaces.esTypeMap("Bit", "System.Boolean"));
				meta.AddTypeMap("CableWarnSig", new EntitySpaces.Interfaces.esTypeMap("Bit", "System.Boolean"));
				meta.AddTypeMap("CableAllwaysDisplayOptionAssignment", new EntitySpaces.Interfaces.esTypeMap("Bit", "System.Boolean"));
				meta.AddTypeMap("CableWarnConnectorMismatch", new EntitySpaces.Interfaces.esTypeMap("Bit", "System.Boolean"));
				meta.AddTypeMap("PinoutMode", new EntitySpaces.Interfaces.esTypeMap("NVarChar", "System.String"));
				meta.AddTypeMap("ScEquipLib", new EntitySpaces.Interfaces.esTypeMap("NVarChar", "System.String"));
				meta.AddTypeMap("ScCables", new EntitySpaces.Interfaces.esTypeMap("NVarChar", "System.String"));
				meta.AddTypeMap("ScJFLib", new EntitySpaces.Interfaces.esTypeMap("NVarChar", "System.String"));
				meta.AddTypeMap("ScRTRLib", new EntitySpaces.Interfaces.esTypeMap("NVarChar", "System.String"));
				meta.AddTypeMap("ScAssSys", new EntitySpaces.Interfaces.esTypeMap("NVarChar", "System.String"));
				meta.AddTypeMap("ScEditSys", new EntitySpaces.Interfaces.esTypeMap("NVarChar", "System.String"));
				meta.AddTypeMap("ScAssCable", new EntitySpaces.Interfaces.esTypeMap("NVarChar", "System.String"));
				meta.AddTypeMap("ScDelCable", new EntitySpaces.Interfaces.esTypeMap("NVarChar", "System.String"));
				meta.AddTypeMap("ScEditCable", new EntitySpaces.Interfaces.esTypeMap("NVarChar", "System.String"));
				meta.AddTypeMap("ScAssJack", new EntitySpaces.Interfaces.esTypeMap("NVarChar", "System.String"));
				meta.AddTypeMap("ScDelJack", new EntitySpaces.Interfaces.esTypeMap("NVarChar", "System.String"));
				meta.AddTypeMap("ScLinkP", new EntitySpaces.Interfaces.esTypeMap("NVarChar", "System.String"));
				meta.AddTypeMap("ScAddJack", new EntitySpaces.Interfaces.esTypeMap("NVarChar", "System.String"));
				meta.AddTypeMap("ScAddJB", new EntitySpaces.Interfaces.esTypeMap("NVarChar", "System.String"));
				meta.AddTypeMap("ScAddRTR", new EntitySpaces.Interfaces.esTypeMap("NVarChar", "System.String"));
				meta.AddTypeMap("ScAddP", new EntitySpaces.Interfaces.esTypeMap("NVarChar", "System.String"));
				meta.AddTypeMap("ScLinkPCont", new EntitySpaces.Interfaces.esTypeMap("NVarChar", "System.String"));
				meta.AddTypeMap("SysNameFMT", new EntitySpaces.Interfaces.esTypeMap("NVarChar", "System.String"));
				meta.AddTypeMap("UseDefaultJack", new EntitySpaces.Interfaces.esTypeMap("Bit", "System.Boolean"));
				meta.AddTypeMap("UseDefaultJB", new EntitySpaces.Interfaces.esTypeMap("Bit", "System.Boolean"));
				meta.AddTypeMap("DefaultJack", new EntitySpaces.Interfaces.esTypeMap("NVarChar", "System.String"));
				meta.AddTypeMap("DefaultJB", new EntitySpaces.Interfaces.esTypeMap("NVarChar", "System.String"));
				meta.AddTypeMap("DisplayJackConn", new EntitySpaces.Interfaces.esTypeMap("Bit", "System.Boolean"));
				meta.AddTypeMap("JFSpacing", new EntitySpaces.Interfaces.esTypeMap("Int", "System.Int32"));
				meta.AddTypeMap("AutoAlias", new EntitySpaces.Interfaces.esTypeMap("Bit", "System.Boolean"));
				meta.AddTypeMap("GenPersistTBs", new EntitySpaces.Interfaces.esTypeMap("Bit", "System.Boolean"));
				meta.AddTypeMap("GenHideDeleteWarnings", new EntitySpaces.Interfaces.esTypeMap("Bit", "System.Boolean"));
				meta.AddTypeMap("PinoutAssignmentSettings", new EntitySpaces.Interfaces.esTypeMap("NVarChar", "System.String"));
				meta.AddTypeMap("AutoSaveDuration", new EntitySpaces.Interfaces.esTypeMap("NVarChar", "System.String"));
				meta.AddTypeMap("DisplayGettingStartedDialog", new EntitySpaces.Interfaces.esTypeMap("Bit", "System.Boolean"));
				meta.AddTypeMap("ModifiedBy", new EntitySpaces.Interfaces.esTypeMap("Int", "System.Int32"));
				meta.AddTypeMap("ModifiedOn", new EntitySpaces.Interfaces.esTypeMap("DateTime", "System.DateTime"));
				meta.AddTypeMap("CreatedOn", new EntitySpaces.Interfaces.esTypeMap("DateTime", "System.DateTime"));
				meta.Source = "Preferences";
				meta.Destination = "Preferences";
				
				meta.spInsert = "proc_PreferencesInsert";				
				meta.spUpdate = "proc_PreferencesUpdate";		
				meta.spDelete = "proc_PreferencesDelete";
				meta.spLoadAll = "proc_PreferencesLoadAll";
				meta.spLoadByPrimaryKey = "proc_PreferencesLoadByPrimaryKey";
				
				// Cached so later calls with "VISTADB" return this same object.
				this.m_providerMetadataMaps["VISTADB"] = meta;
			}

			return this.m_providerMetadataMaps["VISTADB"];
		}
		#endregion
		
		/// <summary>
		/// Static field initializers run in textual order, so registration goes esDefault, then
		/// SQLITE, then VISTADB, all during type initialization. meta and mapDelegates are declared
		/// above without initializers. Giving either a declaration initializer after these lines
		/// would replace what the registrations built.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
		static private int _SQLITE = RegisterDelegateSQLITE();
		static private int _VISTADB = RegisterDelegateVISTADB();

		#region ColumnNames
		/// <summary>
		/// Database column names, used when the constructor builds each esColumnMetadata.
		/// </summary>
		public class ColumnNames
		{
			public const string PrefsGUID = "PrefsGUID";
			public const string PrefsKey = "PrefsKey";
			public const string UserID = "UserID";
			public const string BlockDisplayPrefs = "BlockDisplayPrefs";
			public const string BlockWidth = "BlockWidth";
			public const string BlockPinSpacing = "BlockPinSpacing";
			public const string BlockColor = "BlockColor";
			public const string BlockBasePoint = "BlockBasePoint";
			public const string BlockUseDefaultNames = "BlockUseDefaultNames";
			public const string BlockTearSettings = "BlockTearSettings";
			public const string BlockHeight = "BlockHeight";
			public const string BlockColoredPins = "BlockColoredPins";
			public const string BlockPinWidth = "BlockPinWidth";
			public const string CablesAutoPoint = "CablesAutoPoint";
			public const string CablesRepeat = "CablesRepeat";
			public const string CablesAutoDraw = "CablesAutoDraw";
			public const string CablesVerifySettings = "CablesVerifySettings";
			public const string CablesAutoPlace = "CablesAutoPlace";
			public const string CablesAutoPlaceDist = "CablesAutoPlaceDist";
			public const string CablesAssignUseDestType = "CablesAssignUseDestType";
			public const string CablesStartNO = "CablesStartNO";
			public const string CableTypeDefManu = "CableTypeDefManu";
			public const string CableTypeDefPN = "CableTypeDefPN";
			public const string CableSaveEveryTime = "CableSaveEveryTime";
			public const string CableColorLine = "CableColorLine";
			public const string CableColorText = "CableColorText";
			public const string CableSignalLayer = "CableSignalLayer";
			public const string CableWarnSig = "CableWarnSig";
			public const string CableAllwaysDisplayOptionAssignment = "CableAllwaysDisplayOptionAssignment";
			public const string CableWarnConnectorMismatch = "CableWarnConnectorMismatch";
			public const string PinoutMode = "PinoutMode";
			/// <summary>
			/// The Sc* column names are the only ones that start lower-case. Their PropertyNames
			/// counterparts and the type-map keys start upper-case, so the two classes cannot be
			/// swapped for these columns.
			/// </summary>
			public const string ScEquipLib = "scEquipLib";
			public const string ScCables = "scCables";
			public const string ScJFLib = "scJFLib";
			public const string ScRTRLib = "scRTRLib";
			public const string ScAssSys = "scAssSys";
			public const string ScEditSys = "scEditSys";
			public const string ScAssCable = "scAssCable";
			public const string ScDelCable = "scDelCable";
			public const string ScEditCable = "scEditCable";
			public const string ScAssJack = "scAssJack";
			public const string ScDelJack = "scDelJack";
			public const string ScLinkP = "scLinkP";
			public const string ScAddJack = "scAddJack";
			public const string ScAddJB = "scAddJB";
			public const string ScAddRTR = "scAddRTR";
			public const string ScAddP = "scAddP";
			public const string ScLinkPCont = "scLinkPCont";
			public const string SysNameFMT = "SysNameFMT";
			public const string UseDefaultJack = "UseDefaultJack";
			public const string UseDefaultJB = "UseDefaultJB";
			public const string DefaultJack = "DefaultJack";
			public const string DefaultJB = "DefaultJB";
			public const string DisplayJackConn = "DisplayJackConn";
			public const string JFSpacing = "JFSpacing";
			public const string AutoAlias = "AutoAlias";
			public const string GenPersistTBs = "GenPersistTBs";
			public const string GenHideDeleteWarnings = "GenHideDeleteWarnings";
			public const string PinoutAssignmentSettings = "PinoutAssignmentSettings";
			public const string AutoSaveDuration = "AutoSaveDuration";
			public const string DisplayGettingStartedDialog = "DisplayGettingStartedDialog";
			public const string ModifiedBy = "ModifiedBy";
			public const string ModifiedOn = "ModifiedOn";
			public const string CreatedOn = "CreatedOn";
		}
		#endregion

		#region PropertyNames
		/// <summary>
		/// Property names paired with each column in the constructor. They equal the column names
		/// except for the upper-case first letter of the Sc* entries.
		/// </summary>
		public class PropertyNames
		{
			public const string PrefsGUID = "PrefsGUID";
			public const string PrefsKey = "PrefsKey";
			public const string UserID = "UserID";
			public const string BlockDisplayPrefs = "BlockDisplayPrefs";
			public const string BlockWidth = "BlockWidth";
			public const string BlockPinSpacing = "BlockPinSpacing";
			public const string BlockColor = "BlockColor";
			public const string BlockBasePoint = "BlockBasePoint";
			public const string BlockUseDefaultNames = "BlockUseDefaultNames";
			public const string BlockTearSettings = "BlockTearSettings";
			public const string BlockHeight = "BlockHeight";
			public const string BlockColoredPins = "BlockColoredPins";
			public const string BlockPinWidth = "BlockPinWidth";
			public const string CablesAutoPoint = "CablesAutoPoint";
			public const string CablesRepeat = "CablesRepeat";
			public const string CablesAutoDraw = "CablesAutoDraw";
			public const string CablesVerifySettings = "CablesVerifySettings";
			public const string CablesAutoPlace = "CablesAutoPlace";
			public const string CablesAutoPlaceDist = "CablesAutoPlaceDist";
			public const string CablesAssignUseDestType = "CablesAssignUseDestType";
			public const string CablesStartNO = "CablesStartNO";
			public const string CableTypeDefManu = "CableTypeDefManu";
			public const string CableTypeDefPN = "CableTypeDefPN";
			public const string CableSaveEveryTime = "CableSaveEveryTime";
			public const string CableColorLine = "CableColorLine";
			public const string CableColorText = "CableColorText";
			public const string CableSignalLayer = "CableSignalLayer";
			public const string CableWarnSig = "CableWarnSig";
			public const string CableAllwaysDisplayOptionAssignment = "CableAllwaysDisplayOptionAssignment";
			public const string CableWarnConnectorMismatch = "CableWarnConnectorMismatch";
			public const string PinoutMode = "PinoutMode";
			public const string ScEquipLib = "ScEquipLib";
			public const string ScCables = "ScCables";
			public const string ScJFLib = "ScJFLib";
			public const string ScRTRLib = "ScRTRLib";
			public const string ScAssSys = "ScAssSys";
			public const string ScEditSys = "ScEditSys";
			public const string ScAssCable = "ScAssCable";
			public const string ScDelCable = "ScDelCable";
			public const string ScEditCable = "ScEditCable";
			public const string ScAssJack = "ScAssJack";
			public const string ScDelJack = "ScDelJack";
			public const string ScLinkP = "ScLinkP";
			public const string ScAddJack = "ScAddJack";
			public const string ScAddJB = "ScAddJB";
			public const string ScAddRTR = "ScAddRTR";
			public const string ScAddP = "ScAddP";
			public const string ScLinkPCont = "ScLinkPCont";
			public const string SysNameFMT = "SysNameFMT";
			public const string UseDefaultJack = "UseDefaultJack";
			public const string UseDefaultJB = "UseDefaultJB";
			public const string DefaultJack = "DefaultJack";
			public const string DefaultJB = "DefaultJB";
			public const string DisplayJackConn = "DisplayJackConn";
			public const string JFSpacing = "JFSpacing";
			public const string AutoAlias = "AutoAlias";
			public const string GenPersistTBs = "GenPersistTBs";
			public const string GenHideDeleteWarnings = "GenHideDeleteWarnings";
			public const string PinoutAssignmentSettings = "PinoutAssignmentSettings";
			public const string AutoSaveDuration = "AutoSaveDuration";
			public const string DisplayGettingStartedDialog = "DisplayGettingStartedDialog";
			public const string ModifiedBy = "ModifiedBy";
			public const string ModifiedOn = "ModifiedOn";
			public const string CreatedOn = "CreatedOn";
		}
		#endregion
	}
}
