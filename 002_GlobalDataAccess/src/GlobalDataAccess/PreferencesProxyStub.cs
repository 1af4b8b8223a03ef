using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using System.CodeDom.Compiler;

namespace AldaVio.GlobalDataAccess
{
	[System.Serializable]
	[XmlType("PreferencesProxyStub")]
	public class PreferencesProxyStub
	{
		[NonSerialized]
		[XmlIgnore]
		[CLSCompliant(false)]
		public Preferences entity;

		/// <summary>
		/// The same object as entity, typed as esEntity so row state and ModifiedColumns can be
		/// read. The constructors and the lazy Entity getter assign both fields together.
		/// </summary>
		[NonSerialized]
		[XmlIgnore]
		[CLSCompliant(false)]
		protected esEntity theEntity;

		/// <summary>
		/// Not serialized, so a deserialized copy has it false and includes every column.
		/// </summary>
		[NonSerialized]
		[XmlIgnore]
		protected bool dirtyColumnsOnly = false;

		/// <summary>
		/// Serializers need a parameterless constructor. This one starts from a blank Preferences
		/// that the property setters then fill in.
		/// </summary>
		public PreferencesProxyStub() 
		{
			this.theEntity = this.entity = new Preferences();
		}

		public PreferencesProxyStub(Preferences obj) 
		{
			this.theEntity = this.entity = obj;
		}

		public PreferencesProxyStub(Preferences obj, bool dirtyColumnsOnly) 
		{
			this.theEntity = this.entity = obj;
			this.dirtyColumnsOnly = dirtyColumnsOnly;
		}

		/// <summary>
		/// Goes through Entity, so a stub with no entity yields a fresh Preferences.
		/// </summary>
		public static implicit operator Preferences(PreferencesProxyStub entity)
		{
			return entity.Entity;
		}

		public Type GetEntityType()
		{
			return typeof(Preferences);
		}
	
		/// <summary>
		/// The key skips IncludeColumn, so it is sent even for dirty-columns-only or deleted rows.
		/// For a deleted row it returns the original column value instead of the current one.
		/// </summary>
		public System.Guid? PrefsGUID
		{
			get
			{
				if(this.Entity.es.IsDeleted)
				{
					return (System.Guid?)this.Entity.GetOriginalColumnValue("PrefsGUID");
				}
								
				return this.Entity.PrefsGUID;
			}
	
			set
			{
				this.Entity.PrefsGUID = value;
			}
		}

		/// <summary>
		/// Every column below returns null when IncludeColumn excludes it. On the wire, null
		/// therefore means either "not sent" or a real null.
		/// </summary>
		public System.Int32? PrefsKey
		{
			get
			{
				if ( this.IncludeColumn("PrefsKey") == false )
					return null;
				return this.Entity.PrefsKey;
			}
	
			set
			{
				this.Entity.PrefsKey = value;
			}
		}

		public System.Int32? UserID
		{
			get
			{
				if ( this.IncludeColumn("UserID") == false )
					return null;
				return this.Entity.UserID;
			}
	
			set
			{
				this.Entity.UserID = value;
			}
		}

		public System.Boolean? BlockDisplayPrefs
		{
			get
			{
				if ( this.IncludeColumn("BlockDisplayPrefs") == false )
					return null;
				return this.Entity.BlockDisplayPrefs;
			}
	
			set
			{
				this.Entity.BlockDisplayPrefs = value;
			}
		}

		public System.String BlockWidth
		{
			get
			{
				if ( this.IncludeColumn("BlockWidth") == false )
					return null;
				return this.Entity.BlockWidth;
			}
	
			set
			{
				this.Entity.BlockWidth = value;
			}
		}

		public System.Int16? BlockPinSpacing
		{
			get
			{
				if ( this.IncludeColumn("BlockPinSpacing") == false )
					return null;
				return this.Entity.BlockPinSpacing;
			}
	
			set
			{
				this.Entity.BlockPinSpacing = value;
			}
		}

		public System.Int16? BlockColor
		{
			get
			{
				if ( this.IncludeColumn("BlockColor") == false )
					return null;
				return this.Entity.BlockColor;
			}
	
			set
			{
				this.Entity.BlockColor = value;
			}
		}

		public System.String BlockBasePoint
		{
			get
			{
				if ( this.IncludeColumn("BlockBasePoint") == false )
					return null;
				return this.Entity.BlockBasePoint;
			}
	
			set
			{
				this.Entity.BlockBasePoint = value;
			}
		}

		public System.Boolean? BlockUseDefaultNames
		{
			get
			{
				if ( this.IncludeColumn("BlockUseDefaultNames") == false )
					return null;
				return this.Entity.BlockUseDefaultNames;
			}
	
			set
			{
				this.Entity.BlockUseDefaultNames = value;
			}
		}

		public System.Boolean? BlockTearSettings
		{
			get
			{
				if ( this.IncludeColumn("BlockTearSettings") == false )
					return null;
				return this.Entity.BlockTearSettings;
			}
	
			set
			{
				this.Entity.BlockTearSettings = value;
			}
		}

		public System.Int32? BlockHeight
		{
			get
			{
				if ( this.IncludeColumn("BlockHeight") == false )
					return null;
				return this.Entity.BlockHeight;
			}
	
			set
			{
				this.Entity.BlockHeight = value;
			}
		}

		public System.Boolean? BlockColoredPins
		{
			get
			{
				if ( this.IncludeColumn("BlockColoredPins") == false )
					return null;
				return this.Entity.BlockColoredPins;
			}
	
			set
			{
				this.Entity.BlockColoredPins = value;
			}
		}

		public System.Single? BlockPinWidth
		{
			get
			{
				if ( this.IncludeColumn("BlockPinWidth") == false )
					return null;
				return this.Entity.BlockPinWidth;
			}
	
			set
			{
				this.Entity.BlockPinWidth = value;
			}
		}

		public System.Boolean? CablesAutoPoint
		{
			get
			{
				if ( this.IncludeColumn("CablesAutoPoint") == false )
					return null;
				return this.Entity.CablesAutoPoint;
			}
	
			set
			{
				this.Entity.CablesAutoPoint = value;
			}
		}

		public System.Boolean? CablesRepeat
		{
			get
			{
				if ( this.IncludeColumn("CablesRepeat") == false )
					return null;
				return this.Entity.CablesRepeat;
			}
	
			set
			{
				this.Entity.CablesRepeat = value;
			}
		}

		public System.Boolean? CablesAutoDraw
		{
			get
			{
				if ( this.IncludeColumn("CablesAutoDraw") == false )
					return null;
				return this.Entity.CablesAutoDraw;
			}
	
			set
			{
				this.Entity.CablesAutoDraw = value;
			}
		}

		public System.Boolean? CablesVerifySettings
		{
			get
			{
				if ( this.IncludeColumn("CablesVerifySettings") == false )
					return null;
				return this.Entity.CablesVerifySettings;
			}
	
			set
			{
				this.Entity.CablesVerifySettings = value;
			}
		}

		public System.Boolean? CablesAutoPlace
		{
			get
			{
				if ( this.IncludeColumn("CablesAutoPlace") == false )
					return null;
				return this.Entity.CablesAutoPlace;
			}
	
			set
			{
				this.Entity.CablesAutoPlace = value;
			}
		}

		public System.Int16? CablesAutoPlaceDist
		{
			get
			{
				if ( this.IncludeColumn("CablesAutoPlaceDist") == false )
					return null;
				return this.Entity.CablesAutoPlaceDist;
			}
	
			set
			{
				this.Entity.CablesAutoPlaceDist = value;
			}
		}

		public System.Boolean? CablesAssignUseDestType
		{
			get
			{
				if ( this.IncludeColumn("CablesAssignUseDestType") == false )
					return null;
				return this.Entity.CablesAssignUseDestType;
			}
	
			set
			{
				this.Entity.CablesAssignUseDestType = value;
			}
		}

		public System.String CablesStartNO
		{
			get
			{
				if ( this.IncludeColumn("CablesStartNO") == false )
					return null;
				return this.Entity.CablesStartNO;
			}
	
			set
			{
				this.Entity.CablesStartNO = value;
			}
		}

		public System.String CableTypeDefManu
		{
			get
			{
				if ( this.IncludeColumn("CableTypeDefManu") == false )
					return null;
				return this.Entity.CableTypeDefManu;
			}
	
			set
			{
				this.Entity.CableTypeDefManu = value;
			}
		}

		public System.String CableTypeDefPN
		{
			get
			{
				if ( this.IncludeColumn("CableTypeDefPN") == false )
					return null;
				return this.Entity.CableTypeDefPN;
			}
	
			set
			{
				this.Entity.CableTypeDefPN = value;
			}
		}

		public System.Boolean? CableSaveEveryTime
		{
			get
			{
				if ( this.IncludeColumn("CableSaveEveryTime") == false )
					return null;
				return this.Entity.CableSaveEveryTime;
			}
	
			set
			{
				this.Entity.CableSaveEveryTime = value;
			}
		}

		public System.Boolean? CableColorLine
		{
			get
			{
				if ( this.IncludeColumn("CableColorLine") == false )
					return null;
				return this.Entity.CableColorLine;
			}
	
			set
			{
				this.Entity.CableColorLine = value;
			}
		}

		public System.Boolean? CableColorText
		{
			get
			{
				if ( this.IncludeColumn("CableColorText") == false )
					return null;
				return this.Entity.CableColorText;
			}
	
			set
			{
				this.Entity.CableColorText = value;
			}
		}

		public System.Boolean? CableSignalLayer
		{
			get
			{
				if ( this.IncludeColumn("CableSignalLayer") == false )
					return null;
				return this.Entity.CableSignalLayer;
			}
	
			set
			{
				this.Entity.CableSignalLayer = value;
			}
		}

		public System.Boolean? CableWarnSig
		{
			get
			{
				if ( this.IncludeColumn("CableWarnSig") == false )
					return null;
				return this.Entity.CableWarnSig;
			}
	
			set
			{
				this.Entity.CableWarnSig = value;
			}
		}

		public System.Boolean? CableAllwaysDisplayOptionAssignment
		{
			get
			{
				if ( this.IncludeColumn("CableAllwaysDisplayOptionAssignment") == false )
					return null;
				return this.Entity.CableAllwaysDisplayOptionAssignment;
			}
	
			set
			{
				this.Entity.CableAllwaysDisplayOptionAssignment = value;
			}
		}

		public System.Boolean? CableWarnConnectorMismatch
		{
			get
			{
				if ( this.IncludeColumn("CableWarnConnectorMismatch") == false )
					return null;
				return this.Entity.CableWarnConnectorMismatch;
			}
	
			set
			{
				this.Entity.CableWarnConnectorMismatch = value;
			}
		}

		public System.String PinoutMode
		{
			get
			{
				if ( this.IncludeColumn("PinoutMode") == false )
					return null;
				return this.Entity.PinoutMode;
			}
	
			set
			{
				this.Entity.PinoutMode = value;
			}
		}

		/// <summary>
		/// The lowercase "sc" string is the column name, not the property name. It must match the
		/// entries in ModifiedColumns, or the column is never included in dirty-columns-only mode.
		/// </summary>
		public System.String ScEquipLib
		{
			get
			{
				if ( this.IncludeColumn("scEquipLib") == false )
					return null;
				return this.Entity.ScEquipLib;
			}
	
			set
			{
				this.Entity.ScEquipLib = value;
			}
		}

		public System.String ScCables
		{
			get
			{
				if ( this.IncludeColumn("scCables") == false )
					return null;
				return this.Entity.ScCables;
			}
	
			set
			{
				this.Entity.ScCables = value;
			}
		}

		public System.String ScJFLib
		{
			get
			{
				if ( this.IncludeColumn("scJFLib") == false )
					return null;
				return this.Entity.ScJFLib;
			}
	
			set
			{
				this.Entity.ScJFLib = value;
			}
		}

		public System.String ScRTRLib
		{
			get
			{
				if ( this.IncludeColumn("scRTRLib") == false )
					return null;
				return this.Entity.ScRTRLib;
			}
	
			set
			{
				this.Entity.ScRTRLib = value;
			}
		}

		public System.String ScAssSys
		{
			get
			{
				if ( this.IncludeColumn("scAssSys") == false )
					return null;
				return this.Entity.ScAssSys;
			}
	
			set
			{
				this.Entity.ScAssSys = value;
			}
		}

		public System.String ScEditSys
		{
			get
			{
				if ( this.IncludeColumn("scEditSys") == false )
					return null;
				return this.Entity.ScEditSys;
			}
	
			set
			{
				this.Entity.ScEditSys = value;
			}
		}

		public System.String ScAssCable
		{
			get
			{
				if ( this.IncludeColumn("scAssCable") == false )
					return null;
				return this.Entity.ScAssCable;
			}
	
			set
			{
				this.Entity.ScAssCable = value;
			}
		}

		public System.String ScDelCable
		{
			get
			{
				if ( this.IncludeColumn("scDelCable") == false )
					return null;
				return this.Entity.ScDelCable;
			}
	
			set
			{
				this.Entity.ScDelCable = value;
			}
		}

		public System.String ScEditCable
		{
			get
			{
				if ( this.IncludeColumn("scEditCable") == false )
					return null;
				return this.Entity.ScEditCable;
			}
	
			set
			{
				this.Entity.ScEditCable = value;
			}
		}

		public System.String ScAssJack
		{
			get
			{
				if ( this.IncludeColumn("scAssJack") == false )
					return null;
				return this.Entity.ScAssJack;
			}
	
			set
			{
				this.Entity.ScAssJack = value;
			}
		}

		public System.String ScDelJack
		{
			get
			{
				if ( this.IncludeColumn("scDelJack") == false )
					return null;
				return this.Entity.ScDelJack;
			}
	
			set
			{
				this.Entity.ScDelJack = value;
			}
		}

		public System.String ScLinkP
		{
			get
			{
				if ( this.IncludeColumn("scLinkP") == false )
					return null;
				return this.Entity.ScLinkP;
			}
	
			set
			{
				this.Entity.ScLinkP = value;
			}
		}

		public System.String ScAddJack
		{
			get
			{
				if ( this.IncludeColumn("scAddJack") == false )
					return null;
				return this.Entity.ScAddJack;
			}
	
			set
			{
				this.Entity.ScAddJack = value;
			}
		}

		public System.String ScAddJB
		{
			get
			{
				if ( this.IncludeColumn("scAddJB") == false )
					return null;
				return this.Entity.ScAddJB;
			}
	
			set
			{
				this.Entity.ScAddJB = value;
			}
		}

		public System.String ScAddRTR
		{
			get
			{
				if ( this.IncludeColumn("scAddRTR") == false )
					return null;
				return this.Entity.ScAddRTR;
			}
	
			set
			{
				this.Entity.ScAddRTR = value;
			}
		}

		public System.String ScAddP
		{
			get
			{
				if ( this.IncludeColumn("scAddP") == false )
					return null;
				return this.Entity.ScAddP;
			}
	
			set
			{
				this.Entity.ScAddP = value;
			}
		}

		public System.String ScLinkPCont
		{
			get
			{
				if ( this.IncludeColumn("scLinkPCont") == false )
					return null;
				return this.Entity.ScLinkPCont;
			}
	
			set
			{
				this.Entity.ScLinkPCont = value;
			}
		}

		public System.String SysNameFMT
		{
			get
			{
				if ( this.IncludeColumn("SysNameFMT") == false )
					return null;
				return this.Entity.SysNameFMT;
			}
	
			set
			{
				this.Entity.SysNameFMT = value;
			}
		}

		public System.Boolean? UseDefaultJack
		{
			get
			{
				if ( this.IncludeColumn("UseDefaultJack") == false )
					return null;
				return this.Entity.UseDefaultJack;
			}
	
			set
			{
				this.Entity.UseDefaultJack = value;
			}
		}

		public System.Boolean? UseDefaultJB
		{
			get
			{
				if ( this.IncludeColumn("UseDefaultJB") == false )
					return null;
				return this.Entity.UseDefaultJB;
			}
	
			set
			{
				this.Entity.UseDefaultJB = value;
			}
		}

		public System.String DefaultJack
		{
			get
			{
				if ( this.IncludeColumn("DefaultJack") == false )
					return null;
				return this.Entity.DefaultJack;
			}
	
			set
			{
				this.Entity.DefaultJack = value;
			}
		}

		public System.String DefaultJB
		{
			get
			{
				if ( this.IncludeColumn("DefaultJB") == false )
					return null;
				return this.Entity.DefaultJB;
			}
	
			set
			{
				this.Entity.DefaultJB = value;
			}
		}

		public System.Boolean? DisplayJackConn
		{
			get
			{
				if ( this.IncludeColumn("DisplayJackConn") == false )
					return null;
				return this.Entity.DisplayJackConn;
			}
	
			set
			{
				this.Entity.DisplayJackConn = value;
			}
		}

		public System.Int32? JFSpacing
		{
			get
			{
				if ( this.IncludeColumn("JFSpacing") == false )
					return null;
				return this.Entity.JFSpacing;
			}
	
			set
			{
				this.Entity.JFSpacing = value;
			}
		}

		public System.Boolean? AutoAlias
		{
			get
			{
				if ( this.IncludeColumn("AutoAlias") == false )
					return null;
				return this.Entity.AutoAlias;
			}
	
			set
			{
				this.Entity.AutoAlias = value;
			}
		}

		public System.Boolean? GenPersistTBs
		{
			get
			{
				if ( this.IncludeColumn("GenPersistTBs") == false )
					return null;
				return this.Entity.GenPersistTBs;
			}
	
			set
			{
				this.Entity.GenPersistTBs = value;
			}
		}

		public System.Boolean? GenHideDeleteWarnings
		{
			get
			{
				if ( this.IncludeColumn("GenHideDeleteWarnings") == false )
					return null;
				return this.Entity.GenHideDeleteWarnings;
			}
	
			set
			{
				this.Entity.GenHideDeleteWarnings = value;
			}
		}

		public System.String PinoutAssignmentSettings
		{
			get
			{
				if ( this.IncludeColumn("PinoutAssignmentSettings") == false )
					return null;
				return this.Entity.PinoutAssignmentSettings;
			}
	
			set
			{
				this.Entity.PinoutAssignmentSettings = value;
			}
		}

		public System.String AutoSaveDuration
		{
			get
			{
				if ( this.IncludeColumn("AutoSaveDuration") == false )
					return null;
				return this.Entity.AutoSaveDuration;
			}
	
			set
			{
				this.Entity.AutoSaveDuration = value;
			}
		}

		public System.Boolean? DisplayGettingStartedDialog
		{
			get
			{
				if ( this.IncludeColumn("DisplayGettingStartedDialog") == false )
					return null;
				return this.Entity.DisplayGettingStartedDialog;
			}
	
			set
			{
				this.Entity.DisplayGettingStartedDialog = value;
			}
		}

		public System.Int32? ModifiedBy
		{
			get
			{
				if ( this.IncludeColumn("ModifiedBy") == false )
					return null;
				return this.Entity.ModifiedBy;
			}
	
			set
			{
				this.Entity.ModifiedBy = value;
			}
		}

		public System.DateTime? ModifiedOn
		{
			get
			{
				if ( this.IncludeColumn("ModifiedOn") == false )
					return null;
				return this.Entity.ModifiedOn;
			}
	
			set
			{
				this.Entity.ModifiedOn = value;
			}
		}

		public System.DateTime? CreatedOn
		{
			get
			{
				if ( this.IncludeColumn("CreatedOn") == false )
					return null;
				return this.Entity.CreatedOn;
			}
	
			set
			{
				this.Entity.CreatedOn = value;
			}
		}
	
		/// <summary>
		/// Sent as text, for example "Modified". Setting it on the receiving side restores the
		/// entity's state through TheRowState.
		/// </summary>
		public System.String esRowState
		{
			get
			{
				return this.TheRowState;
			}
			
			set
			{
				this.TheRowState = value;
			}
		}

		List<string> ModifiedColumns
		{
			get
			{
				return this.Entity.es.ModifiedColumns;
			}		
	
			set
			{
				this.Entity.es.ModifiedColumns.AddRange(value);
			}		
		}
	 
		/// <summary>
		/// XmlSerializer cannot handle a Dictionary, so this is hidden from XML. _x_ExtraColumns
		/// carries the same data as an array.
		/// </summary>
		[XmlIgnore]
		public Dictionary<string, object> esExtraColumns
		{
			get
			{
				return this.Entity.GetExtraColumns();
			}		
	
			set
			{
				this.Entity.SetExtraColumns(value);
			}		
		}
		
		[XmlArray("_x_ExtraColumns")]
		[XmlArrayItem("_x_ExtraColumns", typeof(System.Collections.DictionaryEntry))]
		public System.Collections.DictionaryEntry[] _x_ExtraColumns
		{
			// Copies each pair into an array sized to Count. For example, two extra columns give a
			// two-element array, ordered as the dictionary enumerates.
			get
			{
				Dictionary<string, object> extraCols = this.Entity.GetExtraColumns();
				var list = new System.Collections.DictionaryEntry[extraCols.Count];
				int i = 0;
				foreach(var kvp in extraCols)
				{
					list[i] = new System.Collections.DictionaryEntry(kvp.Key, kvp.Value);
					i++;
				}
				return list;
			}		
	
			// Replaces the whole set of extra columns. Each key must be a string, or the cast
			// throws. A repeated key makes Dictionary.Add throw.
			set
			{					
				Dictionary<string, object> extraCols = new Dictionary<string, object>();
				for(var i = 0; i < value.Length; i++)
				{
					extraCols.Add((string)value[i].Key, value[i].Value);
				}				
				this.Entity.SetExtraColumns(extraCols);
			}		
		}

		[XmlIgnore]
		public Preferences Entity
		{
			get
			{
				// Lazily creates the entity, so the column accessors never see a null entity.
				if (this.entity == null)
				{
					this.theEntity = this.entity = new Preferences();
				}
				return this.entity;
			}

			set
			{
				this.entity = (Preferences)value;
			}
		}

		/// <summary>
		/// The getter yields the enum name, and the setter matches those same names. Any other
		/// string leaves the state unchanged.
		/// </summary>
		protected string TheRowState
		{
			get { return this.theEntity.es.RowState.ToString(); }

			set
			{
				// Each case first calls AcceptChanges and then applies the named state. The result
				// is the state named here, whatever state the column setters left behind.
				switch (value)
				{
					// When a serializer reads in the row state it will be in string form
					case "Unchanged":
						this.theEntity.AcceptChanges();
						break;
					case "Added":
						this.theEntity.AcceptChanges();
						this.theEntity.es.RowState = esDataRowState.Added;
						break;

					case "Modified":
						this.theEntity.AcceptChanges();
						this.theEntity.es.RowState = esDataRowState.Modified;
						break;

					case "Deleted":
						this.theEntity.AcceptChanges();
						// Runs after AcceptChanges, so the entity moves from Unchanged to Deleted.
						// The PrefsGUID getter then reads its original value.
						this.theEntity.MarkAsDeleted();
						break;
				}
			}
		}

		/// <summary>
		/// In dirty-columns-only mode, only columns listed in ModifiedColumns are included, and a
		/// null list includes none. Otherwise every column is included unless the row is deleted.
		/// For example, a deleted row sent with dirtyColumnsOnly false reads null in every column
		/// except PrefsGUID.
		/// </summary>
		protected bool IncludeColumn(string columnName)
		{
			bool include = false;

			if (this.dirtyColumnsOnly)
			{
				if (this.theEntity.es.ModifiedColumns != null && this.theEntity.es.ModifiedColumns.Contains(columnName))
				{
					include = true;
				}
			}
			else if (!this.theEntity.es.IsDeleted)
			{
				include = true;
			}

			return include;
		}
	}
}
