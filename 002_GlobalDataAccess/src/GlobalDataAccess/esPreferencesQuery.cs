using System;
using System.Data.SqlClient;
using System.Data.Common;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;

namespace AldaVio.GlobalDataAccess
{
	/// <summary>
	/// Column catalogue for Preferences queries. Each property pairs a column name with its
	/// declared esSystemType.
	/// </summary>
	[Serializable]
	abstract public class esPreferencesQuery : QueryBase
	{
		protected override IMetadata Meta { get { return AldaVio.GlobalDataAccess.PreferencesMetadata.Meta(); } }

		/// <summary>
		/// Resolves a column by name. Matching is exact and case-sensitive, and an unknown name
		/// returns null rather than throwing, so callers must check the result. The keys are the
		/// property names. For the Sc items these differ in case from the column names they wrap:
		/// "ScEquipLib" resolves, but "scEquipLib" returns null.
		/// </summary>
		protected override esQueryItem QueryItemFromName(string name)
		{
			switch (name)
			{
				case "PrefsGUID": return this.PrefsGUID;
				case "PrefsKey": return this.PrefsKey;
				case "UserID": return this.UserID;
				case "BlockDisplayPrefs": return this.BlockDisplayPrefs;
				case "BlockWidth": return this.BlockWidth;
				case "BlockPinSpacing": return this.BlockPinSpacing;
				case "BlockColor": return this.BlockColor;
				case "BlockBasePoint": return this.BlockBasePoint;
				case "BlockUseDefaultNames": return this.BlockUseDefaultNames;
				case "BlockTearSettings": return this.BlockTearSettings;
				case "BlockHeight": return this.BlockHeight;
				case "BlockColoredPins": return this.BlockColoredPins;
				case "BlockPinWidth": return this.BlockPinWidth;
				case "CablesAutoPoint": return this.CablesAutoPoint;
				case "CablesRepeat": return this.CablesRepeat;
				case "CablesAutoDraw": return this.CablesAutoDraw;
				case "CablesVerifySettings": return this.CablesVerifySettings;
				case "CablesAutoPlace": return this.CablesAutoPlace;
				case "CablesAutoPlaceDist": return this.CablesAutoPlaceDist;
				case "CablesAssignUseDestType": return this.CablesAssignUseDestType;
				case "CablesStartNO": return this.CablesStartNO;
				case "CableTypeDefManu": return this.CableTypeDefManu;
				case "CableTypeDefPN": return this.CableTypeDefPN;
				case "CableSaveEveryTime": return this.CableSaveEveryTime;
				case "CableColorLine": return this.CableColorLine;
				case "CableColorText": return this.CableColorText;
				case "CableSignalLayer": return this.CableSignalLayer;
				case "CableWarnSig": return this.CableWarnSig;
				case "CableAllwaysDisplayOptionAssignment": return this.CableAllwaysDisplayOptionAssignment;
				case "CableWarnConnectorMismatch": return this.CableWarnConnectorMismatch;
				case "PinoutMode": return this.PinoutMode;
				case "ScEquipLib": return this.ScEquipLib;
				case "ScCables": return this.ScCables;
				case "ScJFLib": return this.ScJFLib;
				case "ScRTRLib": return this.ScRTRLib;
				case "ScAssSys": return this.ScAssSys;
				case "ScEditSys": return this.ScEditSys;
				case "ScAssCable": return this.ScAssCable;
				case "ScDelCable": return this.ScDelCable;
				case "ScEditCable": return this.ScEditCable;
				case "ScAssJack": return this.ScAssJack;
				case "ScDelJack": return this.ScDelJack;
				case "ScLinkP": return this.ScLinkP;
				case "ScAddJack": return this.ScAddJack;
				case "ScAddJB": return this.ScAddJB;
				case "ScAddRTR": return this.ScAddRTR;
				case "ScAddP": return this.ScAddP;
				case "ScLinkPCont": return this.ScLinkPCont;
				case "SysNameFMT": return this.SysNameFMT;
				case "UseDefaultJack": return this.UseDefaultJack;
				case "UseDefaultJB": return this.UseDefaultJB;
				case "DefaultJack": return this.DefaultJack;
				case "DefaultJB": return this.DefaultJB;
				case "DisplayJackConn": return this.DisplayJackConn;
				case "JFSpacing": return this.JFSpacing;
				case "AutoAlias": return this.AutoAlias;
				case "GenPersistTBs": return this.GenPersistTBs;
				case "GenHideDeleteWarnings": return this.GenHideDeleteWarnings;
				case "PinoutAssignmentSettings": return this.PinoutAssignmentSettings;
				case "AutoSaveDuration": return this.AutoSaveDuration;
				case "DisplayGettingStartedDialog": return this.DisplayGettingStartedDialog;
				case "ModifiedBy": return this.ModifiedBy;
				case "ModifiedOn": return this.ModifiedOn;
				case "CreatedOn": return this.CreatedOn;
				// A property added without a matching case here cannot be found by name.
				default: return null;
			}
		}
		
		/// <summary>
		/// Every read builds a new esQueryItem bound to this query; nothing is cached, so two reads
		/// give two distinct objects for the same column.
		/// </summary>
		public esQueryItem PrefsGUID
		{
			// Guid column, while PrefsKey and UserID below are Int32; keep filter values to the
			// matching type.
			get { return new esQueryItem(this, "PrefsGUID", esSystemType.Guid); }
		}
		
		public esQueryItem PrefsKey
		{
			get { return new esQueryItem(this, "PrefsKey", esSystemType.Int32); }
		}
		
		public esQueryItem UserID
		{
			get { return new esQueryItem(this, "UserID", esSystemType.Int32); }
		}
		
		public esQueryItem BlockDisplayPrefs
		{
			get { return new esQueryItem(this, "BlockDisplayPrefs", esSystemType.Boolean); }
		}
		
		public esQueryItem BlockWidth
		{
			// Declared String, while BlockHeight is Int32, so width and height take different
			// value types in filters.
			get { return new esQueryItem(this, "BlockWidth", esSystemType.String); }
		}
		
		public esQueryItem BlockPinSpacing
		{
			get { return new esQueryItem(this, "BlockPinSpacing", esSystemType.Int16); }
		}
		
		public esQueryItem BlockColor
		{
			get { return new esQueryItem(this, "BlockColor", esSystemType.Int16); }
		}
		
		public esQueryItem BlockBasePoint
		{
			get { return new esQueryItem(this, "BlockBasePoint", esSystemType.String); }
		}
		
		public esQueryItem BlockUseDefaultNames
		{
			get { return new esQueryItem(this, "BlockUseDefaultNames", esSystemType.Boolean); }
		}
		
		public esQueryItem BlockTearSettings
		{
			get { return new esQueryItem(this, "BlockTearSettings", esSystemType.Boolean); }
		}
		
		public esQueryItem BlockHeight
		{
			get { return new esQueryItem(this, "BlockHeight", esSystemType.Int32); }
		}
		
		public esQueryItem BlockColoredPins
		{
			get { return new esQueryItem(this, "BlockColoredPins", esSystemType.Boolean); }
		}
		
		public esQueryItem BlockPinWidth
		{
			// Single, the only floating-point column in this set.
			get { return new esQueryItem(this, "BlockPinWidth", esSystemType.Single); }
		}
		
		public esQueryItem CablesAutoPoint
		{
			get { return new esQueryItem(this, "CablesAutoPoint", esSystemType.Boolean); }
		}
		
		public esQueryItem CablesRepeat
		{
			get { return new esQueryItem(this, "CablesRepeat", esSystemType.Boolean); }
		}
		
		public esQueryItem CablesAutoDraw
		{
			get { return new esQueryItem(this, "CablesAutoDraw", esSystemType.Boolean); }
		}
		
		public esQueryItem CablesVerifySettings
		{
			get { return new esQueryItem(this, "CablesVerifySettings", esSystemType.Boolean); }
		}
		
		public esQueryItem CablesAutoPlace
		{
			get { return new esQueryItem(this, "CablesAutoPlace", esSystemType.Boolean); }
		}
		
		public esQueryItem CablesAutoPlaceDist
		{
			// Int16, like BlockPinSpacing and BlockColor; values must fit in -32768..32767.
			get { return new esQueryItem(this, "CablesAutoPlaceDist", esSystemType.Int16); }
		}
		
		public esQueryItem CablesAssignUseDestType
		{
			get { return new esQueryItem(this, "CablesAssignUseDestType", esSystemType.Boolean); }
		}
		
		public esQueryItem CablesStartNO
		{
			get { return new esQueryItem(this, "CablesStartNO", esSystemType.String); }
		}
		
		public esQueryItem CableTypeDefManu
		{
			get { return new esQueryItem(this, "CableTypeDefManu", esSystemType.String); }
		}
		
		public esQueryItem CableTypeDefPN
		{
			get { return new esQueryItem(this, "CableTypeDefPN", esSystemType.String); }
		}
		
		public esQueryItem CableSaveEveryTime
		{
			get { return new esQueryItem(this, "CableSaveEveryTime", esSystemType.Boolean); }
		}
		
		public esQueryItem CableColorLine
		{
			get { return new esQueryItem(this, "CableColorLine", esSystemType.Boolean); }
		}
		
		public esQueryItem CableColorText
		{
			get { return new esQueryItem(this, "CableColorText", esSystemType.Boolean); }
		}
		
		public esQueryItem CableSignalLayer
		{
			get { return new esQueryItem(this, "CableSignalLayer", esSystemType.Boolean); }
		}
		
		public esQueryItem CableWarnSig
		{
			get { return new esQueryItem(this, "CableWarnSig", esSystemType.Boolean); }
		}
		
		public esQueryItem CableAllwaysDisplayOptionAssignment
		{
			get { return new esQueryItem(this, "CableAllwaysDisplayOptionAssignment", esSystemType.Boolean); }
		}
		
		public esQueryItem CableWarnConnectorMismatch
		{
			get { return new esQueryItem(this, "CableWarnConnectorMismatch", esSystemType.Boolean); }
		}
		
		public esQueryItem PinoutMode
		{
			get { return new esQueryItem(this, "PinoutMode", esSystemType.String); }
		}
		
		public esQueryItem ScEquipLib
		{
			// The column name here starts with lowercase "sc" while the property starts with "Sc";
			// the same holds for every Sc item below. Keep the string as it is, since it is the
			// column name passed to the item.
			get { return new esQueryItem(this, "scEquipLib", esSystemType.String); }
		}
		
		public esQueryItem ScCables
		{
			get { return new esQueryItem(this, "scCables", esSystemType.String); }
		}
		
		public esQueryItem ScJFLib
		{
			get { return new esQueryItem(this, "scJFLib", esSystemType.String); }
		}
		
		public esQueryItem ScRTRLib
		{
			get { return new esQueryItem(this, "scRTRLib", esSystemType.String); }
		}
		
		public esQueryItem ScAssSys
		{
			get { return new esQueryItem(this, "scAssSys", esSystemType.String); }
		}
		
		public esQueryItem ScEditSys
		{
			get { return new esQueryItem(this, "scEditSys", esSystemType.String); }
		}
		
		public esQueryItem ScAssCable
		{
			get { return new esQueryItem(this, "scAssCable", esSystemType.String); }
		}
		
		public esQueryItem ScDelCable
		{
			get { return new esQueryItem(this, "scDelCable", esSystemType.String); }
		}
		
		public esQueryItem ScEditCable
		{
			get { return new esQueryItem(this, "scEditCable", esSystemType.String); }
		}
		
		public esQueryItem ScAssJack
		{
			get { return new esQueryItem(this, "scAssJack", esSystemType.String); }
		}
		
		public esQueryItem ScDelJack
		{
			get { return new esQueryItem(this, "scDelJack", esSystemType.String); }
		}
		
		public esQueryItem ScLinkP
		{
			get { return new esQueryItem(this, "scLinkP", esSystemType.String); }
		}
		
		public esQueryItem ScAddJack
		{
			get { return new esQueryItem(this, "scAddJack", esSystemType.String); }
		}
		
		public esQueryItem ScAddJB
		{
			get { return new esQueryItem(this, "scAddJB", esSystemType.String); }
		}
		
		public esQueryItem ScAddRTR
		{
			get { return new esQueryItem(this, "scAddRTR", esSystemType.String); }
		}
		
		public esQueryItem ScAddP
		{
			get { return new esQueryItem(this, "scAddP", esSystemType.String); }
		}
		
		public esQueryItem ScLinkPCont
		{
			get { return new esQueryItem(this, "scLinkPCont", esSystemType.String); }
		}
		
		public esQueryItem SysNameFMT
		{
			get { return new esQueryItem(this, "SysNameFMT", esSystemType.String); }
		}
		
		public esQueryItem UseDefaultJack
		{
			get { return new esQueryItem(this, "UseDefaultJack", esSystemType.Boolean); }
		}
		
		public esQueryItem UseDefaultJB
		{
			get { return new esQueryItem(this, "UseDefaultJB", esSystemType.Boolean); }
		}
		
		public esQueryItem DefaultJack
		{
			get { return new esQueryItem(this, "DefaultJack", esSystemType.String); }
		}
		
		public esQueryItem DefaultJB
		{
			get { return new esQueryItem(this, "DefaultJB", esSystemType.String); }
		}
		
		public esQueryItem DisplayJackConn
		{
			get { return new esQueryItem(this, "DisplayJackConn", esSystemType.Boolean); }
		}
		
		public esQueryItem JFSpacing
		{
			get { return new esQueryItem(this, "JFSpacing", esSystemType.Int32); }
		}
		
		public esQueryItem AutoAlias
		{
			get { return new esQueryItem(this, "AutoAlias", esSystemType.Boolean); }
		}
		
		public esQueryItem GenPersistTBs
		{
			get { return new esQueryItem(this, "GenPersistTBs", esSystemType.Boolean); }
		}
		
		public esQueryItem GenHideDeleteWarnings
		{
			get { return new esQueryItem(this, "GenHideDeleteWarnings", esSystemType.Boolean); }
		}
		
		public esQueryItem PinoutAssignmentSettings
		{
			get { return new esQueryItem(this, "PinoutAssignmentSettings", esSystemType.String); }
		}
		
		public esQueryItem AutoSaveDuration
		{
			// Declared String, so the duration is carried as text, not as a number.
			get { return new esQueryItem(this, "AutoSaveDuration", esSystemType.String); }
		}
		
		public esQueryItem DisplayGettingStartedDialog
		{
			get { return new esQueryItem(this, "DisplayGettingStartedDialog", esSystemType.Boolean); }
		}
		
		public esQueryItem ModifiedBy
		{
			get { return new esQueryItem(this, "ModifiedBy", esSystemType.Int32); }
		}
		
		public esQueryItem ModifiedOn
		{
			get { return new esQueryItem(this, "ModifiedOn", esSystemType.DateTime); }
		}
		
		public esQueryItem CreatedOn
		{
			get { return new esQueryItem(this, "CreatedOn", esSystemType.DateTime); }
		}
		
	}
}
