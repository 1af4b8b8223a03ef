using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;

/// <summary>
/// Encapsulates the 'Preferences' table
/// </summary>

namespace AldaVio.GlobalDataAccess
{
	/// <summary>
	/// Base entity for one row of the Preferences table. Each column is exposed as a nullable typed
	/// property, with a parallel string view through str(). The class is abstract, so instances
	/// come from a derived type.
	/// </summary>
	[Serializable]
	[global::System.Runtime.Serialization.DataContract]
	public abstract class esPreferences : EntityBase
	{
		public esPreferences()
		{
		}

		/// <summary>
		/// Loads an entity by primary key
		/// </summary>
		/// <remarks>For optimization you can use sqlAccessType, if you know your query will be dynamic or use a stored procedure</remarks>
		/// <returns>True if the entity is found. False.otherwise</returns>
		public virtual bool LoadByPrimaryKey(System.Guid prefsGUID)
		{
			// Uses the access type configured on the entity's connection. Call the two-argument
			// overload to choose the access type per call.
			return LoadByPrimaryKey(es.Connection.SqlAccessType, prefsGUID);
		}

		/// <summary>
		/// Loads an entity by primary key
		/// </summary>
		/// <remarks>For optimization you can use sqlAccessType, if you know your query will be dynamic or use a stored procedure</remarks>
		/// <param name="sqlAccessType">sqlAccessType</param>
		/// <param name="prefsGUID">column: [PrefsGUID]</param>
		/// <returns>True if the entity is found. False.otherwise</returns>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Guid prefsGUID)
		{
			// Only DynamicSQL builds a query. Every other esSqlAccessType value goes to the stored
			// procedure.
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
			{
				return LoadByPrimaryKeyDynamic(prefsGUID);
			}
			else
			{
				return LoadByPrimaryKeyStoredProcedure(prefsGUID);
			}
		}

		/// <summary>
		/// Loads an entity by primary key using dynamic SQL
		/// </summary>
		/// <param name="prefsGUID">column: [PrefsGUID]</param>
		/// <returns>True if the entity is found. False.otherwise</returns>
		private bool LoadByPrimaryKeyDynamic(System.Guid prefsGUID)
		{
		        // A fresh query is built on each call, so filters from an earlier load are not
		        // carried over.
		        PreferencesQuery query = new PreferencesQuery();
		        query.Where(query.PrefsGUID == prefsGUID);
		        // Load(query) replaces the cached Query with this one, so later reads of Query see
		        // the PrefsGUID filter.
		        return Load(query);
		}

		/// <summary>
		/// Loads an entity by primary key using a stored procedure
		/// </summary>
		/// <param name="prefsGUID">column: [PrefsGUID]</param>
		/// <returns>True if the entity is found. False.otherwise</returns>
		private bool LoadByPrimaryKeyStoredProcedure(System.Guid prefsGUID)
		{
			esParameters parms = new esParameters();
			// The name must match the stored procedure's parameter name. A mismatch shows up only
			// when the procedure runs, not at compile time.
			parms.Add("PrefsGUID", prefsGUID);
			// The procedure name comes from es.spLoadByPrimaryKey; the return value is Load's
			// result unchanged.
			return Load(esQueryType.StoredProcedure, es.spLoadByPrimaryKey, parms);
		}

		#region Columns Properties
		
		/// <summary>
		/// Maps to Preferences.PrefsGUID
		/// </summary> 
		[global::System.Runtime.Serialization.DataMember(EmitDefaultValue=false)]
		virtual public System.Guid? PrefsGUID
		{
			// EmitDefaultValue=false on each column property leaves null values out of
			// DataContract output instead of writing them as null.
			get
			{
				// Returns null when the column holds no value. This is the key column that
				// LoadByPrimaryKey matches on.
				return base.GetSystemGuid(PreferencesMetadata.ColumnNames.PrefsGUID);
			}
			
			set
			{
				// OnPropertyChanged is raised only when the base setter returns true. Every column
				// property below follows the same pattern.
				if(base.SetSystemGuid(PreferencesMetadata.ColumnNames.PrefsGUID, value))
				{
					OnPropertyChanged("PrefsGUID");
				}
			}
		}		
		
		/// <summary>
		/// Maps to Preferences.PrefsKey
		/// </summary> 
		[global::System.Runtime.Serialization.DataMember(EmitDefaultValue=false)]
		virtual public System.Int32? PrefsKey
		{
			get
			{
				return base.GetSystemInt32(PreferencesMetadata.ColumnNames.PrefsKey);
			}
			
			set
			{
				if(base.SetSystemInt32(PreferencesMetadata.ColumnNames.PrefsKey, value))
				{
					OnPropertyChanged("PrefsKey");
				}
			}
		}		
		
		/// <summary>
		/// Maps to Preferences.UserID
		/// </summary> 
		[global::System.Runtime.Serialization.DataMember(EmitDefaultValue=false)]
		virtual public System.Int32? UserID
		{
			get
			{
				return base.GetSystemInt32(PreferencesMetadata.ColumnNames.UserID);
			}
			
			set
			{
				if(base.SetSystemInt32(PreferencesMetadata.ColumnNames.UserID, value))
				{
					OnPropertyChanged("UserID");
				}
			}
		}		
		
		/// <summary>
		/// Maps to Preferences.BlockDisplayPrefs
		/// </summary> 
		[global::System.Runtime.Serialization.DataMember(EmitDefaultValue=false)]
		virtual public System.Boolean? BlockDisplayPrefs
		{
			get
			{
				return base.GetSystemBoolean(PreferencesMetadata.ColumnNames.BlockDisplayPrefs);
			}
			
			set
			{
				if(base.SetSystemBoolean(PreferencesMetadata.ColumnNames.BlockDisplayPrefs, value))
				{
					OnPropertyChanged("BlockDisplayPrefs");
				}
			}
		}		
		
		/// <summary>
		/// Maps to Preferences.BlockWidth
		/// </summary> 
		[global::System.Runtime.Serialization.DataMember(EmitDefaultValue=false)]
		virtual public System.String BlockWidth
		{
			get
			{
				return base.GetSystemString(PreferencesMetadata.ColumnNames.BlockWidth);
			}
			
			set
			{
				if(base.SetSystemString(PreferencesMetadata.ColumnNames.BlockWidth, value))
				{
					OnPropertyChanged("BlockWidth");
				}
			}
		}		
		
		/// <summary>
		/// Maps to Preferences.BlockPinSpacing
		/// </summary> 
		[global::System.Runtime.Serialization.DataMember(EmitDefaultValue=false)]
		virtual public System.Int16? BlockPinSpacing
		{
			get
			{
				return base.GetSystemInt16(PreferencesMetadata.ColumnNames.BlockPinSpacing);
			}
			
			set
			{
				if(base.SetSystemInt16(PreferencesMetadata.ColumnNames.BlockPinSpacing, value))
				{
					OnPropertyChanged("BlockPinSpacing");
				}
			}
		}		
		
		/// <summary>
		/// Maps to Preferences.BlockColor
		/// </summary> 
		[global::System.Runtime.Serialization.DataMember(EmitDefaultValue=false)]
		virtual public System.Int16? BlockColor
		{
			get
			{
				return base.GetSystemInt16(PreferencesMetadata.ColumnNames.BlockColor);
			}
			
			set
			{
				if(base.SetSystemInt16(PreferencesMetadata.ColumnNames.BlockColor, value))
				{
					OnPropertyChanged("BlockColor");
				}
			}
		}		
		
		/// <summary>
		/// Maps to Preferences.BlockBasePoint
		/// </summary> 
		[global::System.Runtime.Serialization.DataMember(EmitDefaultValue=false)]
		virtual public System.String BlockBasePoint
		{
			get
			{
				return base.GetSystemString(PreferencesMetadata.ColumnNames.BlockBasePoint);
			}
			
			set
			{
				if(base.SetSystemString(PreferencesMetadata.ColumnNames.BlockBasePoint, value))
				{
					OnPropertyChanged("BlockBasePoint");
				}
			}
		}		
		
		/// <summary>
		/// Maps to Preferences.BlockUseDefaultNames
		/// </summary> 
		[global::System.Runtime.Serialization.DataMember(EmitDefaultValue=false)]
		virtual public System.Boolean? BlockUseDefaultNames
		{
			get
			{
				return base.GetSystemBoolean(PreferencesMetadata.ColumnNames.BlockUseDefaultNames);
			}
			
			set
			{
				if(base.SetSystemBoolean(PreferencesMetadata.ColumnNames.BlockUseDefaultNames, value))
				{
					OnPropertyChanged("BlockUseDefaultNames");
				}
			}
		}		
		
		/// <summary>
		/// Maps to Preferences.BlockTearSettings
		/// </summary> 
		[global::System.Runtime.Serialization.DataMember(EmitDefaultValue=false)]
		virtual public System.Boolean? BlockTearSettings
		{
			get
			{
				return base.GetSystemBoolean(PreferencesMetadata.ColumnNames.BlockTearSettings);
			}
			
			set
			{
				if(base.SetSystemBoolean(PreferencesMetadata.ColumnNames.BlockTearSettings, value))
				{
					OnPropertyChanged("BlockTearSettings");
				}
			}
		}		
		
		/// <summary>
		/// Maps to Preferences.BlockHeight
		/// </summary> 
		[global::System.Runtime.Serialization.DataMember(EmitDefaultValue=false)]
		virtual public System.Int32? BlockHeight
		{
			get
			{
				return base.GetSystemInt32(PreferencesMetadata.ColumnNames.BlockHeight);
			}
			
			set
			{
				if(base.SetSystemInt32(PreferencesMetadata.ColumnNames.BlockHeight, value))
				{
					OnPropertyChanged("BlockHeight");
				}
			}
		}		
		
		/// <summary>
		/// Maps to Preferences.BlockColoredPins
		/// </summary> 
		[global::System.Runtime.Serialization.DataMember(EmitDefaultValue=false)]
		virtual public System.Boolean? BlockColoredPins
		{
			get
			{
				return base.GetSystemBoolean(PreferencesMetadata.ColumnNames.BlockColoredPins);
			}
			
			set
			{
				if(base.SetSystemBoolean(PreferencesMetadata.ColumnNames.BlockColoredPins, value))
				{
					OnPropertyChanged("BlockColoredPins");
				}
			}
		}		
		
		/// <summary>
		/// Maps to Preferences.BlockPinWidth
		/// </summary> 
		[global::System.Runtime.Serialization.DataMember(EmitDefaultValue=false)]
		virtual public System.Single? BlockPinWidth
		{
			get
			{
				return base.GetSystemSingle(PreferencesMetadata.ColumnNames.BlockPinWidth);
			}
			
			set
			{
				if(base.SetSystemSingle(PreferencesMetadata.ColumnNames.BlockPinWidth, value))
				{
					OnPropertyChanged("BlockPinWidth");
				}
			}
		}		
		
		/// <summary>
		/// Maps to Preferences.CablesAutoPoint
		/// </summary> 
		[global::System.Runtime.Serialization.DataMember(EmitDefaultValue=false)]
		virtual public System.Boolean? CablesAutoPoint
		{
			get
			{
				return base.GetSystemBoolean(PreferencesMetadata.ColumnNames.CablesAutoPoint);
			}
			
			set
			{
				if(base.SetSystemBoolean(PreferencesMetadata.ColumnNames.CablesAutoPoint, value))
				{
					OnPropertyChanged("CablesAutoPoint");
				}
			}
		}		
		
		/// <summary>
		/// Maps to Preferences.CablesRepeat
		/// </summary> 
		[global::System.Runtime.Serialization.DataMember(EmitDefaultValue=false)]
		virtual public System.Boolean? CablesRepeat
		{
			get
			{
				return base.GetSystemBoolean(PreferencesMetadata.ColumnNames.CablesRepeat);
			}
			
			set
			{
				if(base.SetSystemBoolean(PreferencesMetadata.ColumnNames.CablesRepeat, value))
				{
					OnPropertyChanged("CablesRepeat");
				}
			}
		}		
		
		/// <summary>
		/// Maps to Preferences.CablesAutoDraw
		/// </summary> 
		[global::System.Runtime.Serialization.DataMember(EmitDefaultValue=false)]
		virtual public System.Boolean? CablesAutoDraw
		{
			get
			{
				return base.GetSystemBoolean(PreferencesMetadata.ColumnNames.CablesAutoDraw);
			}
			
			set
			{
				if(base.SetSystemBoolean(PreferencesMetadata.ColumnNames.CablesAutoDraw, value))
				{
					OnPropertyChanged("CablesAutoDraw");
				}
			}
		}		
		
		/// <summary>
		/// Maps to Preferences.CablesVerifySettings
		/// </summary> 
		[global::System.Runtime.Serialization.DataMember(EmitDefaultValue=false)]
		virtual public System.Boolean? CablesVerifySettings
		{
			get
			{
				return base.GetSystemBoolean(PreferencesMetadata.ColumnNames.CablesVerifySettings);
			}
			
			set
			{
				if(base.SetSystemBoolean(PreferencesMetadata.ColumnNames.CablesVerifySettings, value))
				{
					OnPropertyChanged("CablesVerifySettings");
				}
			}
		}		
		
		/// <summary>
		/// Maps to Preferences.CablesAutoPlace
		/// </summary> 
		[global::System.Runtime.Serialization.DataMember(EmitDefaultValue=false)]
		virtual public System.Boolean? CablesAutoPlace
		{
			get
			{
				return base.GetSystemBoolean(PreferencesMetadata.ColumnNames.CablesAutoPlace);
			}
			
			set
			{
				if(base.SetSystemBoolean(PreferencesMetadata.ColumnNames.CablesAutoPlace, value))
				{
					OnPropertyChanged("CablesAutoPlace");
				}
			}
		}		
		
		/// <summary>
		/// Maps to Preferences.CablesAutoPlaceDist
		/// </summary> 
		[global::System.Runtime.Serialization.DataMember(EmitDefaultValue=false)]
		virtual public System.Int16? CablesAutoPlaceDist
		{
			get
			{
				return base.GetSystemInt16(PreferencesMetadata.ColumnNames.CablesAutoPlaceDist);
			}
			
			set
			{
				if(base.SetSystemInt16(PreferencesMetadata.ColumnNames.CablesAutoPlaceDist, value))
				{
					OnPropertyChanged("CablesAutoPlaceDist");
				}
			}
		}		
		
		/// <summary>
		/// Maps to Preferences.CablesAssignUseDestType
		/// </summary> 
		[global::System.Runtime.Serialization.DataMember(EmitDefaultValue=false)]
		virtual public System.Boolean? CablesAssignUseDestType
		{
			get
			{
				return base.GetSystemBoolean(PreferencesMetadata.ColumnNames.CablesAssignUseDestType);
			}
			
			set
			{
				if(base.SetSystemBoolean(PreferencesMetadata.ColumnNames.CablesAssignUseDestType, value))
				{
					OnPropertyChanged("CablesAssignUseDestType");
				}
			}
		}		
		
		/// <summary>
		/// Maps to Preferences.CablesStartNO
		/// </summary> 
		[global::System.Runtime.Serialization.DataMember(EmitDefaultValue=false)]
		virtual public System.String CablesStartNO
		{
			get
			{
				return base.GetSystemString(PreferencesMetadata.ColumnNames.CablesStartNO);
			}
			
			set
			{
				if(base.SetSystemString(PreferencesMetadata.ColumnNames.CablesStartNO, value))
				{
					OnPropertyChanged("CablesStartNO");
				}
			}
		}		
		
		/// <summary>
		/// Maps to Preferences.CableTypeDefManu
		/// </summary> 
		[global::System.Runtime.Serialization.DataMember(EmitDefaultValue=false)]
		virtual public System.String CableTypeDefManu
		{
			get
			{
				return base.GetSystemString(PreferencesMetadata.ColumnNames.CableTypeDefManu);
			}
			
			set
			{
				if(base.SetSystemString(PreferencesMetadata.ColumnNames.CableTypeDefManu, value))
				{
					OnPropertyChanged("CableTypeDefManu");
				}
			}
		}		
		
		/// <summary>
		/// Maps to Preferences.CableTypeDefPN
		/// </summary> 
		[global::System.Runtime.Serialization.DataMember(EmitDefaultValue=false)]
		virtual public System.String CableTypeDefPN
		{
			get
			{
				return base.GetSystemString(PreferencesMetadata.ColumnNames.CableTypeDefPN);
			}
			
			set
			{
				if(base.SetSystemString(PreferencesMetadata.ColumnNames.CableTypeDefPN, value))
				{
					OnPropertyChanged("CableTypeDefPN");
				}
			}
		}		
		
		/// <summary>
		/// Maps to Preferences.CableSaveEveryTime
		/// </summary> 
		[global::System.Runtime.Serialization.DataMember(EmitDefaultValue=false)]
		virtual public System.Boolean? CableSaveEveryTime
		{
			get
			{
				return base.GetSystemBoolean(PreferencesMetadata.ColumnNames.CableSaveEveryTime);
			}
			
			set
			{
				if(base.SetSystemBoolean(PreferencesMetadata.ColumnNames.CableSaveEveryTime, value))
				{
					OnPropertyChanged("CableSaveEveryTime");
				}
			}
		}		
		
		/// <summary>
		/// Maps to Preferences.CableColorLine
		/// </summary> 
		[global::System.Runtime.Serialization.DataMember(EmitDefaultValue=false)]
		virtual public System.Boolean? CableColorLine
		{
			get
			{
				return base.GetSystemBoolean(PreferencesMetadata.ColumnNames.CableColorLine);
			}
			
			set
			{
				if(base.SetSystemBoolean(PreferencesMetadata.ColumnNames.CableColorLine, value))
				{
					OnPropertyChanged("CableColorLine");
				}
			}
		}		
		
		/// <summary>
		/// Maps to Preferences.CableColorText
		/// </summary> 
		[global::System.Runtime.Serialization.DataMember(EmitDefaultValue=false)]
		virtual public System.Boolean? CableColorText
		{
			get
			{
				return base.GetSystemBoolean(PreferencesMetadata.ColumnNames.CableColorText);
			}
			
			set
			{
				if(base.SetSystemBoolean(PreferencesMetadata.ColumnNames.CableColorText, value))
				{
					OnPropertyChanged("CableColorText");
				}
			}
		}		
		
		/// <summary>
		/// Maps to Preferences.CableSignalLayer
		/// </summary> 
		[global::System.Runtime.Serialization.DataMember(EmitDefaultValue=false)]
		virtual public System.Boolean? CableSignalLayer
		{
			get
			{
				return base.GetSystemBoolean(PreferencesMetadata.ColumnNames.CableSignalLayer);
			}
			
			set
			{
				if(base.SetSystemBoolean(PreferencesMetadata.ColumnNames.CableSignalLayer, value))
				{
					OnPropertyChanged("CableSignalLayer");
				}
			}
		}		
		
		/// <summary>
		/// Maps to Preferences.CableWarnSig
		/// </summary> 
		[global::System.Runtime.Serialization.DataMember(EmitDefaultValue=false)]
		virtual public System.Boolean? CableWarnSig
		{
			get
			{
				return base.GetSystemBoolean(PreferencesMetadata.ColumnNames.CableWarnSig);
			}
			
			set
			{
				if(base.SetSystemBoolean(PreferencesMetadata.ColumnNames.CableWarnSig, value))
				{
					OnPropertyChanged("CableWarnSig");
				}
			}
		}		
		
		/// <summary>
		/// Maps to Preferences.CableAllwaysDisplayOptionAssignment
		/// </summary> 
		[global::System.Runtime.Serialization.DataMember(EmitDefaultValue=false)]
		virtual public System.Boolean? CableAllwaysDisplayOptionAssignment
		{
			get
			{
				return base.GetSystemBoolean(PreferencesMetadata.ColumnNames.CableAllwaysDisplayOptionAssignment);
			}
			
			set
			{
				if(base.SetSystemBoolean(PreferencesMetadata.ColumnNames.CableAllwaysDisplayOptionAssignment, value))
				{
					OnPropertyChanged("CableAllwaysDisplayOptionAssignment");
				}
			}
		}		
		
		/// <summary>
		/// Maps to Preferences.CableWarnConnectorMismatch
		/// </summary> 
		[global::System.Runtime.Serialization.DataMember(EmitDefaultValue=false)]
		virtual public System.Boolean? CableWarnConnectorMismatch
		{
			get
			{
				return base.GetSystemBoolean(PreferencesMetadata.ColumnNames.CableWarnConnectorMismatch);
			}
			
			set
			{
				if(base.SetSystemBoolean(PreferencesMetadata.ColumnNames.CableWarnConnectorMismatch, value))
				{
					OnPropertyChanged("CableWarnConnectorMismatch");
				}
			}
		}		
		
		/// <summary>
		/// Maps to Preferences.PinoutMode
		/// </summary> 
		[global::System.Runtime.Serialization.DataMember(EmitDefaultValue=false)]
		virtual public System.String PinoutMode
		{
			get
			{
				return base.GetSystemString(PreferencesMetadata.ColumnNames.PinoutMode);
			}
			
			set
			{
				if(base.SetSystemString(PreferencesMetadata.ColumnNames.PinoutMode, value))
				{
					OnPropertyChanged("PinoutMode");
				}
			}
		}		
		
		/// <summary>
		/// Maps to Preferences.scEquipLib
		/// </summary> 
		[global::System.Runtime.Serialization.DataMember(EmitDefaultValue=false)]
		virtual public System.String ScEquipLib
		{
			get
			{
				return base.GetSystemString(PreferencesMetadata.ColumnNames.ScEquipLib);
			}
			
			set
			{
				if(base.SetSystemString(PreferencesMetadata.ColumnNames.ScEquipLib, value))
				{
					OnPropertyChanged("ScEquipLib");
				}
			}
		}		
		
		/// <summary>
		/// Maps to Preferences.scCables
		/// </summary> 
		[global::System.Runtime.Serialization.DataMember(EmitDefaultValue=false)]
		virtual public System.String ScCables
		{
			get
			{
				return base.GetSystemString(PreferencesMetadata.ColumnNames.ScCables);
			}
			
			set
			{
				if(base.SetSystemString(PreferencesMetadata.ColumnNames.ScCables, value))
				{
					OnPropertyChanged("ScCables");
				}
			}
		}		
		
		/// <summary>
		/// Maps to Preferences.scJFLib
		/// </summary> 
		[global::System.Runtime.Serialization.DataMember(EmitDefaultValue=false)]
		virtual public System.String ScJFLib
		{
			get
			{
				return base.GetSystemString(PreferencesMetadata.ColumnNames.ScJFLib);
			}
			
			set
			{
				if(base.SetSystemString(PreferencesMetadata.ColumnNames.ScJFLib, value))
				{
					OnPropertyChanged("ScJFLib");
				}
			}
		}		
		
		/// <summary>
		/// Maps to Preferences.scRTRLib
		/// </summary> 
		[global::System.Runtime.Serialization.DataMember(EmitDefaultValue=false)]
		virtual public System.String ScRTRLib
		{
			get
			{
				return base.GetSystemString(PreferencesMetadata.ColumnNames.ScRTRLib);
			}
			
			set
			{
				if(base.SetSystemString(PreferencesMetadata.ColumnNames.ScRTRLib, value))
				{
					OnPropertyChanged("ScRTRLib");
				}
			}
		}		
		
		/// <summary>
		/// Maps to Preferences.scAssSys
		/// </summary> 
		[global::System.Runtime.Serialization.DataMember(EmitDefaultValue=false)]
		virtual public System.String ScAssSys
		{
			get
			{
				return base.GetSystemString(PreferencesMetadata.ColumnNames.ScAssSys);
			}
			
			set
			{
				if(base.SetSystemString(PreferencesMetadata.ColumnNames.ScAssSys, value))
				{
					OnPropertyChanged("ScAssSys");
				}
			}
		}		
		
		/// <summary>
		/// Maps to Preferences.scEditSys
		/// </summary> 
		[global::System.Runtime.Serialization.DataMember(EmitDefaultValue=false)]
		virtual public System.String ScEditSys
		{
			get
			{
				return base.GetSystemString(PreferencesMetadata.ColumnNames.ScEditSys);
			}
			
			set
			{
				if(base.SetSystemString(PreferencesMetadata.ColumnNames.ScEditSys, value))
				{
					OnPropertyChanged("ScEditSys");
				}
			}
		}		
		
		/// <summary>
		/// Maps to Preferences.scAssCable
		/// </summary> 
		[global::System.Runtime.Serialization.DataMember(EmitDefaultValue=false)]
		virtual public System.String ScAssCable
		{
			get
			{
				return base.GetSystemString(PreferencesMetadata.ColumnNames.ScAssCable);
			}
			
			set
			{
				if(base.SetSystemString(PreferencesMetadata.ColumnNames.ScAssCable, value))
				{
					OnPropertyChanged("ScAssCable");
				}
			}
		}		
		
		/// <summary>
		/// Maps to Preferences.scDelCable
		/// </summary> 
		[global::System.Runtime.Serialization.DataMember(EmitDefaultValue=false)]
		virtual public System.String ScDelCable
		{
			get
			{
				return base.GetSystemString(PreferencesMetadata.ColumnNames.ScDelCable);
			}
			
			set
			{
				if(base.SetSystemString(PreferencesMetadata.ColumnNames.ScDelCable, value))
				{
					OnPropertyChanged("ScDelCable");
				}
			}
		}		
		
		/// <summary>
		/// Maps to Preferences.scEditCable
		/// </summary> 
		[global::System.Runtime.Serialization.DataMember(EmitDefaultValue=false)]
		virtual public System.String ScEditCable
		{
			get
			{
				return base.GetSystemString(PreferencesMetadata.ColumnNames.ScEditCable);
			}
			
			set
			{
				if(base.SetSystemString(PreferencesMetadata.ColumnNames.ScEditCable, value))
				{
					OnPropertyChanged("ScEditCable");
				}
			}
		}		
		
		/// <summary>
		/// Maps to Preferences.scAssJack
		/// </summary> 
		[global::System.Runtime.Serialization.DataMember(EmitDefaultValue=false)]
		virtual public System.String ScAssJack
		{
			get
			{
				return base.GetSystemString(PreferencesMetadata.ColumnNames.ScAssJack);
			}
			
			set
			{
				if(base.SetSystemString(PreferencesMetadata.ColumnNames.ScAssJack, value))
				{
					OnPropertyChanged("ScAssJack");
				}
			}
		}		
		
		/// <summary>
		/// Maps to Preferences.scDelJack
		/// </summary> 
		[global::System.Runtime.Serialization.DataMember(EmitDefaultValue=false)]
		virtual public System.String ScDelJack
		{
			get
			{
				return base.GetSystemString(PreferencesMetadata.ColumnNames.ScDelJack);
			}
			
			set
			{
				if(base.SetSystemString(PreferencesMetadata.ColumnNames.ScDelJack, value))
				{
					OnPropertyChanged("ScDelJack");
				}
			}
		}		
		
		/// <summary>
		/// Maps to Preferences.scLinkP
		/// </summary> 
		[global::System.Runtime.Serialization.DataMember(EmitDefaultValue=false)]
		virtual public System.String ScLinkP
		{
			get
			{
				return base.GetSystemString(PreferencesMetadata.ColumnNames.ScLinkP);
			}
			
			set
			{
				if(base.SetSystemString(PreferencesMetadata.ColumnNames.ScLinkP, value))
				{
					OnPropertyChanged("ScLinkP");
				}
			}
		}		
		
		/// <summary>
		/// Maps to Preferences.scAddJack
		/// </summary> 
		[global::System.Runtime.Serialization.DataMember(EmitDefaultValue=false)]
		virtual public System.String ScAddJack
		{
			get
			{
				return base.GetSystemString(PreferencesMetadata.ColumnNames.ScAddJack);
			}
			
			set
			{
				if(base.SetSystemString(PreferencesMetadata.ColumnNames.ScAddJack, value))
				{
					OnPropertyChanged("ScAddJack");
				}
			}
		}		
		
		/// <summary>
		/// Maps to Preferences.scAddJB
		/// </summary> 
		[global::System.Runtime.Serialization.DataMember(EmitDefaultValue=false)]
		virtual public System.String ScAddJB
		{
			get
			{
				return base.GetSystemString(PreferencesMetadata.ColumnNames.ScAddJB);
			}
			
			set
			{
				if(base.SetSystemString(PreferencesMetadata.ColumnNames.ScAddJB, value))
				{
					OnPropertyChanged("ScAddJB");
				}
			}
		}		
		
		/// <summary>
		/// Maps to Preferences.scAddRTR
		/// </summary> 
		[global::System.Runtime.Serialization.DataMember(EmitDefaultValue=false)]
		virtual public System.String ScAddRTR
		{
			get
			{
				return base.GetSystemString(PreferencesMetadata.ColumnNames.ScAddRTR);
			}
			
			set
			{
				if(base.SetSystemString(PreferencesMetadata.ColumnNames.ScAddRTR, value))
				{
					OnPropertyChanged("ScAddRTR");
				}
			}
		}		
		
		/// <summary>
		/// Maps to Preferences.scAddP
		/// </summary> 
		[global::System.Runtime.Serialization.DataMember(EmitDefaultValue=false)]
		virtual public System.String ScAddP
		{
			get
			{
				return base.GetSystemString(PreferencesMetadata.ColumnNames.ScAddP);
			}
			
			set
			{
				if(base.SetSystemString(PreferencesMetadata.ColumnNames.ScAddP, value))
				{
					OnPropertyChanged("ScAddP");
				}
			}
		}		
		
		/// <summary>
		/// Maps to Preferences.scLinkPCont
		/// </summary> 
		[global::System.Runtime.Serialization.DataMember(EmitDefaultValue=false)]
		virtual public System.String ScLinkPCont
		{
			get
			{
				return base.GetSystemString(PreferencesMetadata.ColumnNames.ScLinkPCont);
			}
			
			set
			{
				if(base.SetSystemString(PreferencesMetadata.ColumnNames.ScLinkPCont, value))
				{
					OnPropertyChanged("ScLinkPCont");
				}
			}
		}		
		
		/// <summary>
		/// Maps to Preferences.SysNameFMT
		/// </summary> 
		[global::System.Runtime.Serialization.DataMember(EmitDefaultValue=false)]
		virtual public System.String SysNameFMT
		{
			get
			{
				return base.GetSystemString(PreferencesMetadata.ColumnNames.SysNameFMT);
			}
			
			set
			{
				if(base.SetSystemString(PreferencesMetadata.ColumnNames.SysNameFMT, value))
				{
					OnPropertyChanged("SysNameFMT");
				}
			}
		}		
		
		/// <summary>
		/// Maps to Preferences.UseDefaultJack
		/// </summary> 
		[global::System.Runtime.Serialization.DataMember(EmitDefaultValue=false)]
		virtual public System.Boolean? UseDefaultJack
		{
			get
			{
				return base.GetSystemBoolean(PreferencesMetadata.ColumnNames.UseDefaultJack);
			}
			
			set
			{
				if(base.SetSystemBoolean(PreferencesMetadata.ColumnNames.UseDefaultJack, value))
				{
					OnPropertyChanged("UseDefaultJack");
				}
			}
		}		
		
		/// <summary>
		/// Maps to Preferences.UseDefaultJB
		/// </summary> 
		[global::System.Runtime.Serialization.DataMember(EmitDefaultValue=false)]
		virtual public System.Boolean? UseDefaultJB
		{
			get
			{
				return base.GetSystemBoolean(PreferencesMetadata.ColumnNames.UseDefaultJB);
			}
			
			set
			{
				if(base.SetSystemBoolean(PreferencesMetadata.ColumnNames.UseDefaultJB, value))
				{
					OnPropertyChanged("UseDefaultJB");
				}
			}
		}		
		
		/// <summary>
		/// Maps to Preferences.DefaultJack
		/// </summary> 
		[global::System.Runtime.Serialization.DataMember(EmitDefaultValue=false)]
		virtual public System.String DefaultJack
		{
			get
			{
				return base.GetSystemString(PreferencesMetadata.ColumnNames.DefaultJack);
			}
			
			set
			{
				if(base.SetSystemString(PreferencesMetadata.ColumnNames.DefaultJack, value))
				{
					OnPropertyChanged("DefaultJack");
				}
			}
		}		
		
		/// <summary>
		/// Maps to Preferences.DefaultJB
		/// </summary> 
		[global::System.Runtime.Serialization.DataMember(EmitDefaultValue=false)]
		virtual public System.String DefaultJB
		{
			get
			{
				return base.GetSystemString(PreferencesMetadata.ColumnNames.DefaultJB);
			}
			
			set
			{
				if(base.SetSystemString(PreferencesMetadata.ColumnNames.DefaultJB, value))
				{
					OnPropertyChanged("DefaultJB");
				}
			}
		}		
		
		/// <summary>
		/// Maps to Preferences.DisplayJackConn
		/// </summary> 
		[global::System.Runtime.Serialization.DataMember(EmitDefaultValue=false)]
		virtual public System.Boolean? DisplayJackConn
		{
			get
			{
				return base.GetSystemBoolean(PreferencesMetadata.ColumnNames.DisplayJackConn);
			}
			
			set
			{
				if(base.SetSystemBoolean(PreferencesMetadata.ColumnNames.DisplayJackConn, value))
				{
					OnPropertyChanged("DisplayJackConn");
				}
			}
		}		
		
		/// <summary>
		/// Maps to Preferences.JFSpacing
		/// </summary> 
		[global::System.Runtime.Serialization.DataMember(EmitDefaultValue=false)]
		virtual public System.Int32? JFSpacing
		{
			get
			{
				return base.GetSystemInt32(PreferencesMetadata.ColumnNames.JFSpacing);
			}
			
			set
			{
				if(base.SetSystemInt32(PreferencesMetadata.ColumnNames.JFSpacing, value))
				{
					OnPropertyChanged("JFSpacing");
				}
			}
		}		
		
		/// <summary>
		/// Maps to Preferences.AutoAlias
		/// </summary> 
		[global::System.Runtime.Serialization.DataMember(EmitDefaultValue=false)]
		virtual public System.Boolean? AutoAlias
		{
			get
			{
				return base.GetSystemBoolean(PreferencesMetadata.ColumnNames.AutoAlias);
			}
			
			set
			{
				if(base.SetSystemBoolean(PreferencesMetadata.ColumnNames.AutoAlias, value))
				{
					OnPropertyChanged("AutoAlias");
				}
			}
		}		
		
		/// <summary>
		/// Maps to Preferences.GenPersistTBs
		/// </summary> 
		[global::System.Runtime.Serialization.DataMember(EmitDefaultValue=false)]
		virtual public System.Boolean? GenPersistTBs
		{
			get
			{
				return base.GetSystemBoolean(PreferencesMetadata.ColumnNames.GenPersistTBs);
			}
			
			set
			{
				if(base.SetSystemBoolean(PreferencesMetadata.ColumnNames.GenPersistTBs, value))
				{
					OnPropertyChanged("GenPersistTBs");
				}
			}
		}		
		
		/// <summary>
		/// Maps to Preferences.GenHideDeleteWarnings
		/// </summary> 
		[global::System.Runtime.Serialization.DataMember(EmitDefaultValue=false)]
		virtual public System.Boolean? GenHideDeleteWarnings
		{
			get
			{
				return base.GetSystemBoolean(PreferencesMetadata.ColumnNames.GenHideDeleteWarnings);
			}
			
			set
			{
				if(base.SetSystemBoolean(PreferencesMetadata.ColumnNames.GenHideDeleteWarnings, value))
				{
					OnPropertyChanged("GenHideDeleteWarnings");
				}
			}
		}		
		
		/// <summary>
		/// Maps to Preferences.PinoutAssignmentSettings
		/// </summary> 
		[global::System.Runtime.Serialization.DataMember(EmitDefaultValue=false)]
		virtual public System.String PinoutAssignmentSettings
		{
			get
			{
				return base.GetSystemString(PreferencesMetadata.ColumnNames.PinoutAssignmentSettings);
			}
			
			set
			{
				if(base.SetSystemString(PreferencesMetadata.ColumnNames.PinoutAssignmentSettings, value))
				{
					OnPropertyChanged("PinoutAssignmentSettings");
				}
			}
		}		
		
		/// <summary>
		/// Maps to Preferences.AutoSaveDuration
		/// </summary> 
		[global::System.Runtime.Serialization.DataMember(EmitDefaultValue=false)]
		virtual public System.String AutoSaveDuration
		{
			get
			{
				return base.GetSystemString(PreferencesMetadata.ColumnNames.AutoSaveDuration);
			}
			
			set
			{
				if(base.SetSystemString(PreferencesMetadata.ColumnNames.AutoSaveDuration, value))
				{
					OnPropertyChanged("AutoSaveDuration");
				}
			}
		}		
		
		/// <summary>
		/// Maps to Preferences.DisplayGettingStartedDialog
		/// </summary> 
		[global::System.Runtime.Serialization.DataMember(EmitDefaultValue=false)]
		virtual public System.Boolean? DisplayGettingStartedDialog
		{
			get
			{
				return base.GetSystemBoolean(PreferencesMetadata.ColumnNames.DisplayGettingStartedDialog);
			}
			
			set
			{
				if(base.SetSystemBoolean(PreferencesMetadata.ColumnNames.DisplayGettingStartedDialog, value))
				{
					OnPropertyChanged("DisplayGettingStartedDialog");
				}
			}
		}		
		
		/// <summary>
		/// Maps to Preferences.ModifiedBy
		/// </summary> 
		[global::System.Runtime.Serialization.DataMember(EmitDefaultValue=false)]
		virtual public System.Int32? ModifiedBy
		{
			get
			{
				return base.GetSystemInt32(PreferencesMetadata.ColumnNames.ModifiedBy);
			}
			
			set
			{
				if(base.SetSystemInt32(PreferencesMetadata.ColumnNames.ModifiedBy, value))
				{
					OnPropertyChanged("ModifiedBy");
				}
			}
		}		
		
		/// <summary>
		/// Maps to Preferences.ModifiedOn
		/// </summary> 
		[global::System.Runtime.Serialization.DataMember(EmitDefaultValue=false)]
		virtual public System.DateTime? ModifiedOn
		{
			get
			{
				return base.GetSystemDateTime(PreferencesMetadata.ColumnNames.ModifiedOn);
			}
			
			set
			{
				if(base.SetSystemDateTime(PreferencesMetadata.ColumnNames.ModifiedOn, value))
				{
					OnPropertyChanged("ModifiedOn");
				}
			}
		}		
		
		/// <summary>
		/// Maps to Preferences.CreatedOn
		/// </summary> 
		[global::System.Runtime.Serialization.DataMember(EmitDefaultValue=false)]
		virtual public System.DateTime? CreatedOn
		{
			get
			{
				return base.GetSystemDateTime(PreferencesMetadata.ColumnNames.CreatedOn);
			}
			
			set
			{
				if(base.SetSystemDateTime(PreferencesMetadata.ColumnNames.CreatedOn, value))
				{
					OnPropertyChanged("CreatedOn");
				}
			}
		}		
		
		#endregion
		
		#region String Properties

        /// <summary>
        /// Sets each property named in the dictionary to its value.
        /// </summary>
		/// <param name="values">Property names mapped to their new values</param>
		public override void SetProperties(IDictionary values)
		{
			// The foreach casts each key to string, so a non-string key throws
			// InvalidCastException. Properties are set one at a time in the dictionary's
			// enumeration order. If one of them throws, the ones set before it keep their new
			// values.
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		public override void SetProperty(string name, object value)
		{
			// Names are looked up as property names from the metadata, not as database column
			// names, so the column scEquipLib is set with the name ScEquipLib. A name that is not
			// a mapped property but is still a column of this entity goes to SetColumn, and
			// anything else throws. Both switches below compare names with exact, case-sensitive
			// matching.
			if (this.Meta.Columns.FindByPropertyName(name) != null)
			{
				// Null and strings both take the string path. There, str() parses the text into
				// the column's own type, and null or an empty string clears the column to null.
				// Text given for a numeric, Boolean, Guid or DateTime column can therefore throw
				// FormatException or OverflowException from that parse.
				if (value == null || value is System.String)
				{
					switch (name)
					{
						// Each case forwards to the matching esStrings setter, which parses the
						// text. A mapped property name with no case here would be ignored without
						// an error, so every new column needs a line in both switches.
						case "PrefsGUID": this.str().PrefsGUID = (string)value; break;
						case "PrefsKey": this.str().PrefsKey = (string)value; break;
						case "UserID": this.str().UserID = (string)value; break;
						case "BlockDisplayPrefs": this.str().BlockDisplayPrefs = (string)value; break;
						case "BlockWidth": this.str().BlockWidth = (string)value; break;
						case "BlockPinSpacing": this.str().BlockPinSpacing = (string)value; break;
						case "BlockColor": this.str().BlockColor = (string)value; break;
						case "BlockBasePoint": this.str().BlockBasePoint = (string)value; break;
						case "BlockUseDefaultNames": this.str().BlockUseDefaultNames = (string)value; break;
						case "BlockTearSettings": this.str().BlockTearSettings = (string)value; break;
						case "BlockHeight": this.str().BlockHeight = (string)value; break;
						case "BlockColoredPins": this.str().BlockColoredPins = (string)value; break;
						case "BlockPinWidth": this.str().BlockPinWidth = (string)value; break;
						case "CablesAutoPoint": this.str().CablesAutoPoint = (string)value; break;
						case "CablesRepeat": this.str().CablesRepeat = (string)value; break;
						case "CablesAutoDraw": this.str().CablesAutoDraw = (string)value; break;
						case "CablesVerifySettings": this.str().CablesVerifySettings = (string)value; break;
						case "CablesAutoPlace": this.str().CablesAutoPlace = (string)value; break;
						case "CablesAutoPlaceDist": this.str().CablesAutoPlaceDist = (string)value; break;
						case "CablesAssignUseDestType": this.str().CablesAssignUseDestType = (string)value; break;
						case "CablesStartNO": this.str().CablesStartNO = (string)value; break;
						case "CableTypeDefManu": this.str().CableTypeDefManu = (string)value; break;
						case "CableTypeDefPN": this.str().CableTypeDefPN = (string)value; break;
						case "CableSaveEveryTime": this.str().CableSaveEveryTime = (string)value; break;
						case "CableColorLine": this.str().CableColorLine = (string)value; break;
						case "CableColorText": this.str().CableColorText = (string)value; break;
						case "CableSignalLayer": this.str().CableSignalLayer = (string)value; break;
						case "CableWarnSig": this.str().CableWarnSig = (string)value; break;
						case "CableAllwaysDisplayOptionAssignment": this.str().CableAllwaysDisplayOptionAssignment = (string)value; break;
						case "CableWarnConnectorMismatch": this.str().CableWarnConnectorMismatch = (string)value; break;
						case "PinoutMode": this.str().PinoutMode = (string)value; break;
						case "ScEquipLib": this.str().ScEquipLib = (string)value; break;
						case "ScCables": this.str().ScCables = (string)value; break;
						case "ScJFLib": this.str().ScJFLib = (string)value; break;
						case "ScRTRLib": this.str().ScRTRLib = (string)value; break;
						case "ScAssSys": this.str().ScAssSys = (string)value; break;
						case "ScEditSys": this.str().ScEditSys = (string)value; break;
						case "ScAssCable": this.str().ScAssCable = (string)value; break;
						case "ScDelCable": this.str().ScDelCable = (string)value; break;
						case "ScEditCable": this.str().ScEditCable = (string)value; break;
						case "ScAssJack": this.str().ScAssJack = (string)value; break;
						case "ScDelJack": this.str().ScDelJack = (string)value; break;
						case "ScLinkP": this.str().ScLinkP = (string)value; break;
						case "ScAddJack": this.str().ScAddJack = (string)value; break;
						case "ScAddJB": this.str().ScAddJB = (string)value; break;
						case "ScAddRTR": this.str().ScAddRTR = (string)value; break;
						case "ScAddP": this.str().ScAddP = (string)value; break;
						case "ScLinkPCont": this.str().ScLinkPCont = (string)value; break;
						case "SysNameFMT": this.str().SysNameFMT = (string)value; break;
						case "UseDefaultJack": this.str().UseDefaultJack = (string)value; break;
						case "UseDefaultJB": this.str().UseDefaultJB = (string)value; break;
						case "DefaultJack": this.str().DefaultJack = (string)value; break;
						case "DefaultJB": this.str().DefaultJB = (string)value; break;
						case "DisplayJackConn": this.str().DisplayJackConn = (string)value; break;
						case "JFSpacing": this.str().JFSpacing = (string)value; break;
						case "AutoAlias": this.str().AutoAlias = (string)value; break;
						case "GenPersistTBs": this.str().GenPersistTBs = (string)value; break;
						case "GenHideDeleteWarnings": this.str().GenHideDeleteWarnings = (string)value; break;
						case "PinoutAssignmentSettings": this.str().PinoutAssignmentSettings = (string)value; break;
						case "AutoSaveDuration": this.str().AutoSaveDuration = (string)value; break;
						case "DisplayGettingStartedDialog": this.str().DisplayGettingStartedDialog = (string)value; break;
						case "ModifiedBy": this.str().ModifiedBy = (string)value; break;
						case "ModifiedOn": this.str().ModifiedOn = (string)value; break;
						case "CreatedOn": this.str().CreatedOn = (string)value; break;
					}
				}
				else
				{
					// Values that are neither null nor a string arrive here. Each case assigns
					// only when the runtime type matches the property's type exactly. A boxed
					// Int64 passed for PrefsKey, or an Int32 passed for BlockColor, leaves the
					// property unchanged, and the OnPropertyChanged call after it still runs.
					// String-typed properties such as BlockWidth, PinoutMode or the Sc properties
					// have no case in this switch, so a non-string value for them is dropped
					// without an error.
					switch (name)
					{
						case "PrefsGUID":
							if (value == null || value is System.Guid)
								this.PrefsGUID = (System.Guid?)value;
							// This is raised even when the type check above skipped the
							// assignment. It is also raised in addition to the notification the
							// property setter sends when its value changes, so a listener can
							// receive the same name twice for one call. The same holds for every
							// case in this switch.
							OnPropertyChanged("PrefsGUID");
							break;
						case "PrefsKey":
							if (value == null || value is System.Int32)
								this.PrefsKey = (System.Int32?)value;
							OnPropertyChanged("PrefsKey");
							break;
						case "UserID":
							if (value == null || value is System.Int32)
								this.UserID = (System.Int32?)value;
							OnPropertyChanged("UserID");
							break;
						case "BlockDisplayPrefs":
							if (value == null || value is System.Boolean)
								this.BlockDisplayPrefs = (System.Boolean?)value;
							OnPropertyChanged("BlockDisplayPrefs");
							break;
						case "BlockPinSpacing":
							if (value == null || value is System.Int16)
								this.BlockPinSpacing = (System.Int16?)value;
							OnPropertyChanged("BlockPinSpacing");
							// Only a boxed Int16 is assigned. A plain int such as 12 is boxed as
							// Int32 and skipped, so callers must cast to short.
							break;
						case "BlockColor":
							if (value == null || value is System.Int16)
								this.BlockColor = (System.Int16?)value;
							OnPropertyChanged("BlockColor");
							break;
						case "BlockUseDefaultNames":
							if (value == null || value is System.Boolean)
								this.BlockUseDefaultNames = (System.Boolean?)value;
							OnPropertyChanged("BlockUseDefaultNames");
							break;
						case "BlockTearSettings":
							if (value == null || value is System.Boolean)
								this.BlockTearSettings = (System.Boolean?)value;
							OnPropertyChanged("BlockTearSettings");
							break;
						case "BlockHeight":
							if (value == null || value is System.Int32)
								this.BlockHeight = (System.Int32?)value;
							OnPropertyChanged("BlockHeight");
							break;
						case "BlockColoredPins":
							if (value == null || value is System.Boolean)
								this.BlockColoredPins = (System.Boolean?)value;
							OnPropertyChanged("BlockColoredPins");
							break;
						case "BlockPinWidth":
							if (value == null || value is System.Single)
								this.BlockPinWidth = (System.Single?)value;
							// A double such as 1.5, as opposed to 1.5f, is not a Single and is
							// skipped.
							OnPropertyChanged("BlockPinWidth");
							break;
						case "CablesAutoPoint":
							if (value == null || value is System.Boolean)
								this.CablesAutoPoint = (System.Boolean?)value;
							OnPropertyChanged("CablesAutoPoint");
							break;
						case "CablesRepeat":
							if (value == null || value is System.Boolean)
								this.CablesRepeat = (System.Boolean?)value;
							OnPropertyChanged("CablesRepeat");
							break;
						case "CablesAutoDraw":
							if (value == null || value is System.Boolean)
								this.CablesAutoDraw = (System.Boolean?)value;
							OnPropertyChanged("CablesAutoDraw");
							break;
						case "CablesVerifySettings":
							if (value == null || value is System.Boolean)
								this.CablesVerifySettings = (System.Boolean?)value;
							OnPropertyChanged("CablesVerifySettings");
							break;
						case "CablesAutoPlace":
							if (value == null || value is System.Boolean)
								this.CablesAutoPlace = (System.Boolean?)value;
							OnPropertyChanged("CablesAutoPlace");
							break;
						case "CablesAutoPlaceDist":
							if (value == null || value is System.Int16)
								this.CablesAutoPlaceDist = (System.Int16?)value;
							OnPropertyChanged("CablesAutoPlaceDist");
							break;
						case "CablesAssignUseDestType":
							if (value == null || value is System.Boolean)
								this.CablesAssignUseDestType = (System.Boolean?)value;
							OnPropertyChanged("CablesAssignUseDestType");
							break;
						case "CableSaveEveryTime":
							if (value == null || value is System.Boolean)
								this.CableSaveEveryTime = (System.Boolean?)value;
							OnPropertyChanged("CableSaveEveryTime");
							break;
						case "CableColorLine":
							if (value == null || value is System.Boolean)
								this.CableColorLine = (System.Boolean?)value;
							OnPropertyChanged("CableColorLine");
							break;
						case "CableColorText":
							if (value == null || value is System.Boolean)
								this.CableColorText = (System.Boolean?)value;
							OnPropertyChanged("CableColorText");
							break;
						case "CableSignalLayer":
							if (value == null || value is System.Boolean)
								this.CableSignalLayer = (System.Boolean?)value;
							OnPropertyChanged("CableSignalLayer");
							break;
						case "CableWarnSig":
							if (value == null || value is System.Boolean)
								this.CableWarnSig = (System.Boolean?)value;
							OnPropertyChanged("CableWarnSig");
							break;
						case "CableAllwaysDisplayOptionAssignment":
							if (value == null || value is System.Boolean)
								this.CableAllwaysDisplayOptionAssignment = (System.Boolean?)value;
							OnPropertyChanged("CableAllwaysDisplayOptionAssignment");
							break;
						case "CableWarnConnectorMismatch":
							if (value == null || value is System.Boolean)
								this.CableWarnConnectorMismatch = (System.Boolean?)value;
							OnPropertyChanged("CableWarnConnectorMismatch");
							break;
						case "UseDefaultJack":
							if (value == null || value is System.Boolean)
								this.UseDefaultJack = (System.Boolean?)value;
							OnPropertyChanged("UseDefaultJack");
							break;
						case "UseDefaultJB":
							if (value == null || value is System.Boolean)
								this.UseDefaultJB = (System.Boolean?)value;
							OnPropertyChanged("UseDefaultJB");
							break;
						case "DisplayJackConn":
							if (value == null || value is System.Boolean)
								this.DisplayJackConn = (System.Boolean?)value;
							OnPropertyChanged("DisplayJackConn");
							break;
						case "JFSpacing":
							if (value == null || value is System.Int32)
								this.JFSpacing = (System.Int32?)value;
							OnPropertyChanged("JFSpacing");
							break;
						case "AutoAlias":
							if (value == null || value is System.Boolean)
								this.AutoAlias = (System.Boolean?)value;
							OnPropertyChanged("AutoAlias");
							break;
						case "GenPersistTBs":
							if (value == null || value is System.Boolean)
								this.GenPersistTBs = (System.Boolean?)value;
							OnPropertyChanged("GenPersistTBs");
							break;
						case "GenHideDeleteWarnings":
							if (value == null || value is System.Boolean)
								this.GenHideDeleteWarnings = (System.Boolean?)value;
							OnPropertyChanged("GenHideDeleteWarnings");
							break;
						case "DisplayGettingStartedDialog":
							if (value == null || value is System.Boolean)
								this.DisplayGettingStartedDialog = (System.Boolean?)value;
							OnPropertyChanged("DisplayGettingStartedDialog");
							break;
						case "ModifiedBy":
							if (value == null || value is System.Int32)
								this.ModifiedBy = (System.Int32?)value;
							OnPropertyChanged("ModifiedBy");
							break;
						case "ModifiedOn":
							if (value == null || value is System.DateTime)
								this.ModifiedOn = (System.DateTime?)value;
							// Only a boxed DateTime is assigned; a DateTimeOffset is skipped.
							OnPropertyChanged("ModifiedOn");
							break;
						case "CreatedOn":
							if (value == null || value is System.DateTime)
								this.CreatedOn = (System.DateTime?)value;
							OnPropertyChanged("CreatedOn");
							break;
					}
				}
			}
			else if (this.ContainsColumn(name))
			{
				// Handles names that are columns of this entity but not mapped properties in the
				// metadata.
				this.SetColumn(name, value);
			}
			else
			{
				// This is thrown as a plain System.Exception, so callers cannot catch it by a
				// narrower type. The message carries the name that was not found.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
        
		/// <summary>
		/// Created on first use and reused for the life of the entity. Each getter reads the
		/// entity's current value, so the view never goes stale.
		/// </summary>
		public esStrings str()
		{
			if (esstrings == null)
			{
				esstrings = new esStrings(this);
			}
			return esstrings;
		}
		
		/// <summary>
		/// Excluded from binary serialization. After deserialization the field is null, and str()
		/// builds a new instance on demand.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings  = null;
		
		/// <summary>
		/// String view of every column, used by SetProperty for text input. Getters turn a null
		/// column into String.Empty, and setters turn null or String.Empty into null. A null column
		/// survives a round trip through this class, but an empty string held in a string column
		/// reads back as "" and writes back as null.
		/// </summary>
		public sealed class esStrings
		{
			public esStrings(esPreferences entity)
			{
				this.entity = entity;
			}		
	    	
			public System.String PrefsGUID
			{
				get
				{
					System.Guid? data = entity.PrefsGUID;
					// Convert.ToString on a Guid gives 32 lower-case hex digits in hyphenated
					// 8-4-4-4-12 groups, which the setter below parses back.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length ==  0) 
					{
						entity.PrefsGUID = null;
					}
					else
					{					
						// new Guid(string) throws FormatException for text it does not recognise.
						// Besides the hyphenated form, it accepts 32 digits without hyphens and
						// the forms wrapped in braces or parentheses.
						entity.PrefsGUID = new System.Guid(value);
					}
				}
			}
					
			public System.String PrefsKey
			{
				get
				{
					System.Int32? data = entity.PrefsKey;
					// Formatted with the current culture; the setter parses it back under the same
					// culture.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length ==  0) 
					{
						entity.PrefsKey = null;
					}
					else
					{					
						// Convert.ToInt32 parses with the current culture. It throws
						// FormatException for text such as "12a" and OverflowException past the
						// Int32 range, for example "2147483648".
						entity.PrefsKey = Convert.ToInt32(value);
					}
				}
			}
					
			public System.String UserID
			{
				get
				{
					System.Int32? data = entity.UserID;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length ==  0) 
					{
						entity.UserID = null;
					}
					else
					{					
						entity.UserID = Convert.ToInt32(value);
					}
				}
			}
					
			public System.String BlockDisplayPrefs
			{
				get
				{
					System.Boolean? data = entity.BlockDisplayPrefs;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length ==  0) 
					{
						entity.BlockDisplayPrefs = null;
					}
					else
					{					
						// Convert.ToBoolean accepts only "True" or "False", ignoring case and
						// surrounding white space. Input such as "1", "0" or "yes" throws
						// FormatException. The getter writes "True" or "False", so its own output
						// always parses back.
						entity.BlockDisplayPrefs = Convert.ToBoolean(value);
					}
				}
			}
					
			public System.String BlockWidth
			{
				get
				{
					System.String data = entity.BlockWidth;
					// Convert.ToString on a string returns it unchanged, so only null is replaced
					// here.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length ==  0) 
					{
						entity.BlockWidth = null;
					}
					else
					{					
						// An empty string clears the column to null, so String.Empty can never be
						// stored through this property. The same applies to every string column in
						// this class.
						entity.BlockWidth = Convert.ToString(value);
					}
				}
			}
					
			public System.String BlockPinSpacing
			{
				get
				{
					System.Int16? data = entity.BlockPinSpacing;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length ==  0) 
					{
						entity.BlockPinSpacing = null;
					}
					else
					{					
						// Int16 holds -32768 to 32767. Text such as "40000" throws
						// OverflowException rather than being clamped. BlockColor and
						// CablesAutoPlaceDist follow the same rule.
						entity.BlockPinSpacing = Convert.ToInt16(value);
					}
				}
			}
					
			public System.String BlockColor
			{
				get
				{
					System.Int16? data = entity.BlockColor;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length ==  0) 
					{
						entity.BlockColor = null;
					}
					else
					{					
						entity.BlockColor = Convert.ToInt16(value);
					}
				}
			}
					
			public System.String BlockBasePoint
			{
				get
				{
					System.String data = entity.BlockBasePoint;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length ==  0) 
					{
						entity.BlockBasePoint = null;
					}
					else
					{					
						entity.BlockBasePoint = Convert.ToString(value);
					}
				}
			}
					
			public System.String BlockUseDefaultNames
			{
				get
				{
					System.Boolean? data = entity.BlockUseDefaultNames;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length ==  0) 
					{
						entity.BlockUseDefaultNames = null;
					}
					else
					{					
						entity.BlockUseDefaultNames = Convert.ToBoolean(value);
					}
				}
			}
					
			public System.String BlockTearSettings
			{
				get
				{
					System.Boolean? data = entity.BlockTearSettings;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length ==  0) 
					{
						entity.BlockTearSettings = null;
					}
					else
					{					
						entity.BlockTearSettings = Convert.ToBoolean(value);
					}
				}
			}
					
			public System.String BlockHeight
			{
				get
				{
					System.Int32? data = entity.BlockHeight;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length ==  0) 
					{
						entity.BlockHeight = null;
					}
					else
					{					
						entity.BlockHeight = Convert.ToInt32(value);
					}
				}
			}
					
			public System.String BlockColoredPins
			{
				get
				{
					System.Boolean? data = entity.BlockColoredPins;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length ==  0) 
					{
						entity.BlockColoredPins = null;
					}
					else
					{					
						entity.BlockColoredPins = Convert.ToBoolean(value);
					}
				}
			}
					
			public System.String BlockPinWidth
			{
				get
				{
					System.Single? data = entity.BlockPinWidth;
					// The text depends on the current culture's decimal separator, so it is only
					// meant to be read back under the same culture.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length ==  0) 
					{
						entity.BlockPinWidth = null;
					}
					else
					{					
						// Single is formatted and parsed with the current culture, and group
						// separators are accepted when parsing. "2,5" written where the comma is
						// the decimal separator parses as 25 under a culture that uses a period.
						entity.BlockPinWidth = Convert.ToSingle(value);
					}
				}
			}
					
			public System.String CablesAutoPoint
			{
				get
				{
					System.Boolean? data = entity.CablesAutoPoint;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length ==  0) 
					{
						entity.CablesAutoPoint = null;
					}
					else
					{					
						entity.CablesAutoPoint = Convert.ToBoolean(value);
					}
				}
			}
					
			public System.String CablesRepeat
			{
				get
				{
					System.Boolean? data = entity.CablesRepeat;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length ==  0) 
					{
						entity.CablesRepeat = null;
					}
					else
					{					
						entity.CablesRepeat = Convert.ToBoolean(value);
					}
				}
			}
					
			public System.String CablesAutoDraw
			{
				get
				{
					System.Boolean? data = entity.CablesAutoDraw;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length ==  0) 
					{
						entity.CablesAutoDraw = null;
					}
					else
					{					
						entity.CablesAutoDraw = Convert.ToBoolean(value);
					}
				}
			}
					
			public System.String CablesVerifySettings
			{
				get
				{
					System.Boolean? data = entity.CablesVerifySettings;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length ==  0) 
					{
						entity.CablesVerifySettings = null;
					}
					else
					{					
						entity.CablesVerifySettings = Convert.ToBoolean(value);
					}
				}
			}
					
			public System.String CablesAutoPlace
			{
				get
				{
					System.Boolean? data = entity.CablesAutoPlace;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length ==  0) 
					{
						entity.CablesAutoPlace = null;
					}
					else
					{					
						entity.CablesAutoPlace = Convert.ToBoolean(value);
					}
				}
			}
					
			public System.String CablesAutoPlaceDist
			{
				get
				{
					System.Int16? data = entity.CablesAutoPlaceDist;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length ==  0) 
					{
						entity.CablesAutoPlaceDist = null;
					}
					else
					{					
						entity.CablesAutoPlaceDist = Convert.ToInt16(value);
					}
				}
			}
					
			public System.String CablesAssignUseDestType
			{
				get
				{
					System.Boolean? data = entity.CablesAssignUseDestType;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length ==  0) 
					{
						entity.CablesAssignUseDestType = null;
					}
					else
					{					
						entity.CablesAssignUseDestType = Convert.ToBoolean(value);
					}
				}
			}
					
			public System.String CablesStartNO
			{
				get
				{
					System.String data = entity.CablesStartNO;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length ==  0) 
					{
						entity.CablesStartNO = null;
					}
					else
					{					
						entity.CablesStartNO = Convert.ToString(value);
					}
				}
			}
					
			public System.String CableTypeDefManu
			{
				get
				{
					System.String data = entity.CableTypeDefManu;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length ==  0) 
					{
						entity.CableTypeDefManu = null;
					}
					else
					{					
						entity.CableTypeDefManu = Convert.ToString(value);
					}
				}
			}
					
			public System.String CableTypeDefPN
			{
				get
				{
					System.String data = entity.CableTypeDefPN;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length ==  0) 
					{
						entity.CableTypeDefPN = null;
					}
					else
					{					
						entity.CableTypeDefPN = Convert.ToString(value);
					}
				}
			}
					
			public System.String CableSaveEveryTime
			{
				get
				{
					System.Boolean? data = entity.CableSaveEveryTime;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length ==  0) 
					{
						entity.CableSaveEveryTime = null;
					}
					else
					{					
						entity.CableSaveEveryTime = Convert.ToBoolean(value);
					}
				}
			}
					
			public System.String CableColorLine
			{
				get
				{
					System.Boolean? data = entity.CableColorLine;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length ==  0) 
					{
						entity.CableColorLine = null;
					}
					else
					{					
						entity.CableColorLine = Convert.ToBoolean(value);
					}
				}
			}
					
			public System.String CableColorText
			{
				get
				{
					System.Boolean? data = entity.CableColorText;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length ==  0) 
					{
						entity.CableColorText = null;
					}
					else
					{					
						entity.CableColorText = Convert.ToBoolean(value);
					}
				}
			}
					
			public System.String CableSignalLayer
			{
				get
				{
					System.Boolean? data = entity.CableSignalLayer;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length ==  0) 
					{
						entity.CableSignalLayer = null;
					}
					else
					{					
						entity.CableSignalLayer = Convert.ToBoolean(value);
					}
				}
			}
					
			public System.String CableWarnSig
			{
				get
				{
					System.Boolean? data = entity.CableWarnSig;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length ==  0) 
					{
						entity.CableWarnSig = null;
					}
					else
					{					
						entity.CableWarnSig = Convert.ToBoolean(value);
					}
				}
			}
					
			public System.String CableAllwaysDisplayOptionAssignment
			{
				get
				{
					System.Boolean? data = entity.CableAllwaysDisplayOptionAssignment;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length ==  0) 
					{
						entity.CableAllwaysDisplayOptionAssignment = null;
					}
					else
					{					
						entity.CableAllwaysDisplayOptionAssignment = Convert.ToBoolean(value);
					}
				}
			}
					
			public System.String CableWarnConnectorMismatch
			{
				get
				{
					System.Boolean? data = entity.CableWarnConnectorMismatch;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length ==  0) 
					{
						entity.CableWarnConnectorMismatch = null;
					}
					else
					{					
						entity.CableWarnConnectorMismatch = Convert.ToBoolean(value);
					}
				}
			}
					
			public System.String PinoutMode
			{
				get
				{
					System.String data = entity.PinoutMode;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length ==  0) 
					{
						entity.PinoutMode = null;
					}
					else
					{					
						entity.PinoutMode = Convert.ToString(value);
					}
				}
			}
					
			public System.String ScEquipLib
			{
				get
				{
					System.String data = entity.ScEquipLib;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length ==  0) 
					{
						entity.ScEquipLib = null;
					}
					else
					{					
						entity.ScEquipLib = Convert.ToString(value);
					}
				}
			}
					
			public System.String ScCables
			{
				get
				{
					System.String data = entity.ScCables;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length ==  0) 
					{
						entity.ScCables = null;
					}
					else
					{					
						entity.ScCables = Convert.ToString(value);
					}
				}
			}
					
			public System.String ScJFLib
			{
				get
				{
					System.String data = entity.ScJFLib;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length ==  0) 
					{
						entity.ScJFLib = null;
					}
					else
					{					
						entity.ScJFLib = Convert.ToString(value);
					}
				}
			}
					
			public System.String ScRTRLib
			{
				get
				{
					System.String data = entity.ScRTRLib;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length ==  0) 
					{
						entity.ScRTRLib = null;
					}
					else
					{					
						entity.ScRTRLib = Convert.ToString(value);
					}
				}
			}
					
			public System.String ScAssSys
			{
				get
				{
					System.String data = entity.ScAssSys;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length ==  0) 
					{
						entity.ScAssSys = null;
					}
					else
					{					
						entity.ScAssSys = Convert.ToString(value);
					}
				}
			}
					
			public System.String ScEditSys
			{
				get
				{
					System.String data = entity.ScEditSys;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length ==  0) 
					{
						entity.ScEditSys = null;
					}
					else
					{					
						entity.ScEditSys = Convert.ToString(value);
					}
				}
			}
					
			public System.String ScAssCable
			{
				get
				{
					System.String data = entity.ScAssCable;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length ==  0) 
					{
						entity.ScAssCable = null;
					}
					else
					{					
						entity.ScAssCable = Convert.ToString(value);
					}
				}
			}
					
			public System.String ScDelCable
			{
				get
				{
					System.String data = entity.ScDelCable;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length ==  0) 
					{
						entity.ScDelCable = null;
					}
					else
					{					
						entity.ScDelCable = Convert.ToString(value);
					}
				}
			}
					
			public System.String ScEditCable
			{
				get
				{
					System.String data = entity.ScEditCable;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length ==  0) 
					{
						entity.ScEditCable = null;
					}
					else
					{					
						entity.ScEditCable = Convert.ToString(value);
					}
				}
			}
					
			public System.String ScAssJack
			{
				get
				{
					System.String data = entity.ScAssJack;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length ==  0) 
					{
						entity.ScAssJack = null;
					}
					else
					{					
						entity.ScAssJack = Convert.ToString(value);
					}
				}
			}
					
			public System.String ScDelJack
			{
				get
				{
					System.String data = entity.ScDelJack;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length ==  0) 
					{
						entity.ScDelJack = null;
					}
					else
					{					
						entity.ScDelJack = Convert.ToString(value);
					}
				}
			}
					
			public System.String ScLinkP
			{
				get
				{
					System.String data = entity.ScLinkP;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length ==  0) 
					{
						entity.ScLinkP = null;
					}
					else
					{					
						entity.ScLinkP = Convert.ToString(value);
					}
				}
			}
					
			public System.String ScAddJack
			{
				get
				{
					System.String data = entity.ScAddJack;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length ==  0) 
					{
						entity.ScAddJack = null;
					}
					else
					{					
						entity.ScAddJack = Convert.ToString(value);
					}
				}
			}
					
			public System.String ScAddJB
			{
				get
				{
					System.String data = entity.ScAddJB;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length ==  0) 
					{
						entity.ScAddJB = null;
					}
					else
					{					
						entity.ScAddJB = Convert.ToString(value);
					}
				}
			}
					
			public System.String ScAddRTR
			{
				get
				{
					System.String data = entity.ScAddRTR;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length ==  0) 
					{
						entity.ScAddRTR = null;
					}
					else
					{					
						entity.ScAddRTR = Convert.ToString(value);
					}
				}
			}
					
			public System.String ScAddP
			{
				get
				{
					System.String data = entity.ScAddP;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length ==  0) 
					{
						entity.ScAddP = null;
					}
					else
					{					
						entity.ScAddP = Convert.ToString(value);
					}
				}
			}
					
			public System.String ScLinkPCont
			{
				get
				{
					System.String data = entity.ScLinkPCont;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length ==  0) 
					{
						entity.ScLinkPCont = null;
					}
					else
					{					
						entity.ScLinkPCont = Convert.ToString(value);
					}
				}
			}
					
			public System.String SysNameFMT
			{
				get
				{
					System.String data = entity.SysNameFMT;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length ==  0) 
					{
						entity.SysNameFMT = null;
					}
					else
					{					
						entity.SysNameFMT = Convert.ToString(value);
					}
				}
			}
					
			public System.String UseDefaultJack
			{
				get
				{
					System.Boolean? data = entity.UseDefaultJack;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length ==  0) 
					{
						entity.UseDefaultJack = null;
					}
					else
					{					
						entity.UseDefaultJack = Convert.ToBoolean(value);
					}
				}
			}
					
			public System.String UseDefaultJB
			{
				get
				{
					System.Boolean? data = entity.UseDefaultJB;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length ==  0) 
					{
						entity.UseDefaultJB = null;
					}
					else
					{					
						entity.UseDefaultJB = Convert.ToBoolean(value);
					}
				}
			}
					
			public System.String DefaultJack
			{
				get
				{
					System.String data = entity.DefaultJack;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length ==  0) 
					{
						entity.DefaultJack = null;
					}
					else
					{					
						entity.DefaultJack = Convert.ToString(value);
					}
				}
			}
					
			public System.String DefaultJB
			{
				get
				{
					System.String data = entity.DefaultJB;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length ==  0) 
					{
						entity.DefaultJB = null;
					}
					else
					{					
						entity.DefaultJB = Convert.ToString(value);
					}
				}
			}
					
			public System.String DisplayJackConn
			{
				get
				{
					System.Boolean? data = entity.DisplayJackConn;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length ==  0) 
					{
						entity.DisplayJackConn = null;
					}
					else
					{					
						entity.DisplayJackConn = Convert.ToBoolean(value);
					}
				}
			}
					
			public System.String JFSpacing
			{
				get
				{
					System.Int32? data = entity.JFSpacing;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length ==  0) 
					{
						entity.JFSpacing = null;
					}
					else
					{					
						entity.JFSpacing = Convert.ToInt32(value);
					}
				}
			}
					
			public System.String AutoAlias
			{
				get
				{
					System.Boolean? data = entity.AutoAlias;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length ==  0) 
					{
						entity.AutoAlias = null;
					}
					else
					{					
						entity.AutoAlias = Convert.ToBoolean(value);
					}
				}
			}
					
			public System.String GenPersistTBs
			{
				get
				{
					System.Boolean? data = entity.GenPersistTBs;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length ==  0) 
					{
						entity.GenPersistTBs = null;
					}
					else
					{					
						entity.GenPersistTBs = Convert.ToBoolean(value);
					}
				}
			}
					
			public System.String GenHideDeleteWarnings
			{
				get
				{
					System.Boolean? data = entity.GenHideDeleteWarnings;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length ==  0) 
					{
						entity.GenHideDeleteWarnings = null;
					}
					else
					{					
						entity.GenHideDeleteWarnings = Convert.ToBoolean(value);
					}
				}
			}
					
			public System.String PinoutAssignmentSettings
			{
				get
				{
					System.String data = entity.PinoutAssignmentSettings;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length ==  0) 
					{
						entity.PinoutAssignmentSettings = null;
					}
					else
					{					
						entity.PinoutAssignmentSettings = Convert.ToString(value);
					}
				}
			}
					
			public System.String AutoSaveDuration
			{
				get
				{
					System.String data = entity.AutoSaveDuration;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length ==  0) 
					{
						entity.AutoSaveDuration = null;
					}
					else
					{					
						entity.AutoSaveDuration = Convert.ToString(value);
					}
				}
			}
					
			public System.String DisplayGettingStartedDialog
			{
				get
				{
					System.Boolean? data = entity.DisplayGettingStartedDialog;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length ==  0) 
					{
						entity.DisplayGettingStartedDialog = null;
					}
					else
					{					
						entity.DisplayGettingStartedDialog = Convert.ToBoolean(value);
					}
				}
			}
					
			public System.String ModifiedBy
			{
				get
				{
					System.Int32? data = entity.ModifiedBy;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length ==  0) 
					{
						entity.ModifiedBy = null;
					}
					else
					{					
						entity.ModifiedBy = Convert.ToInt32(value);
					}
				}
			}
					
			public System.String ModifiedOn
			{
				get
				{
					System.DateTime? data = entity.ModifiedOn;
					// DateTime is formatted with the current culture's general pattern, which has
					// no fractional seconds. A time of 10:15:30.750 reads back as 10:15:30, so
					// writing the getter's output back through the setter drops the milliseconds.
					// The parsed value also comes back with DateTimeKind.Unspecified.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length ==  0) 
					{
						entity.ModifiedOn = null;
					}
					else
					{					
						// Parsed with the current culture, so day and month order follow that
						// culture. The same text can give different values, or fail, under another
						// culture.
						entity.ModifiedOn = Convert.ToDateTime(value);
					}
				}
			}
					
			public System.String CreatedOn
			{
				get
				{
					System.DateTime? data = entity.CreatedOn;
					// Same formatting as ModifiedOn: no fractional seconds, current culture.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length ==  0) 
					{
						entity.CreatedOn = null;
					}
					else
					{					
						entity.CreatedOn = Convert.ToDateTime(value);
					}
				}
			}
			

			/// <summary>
			/// Back-reference set once by the constructor; every getter and setter in this class
			/// reads or writes through it.
			/// </summary>
			private esPreferences entity;
		}	
		#endregion

		#region IMetadata Members

		/// <summary>
		/// SetProperty uses this metadata to decide whether a name is a mapped property. A property
		/// missing from PreferencesMetadata goes to SetColumn or throws, and never reaches the
		/// switches.
		/// </summary>
		protected override IMetadata Meta
		{
			get { return PreferencesMetadata.Meta(); }
		}

		#endregion

		#region Query Logic
        /// <summary>
        /// Provides direct access functions with this table. This esTable object can be set to an
        /// esDynamicQuery's FromQuery property.
        /// </summary>
		public PreferencesQuery Query
		{
			// Created on first access and then kept. InitQuery wires the load callback and
			// connection before the query is handed out.
			get
			{
	            if (this.query == null)
				{
					this.query = new PreferencesQuery();
					this.InitQuery(query);
				}

				return this.query;
			}
		}

		/// <summary>
		/// Used internally by the entity's QueryReaderProvider. For advanced users.
		/// </summary>
		/// <returns>Returns true if succesful, otherwise false</returns>
		/// <param name="query">A esDynamicQuery API object</param>
		public bool Load(PreferencesQuery query)
		{
			// The supplied query replaces any cached one and stays cached after the load, so later
			// reads of Query return it with its filters.
			this.query = query;

			// This must run before the load so that results reach this entity through
			// OnLoadDelegate and the query has a connection.
			this.InitQuery(this.query);
			// Query returns the field just assigned, so this loads the caller's query rather than
			// a new one.
			return this.Query.Load();
		}

		protected void InitQuery(PreferencesQuery query)
		{
			// Routes loaded rows back into this entity through OnQueryLoaded; without it the query
			// would load but the entity would stay empty.
			query.OnLoadDelegate = this.OnQueryLoaded;

			// A connection already set on the query is kept. Only a query without one borrows this
			// entity's connection.
			if (!query.es2.HasConnection)
			{
				query.es2.Connection = ((IEntity)this).Connection;
			}
		}

		#region Public Object members
		
		/// <summary>
		/// IgnoreDataMember keeps the query out of DataContract output. A deserialized entity
		/// starts without one, and Query builds a fresh one.
		/// </summary>
		[global::System.Runtime.Serialization.IgnoreDataMember]
		private PreferencesQuery query;
		#endregion
		#endregion
	}
}
