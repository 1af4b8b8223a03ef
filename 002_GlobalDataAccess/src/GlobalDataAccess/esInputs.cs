using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Runtime.Serialization;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;

using AldaVio.ES.Common;

namespace AldaVio.GlobalDataAccess
{
	/// <summary>
	/// Entity base for the Inputs table. Column names are written inline and match the property
	/// names, except FK_Equip for FKEquip.
	/// </summary>
	[Serializable]
	[DataContract]
	public abstract class esInputs : EntityBase
	{
		public esInputs()
		{
		}
	
		public virtual bool LoadByPrimaryKey(System.Guid inputGUID)
		{
			// Any access type other than DynamicSql uses the LoadByPrimaryKey stored procedure,
			// passed a parameter named InputGUID.
			if(base.es.Connection.SqlAccessType == esSqlAccessType.DynamicSql)
			{  
				return LoadByPrimaryKeyDynamic(inputGUID);
			}
			return LoadByPrimaryKeyStoredProcedure(inputGUID);
		}
		
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Guid inputGUID)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSql)
			{  
				return LoadByPrimaryKeyDynamic(inputGUID);
			}
			return LoadByPrimaryKeyStoredProcedure(inputGUID);
			
		}
		
		private bool LoadByPrimaryKeyDynamic(System.Guid inputGUID)
		{
			InputsQuery query = new InputsQuery();
			query.Where(query.InputGUID == inputGUID);
			return Load(query);
		}

		private bool LoadByPrimaryKeyStoredProcedure(System.Guid inputGUID)
		{
			esParameters parms = new esParameters();
			parms.Add("InputGUID",inputGUID);
			return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}

		#region FK_Wire_Input_Equip - One To One
        
		/// <summary>
		/// Cached related Equipment. The FKEquip setter clears it whenever the key changes.
		/// </summary>
		[CLSCompliant(false)]
		protected internal Equipment _UpToEquipmentByFKEquip;
						
		#endregion

	
		/// <summary>
		/// Maps to Inputs.InputGUID
		/// </summary>
		[DataMember(EmitDefaultValue=false)]
		public virtual System.Guid? InputGUID
		{
			get
			{
				return base.GetSystemGuid("InputGUID");
			}
			
			set
			{
				if(base.SetSystemGuid("InputGUID", value))
				{
					OnPropertyChanged("InputGUID");
				}
			}
		}
		
		/// <summary>
		/// Maps to Inputs.FK_Equip
		/// </summary>
		[DataMember(EmitDefaultValue=false)]
		public virtual System.Guid? FKEquip
		{
			get
			{
				return base.GetSystemGuid("FK_Equip");
			}
			
			set
			{
				if(base.SetSystemGuid("FK_Equip", value))
				{
					// Drops the cached Equipment for the old key before announcing the change.
					this._UpToEquipmentByFKEquip = null;
					OnPropertyChanged("UpToEquipmentByFKEquip");
					OnPropertyChanged("FKEquip");
				}
			}
		}
		
		/// <summary>
		/// Maps to Inputs.EquipmentID
		/// </summary>
		[DataMember(EmitDefaultValue=false)]
		public virtual System.Int32? EquipmentID
		{
			get
			{
				return base.GetSystemInt32("EquipmentID");
			}
			
			set
			{
				if(base.SetSystemInt32("EquipmentID", value))
				{
					OnPropertyChanged("EquipmentID");
				}
			}
		}
		
		/// <summary>
		/// Maps to Inputs.Name
		/// </summary>
		[DataMember(EmitDefaultValue=false)]
		public virtual System.String Name
		{
			get
			{
				return base.GetSystemString("Name");
			}
			
			set
			{
				// The length limit comes from the column metadata and is checked before the value
				// is stored; null skips the check. For example, with a limit of 50, a 51-character
				// value throws ArgumentOutOfRangeException and the old value stays.
				if(value != null && value.Length > Meta.Columns["Name"].CharacterMaxLength)
				{
					throw new ArgumentOutOfRangeException( string.Format("[{0}] data exceeds {1} characters" , "Name" , Meta.Columns["Name"].CharacterMaxLength));
				}
				if(base.SetSystemString("Name", value))
				{
					OnPropertyChanged("Name");
				}
			}
		}
		
		/// <summary>
		/// Maps to Inputs.Grouping
		/// </summary>
		[DataMember(EmitDefaultValue=false)]
		public virtual System.String Grouping
		{
			get
			{
				return base.GetSystemString("Grouping");
			}
			
			set
			{
				if(value != null && value.Length > Meta.Columns["Grouping"].CharacterMaxLength)
				{
					throw new ArgumentOutOfRangeException( string.Format("[{0}] data exceeds {1} characters" , "Grouping" , Meta.Columns["Grouping"].CharacterMaxLength));
				}
				if(base.SetSystemString("Grouping", value))
				{
					OnPropertyChanged("Grouping");
				}
			}
		}
		
		/// <summary>
		/// Maps to Inputs.Type
		/// </summary>
		[DataMember(EmitDefaultValue=false)]
		public virtual System.String Type
		{
			get
			{
				return base.GetSystemString("Type");
			}
			
			set
			{
				if(value != null && value.Length > Meta.Columns["Type"].CharacterMaxLength)
				{
					throw new ArgumentOutOfRangeException( string.Format("[{0}] data exceeds {1} characters" , "Type" , Meta.Columns["Type"].CharacterMaxLength));
				}
				if(base.SetSystemString("Type", value))
				{
					OnPropertyChanged("Type");
				}
			}
		}
		
		/// <summary>
		/// Maps to Inputs.Conn
		/// </summary>
		[DataMember(EmitDefaultValue=false)]
		public virtual System.String Conn
		{
			get
			{
				return base.GetSystemString("Conn");
			}
			
			set
			{
				if(value != null && value.Length > Meta.Columns["Conn"].CharacterMaxLength)
				{
					throw new ArgumentOutOfRangeException( string.Format("[{0}] data exceeds {1} characters" , "Conn" , Meta.Columns["Conn"].CharacterMaxLength));
				}
				if(base.SetSystemString("Conn", value))
				{
					OnPropertyChanged("Conn");
				}
			}
		}
		
		/// <summary>
		/// Maps to Inputs.InputID
		/// </summary>
		[DataMember(EmitDefaultValue=false)]
		public virtual System.Int32? InputID
		{
			get
			{
				return base.GetSystemInt32("InputID");
			}
			
			set
			{
				if(base.SetSystemInt32("InputID", value))
				{
					OnPropertyChanged("InputID");
				}
			}
		}
		
		/// <summary>
		/// Maps to Inputs.DisplayOrder
		/// </summary>
		[DataMember(EmitDefaultValue=false)]
		public virtual System.Int16? DisplayOrder
		{
			get
			{
				return base.GetSystemInt16("DisplayOrder");
			}
			
			set
			{
				if(base.SetSystemInt16("DisplayOrder", value))
				{
					OnPropertyChanged("DisplayOrder");
				}
			}
		}
		
		/// <summary>
		/// Maps to Inputs.PinType
		/// </summary>
		[DataMember(EmitDefaultValue=false)]
		public virtual System.String PinType
		{
			get
			{
				return base.GetSystemString("PinType");
			}
			
			set
			{
				if(value != null && value.Length > Meta.Columns["PinType"].CharacterMaxLength)
				{
					throw new ArgumentOutOfRangeException( string.Format("[{0}] data exceeds {1} characters" , "PinType" , Meta.Columns["PinType"].CharacterMaxLength));
				}
				if(base.SetSystemString("PinType", value))
				{
					OnPropertyChanged("PinType");
				}
			}
		}
		
		/// <summary>
		/// Maps to Inputs.ModifiedBy
		/// </summary>
		[DataMember(EmitDefaultValue=false)]
		public virtual System.Int32? ModifiedBy
		{
			get
			{
				return base.GetSystemInt32("ModifiedBy");
			}
			
			set
			{
				if(base.SetSystemInt32("ModifiedBy", value))
				{
					OnPropertyChanged("ModifiedBy");
				}
			}
		}
		
		/// <summary>
		/// Maps to Inputs.ModifiedOn
		/// </summary>
		[DataMember(EmitDefaultValue=false)]
		public virtual System.DateTime? ModifiedOn
		{
			get
			{
				return base.GetSystemDateTime("ModifiedOn");
			}
			
			set
			{
				if(base.SetSystemDateTime("ModifiedOn", value))
				{
					OnPropertyChanged("ModifiedOn");
				}
			}
		}
		
		/// <summary>
		/// Maps to Inputs.CreatedOn
		/// </summary>
		[DataMember(EmitDefaultValue=false)]
		public virtual System.DateTime? CreatedOn
		{
			get
			{
				return base.GetSystemDateTime("CreatedOn");
			}
			
			set
			{
				if(base.SetSystemDateTime("CreatedOn", value))
				{
					OnPropertyChanged("CreatedOn");
				}
			}
		}
		
		/// <summary>
		/// Maps to Inputs.ModifiedByUser
		/// </summary>
		[DataMember(EmitDefaultValue=false)]
		public virtual System.String ModifiedByUser
		{
			get
			{
				return base.GetSystemString("ModifiedByUser");
			}
			
			set
			{
				if(value != null && value.Length > Meta.Columns["ModifiedByUser"].CharacterMaxLength)
				{
					throw new ArgumentOutOfRangeException( string.Format("[{0}] data exceeds {1} characters" , "ModifiedByUser" , Meta.Columns["ModifiedByUser"].CharacterMaxLength));
				}
				if(base.SetSystemString("ModifiedByUser", value))
				{
					OnPropertyChanged("ModifiedByUser");
				}
			}
		}
		
		/// <summary>
		/// Maps to Inputs.Marker
		/// </summary>
		[DataMember(EmitDefaultValue=false)]
		public virtual System.String Marker
		{
			get
			{
				return base.GetSystemString("Marker");
			}
			
			set
			{
				if(value != null && value.Length > Meta.Columns["Marker"].CharacterMaxLength)
				{
					throw new ArgumentOutOfRangeException( string.Format("[{0}] data exceeds {1} characters" , "Marker" , Meta.Columns["Marker"].CharacterMaxLength));
				}
				if(base.SetSystemString("Marker", value))
				{
					OnPropertyChanged("Marker");
				}
			}
		}
		
		/// <summary>
		/// Maps to Inputs.IsBidirectional
		/// </summary>
		[DataMember(EmitDefaultValue=false)]
		public virtual System.Boolean? IsBidirectional
		{
			get
			{
				return base.GetSystemBoolean("IsBidirectional");
			}
			
			set
			{
				if(base.SetSystemBoolean("IsBidirectional", value))
				{
					OnPropertyChanged("IsBidirectional");
				}
			}
		}
		
		/// <summary>
		/// Maps to Inputs.CreatedBy
		/// </summary>
		[DataMember(EmitDefaultValue=false)]
		public virtual System.String CreatedBy
		{
			get
			{
				return base.GetSystemString("CreatedBy");
			}
			
			set
			{
				if(value != null && value.Length > Meta.Columns["CreatedBy"].CharacterMaxLength)
				{
					throw new ArgumentOutOfRangeException( string.Format("[{0}] data exceeds {1} characters" , "CreatedBy" , Meta.Columns["CreatedBy"].CharacterMaxLength));
				}
				if(base.SetSystemString("CreatedBy", value))
				{
					OnPropertyChanged("CreatedBy");
				}
			}
		}

		/// <summary>
		/// Sets the current entity properties from the IDictionary values
		/// </summary>
		/// <param name="values"></param>
		public override void SetProperties(IDictionary values)
		{
			// Keys must be strings. An unknown name throws after the earlier keys have already
			// been applied.
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}
		
		/// <summary>
		/// Sets the current entity property represented by name with the given value.
		/// </summary>
		/// <param name="name"></param>
		/// <param name="value"></param>
		public override void SetProperty(string name, object value)
		{
			// Null and strings are parsed through str(), and typed values are assigned only on an
			// exact type match. The string columns have no typed case, so a non-string value for
			// them is dropped without notification. When a typed value does change, the setter has
			// already raised PropertyChanged, so listeners see the event twice.
			if (this.Meta.Columns.FindByPropertyName(name) != null)
			{
				if (value == null || value is System.String)
				{
					switch (name)
					{
						case "InputGUID":
							this.str().InputGUID = (string)value;
							break;
						case "FKEquip":
							this.str().FKEquip = (string)value;
							break;
						case "EquipmentID":
							this.str().EquipmentID = (string)value;
							break;
						case "Name":
							this.str().Name = (string)value;
							break;
						case "Grouping":
							this.str().Grouping = (string)value;
							break;
						case "Type":
							this.str().Type = (string)value;
							break;
						case "Conn":
							this.str().Conn = (string)value;
							break;
						case "InputID":
							this.str().InputID = (string)value;
							break;
						case "DisplayOrder":
							this.str().DisplayOrder = (string)value;
							break;
						case "PinType":
							this.str().PinType = (string)value;
							break;
						case "ModifiedBy":
							this.str().ModifiedBy = (string)value;
							break;
						case "ModifiedOn":
							this.str().ModifiedOn = (string)value;
							break;
						case "CreatedOn":
							this.str().CreatedOn = (string)value;
							break;
						case "ModifiedByUser":
							this.str().ModifiedByUser = (string)value;
							break;
						case "Marker":
							this.str().Marker = (string)value;
							break;
						case "IsBidirectional":
							this.str().IsBidirectional = (string)value;
							break;
						case "CreatedBy":
							this.str().CreatedBy = (string)value;
							break;
					}
				}
				else
				{
					switch (name)
					{
						case "InputGUID":
							if (value == null || value is System.Guid)
								this.InputGUID = (System.Guid?)value;
							OnPropertyChanged("InputGUID");
							break;
						case "FKEquip":
							if (value == null || value is System.Guid)
								this.FKEquip = (System.Guid?)value;
							OnPropertyChanged("FKEquip");
							break;
						case "EquipmentID":
							if (value == null || value is System.Int32)
								this.EquipmentID = (System.Int32?)value;
							OnPropertyChanged("EquipmentID");
							break;
						case "InputID":
							if (value == null || value is System.Int32)
								this.InputID = (System.Int32?)value;
							OnPropertyChanged("InputID");
							break;
						case "DisplayOrder":
							if (value == null || value is System.Int16)
								this.DisplayOrder = (System.Int16?)value;
							OnPropertyChanged("DisplayOrder");
							break;
						case "ModifiedBy":
							if (value == null || value is System.Int32)
								this.ModifiedBy = (System.Int32?)value;
							OnPropertyChanged("ModifiedBy");
							break;
						case "ModifiedOn":
							if (value == null || value is System.DateTime)
								this.ModifiedOn = (System.DateTime?)value;
							OnPropertyChanged("ModifiedOn");
							break;
						case "CreatedOn":
							if (value == null || value is System.DateTime)
								this.CreatedOn = (System.DateTime?)value;
							OnPropertyChanged("CreatedOn");
							break;
						case "IsBidirectional":
							if (value == null || value is System.Boolean)
								this.IsBidirectional = (System.Boolean?)value;
							OnPropertyChanged("IsBidirectional");
							break;
					}
				}
				// A mapped property name ends here, whether or not a case matched.
				return;
			}

			// Names that are columns of the row but not properties are stored directly; any other
			// name throws.
			if (this.ContainsColumn(name))
			{
				this.SetColumn(name, value);
			}
			else
			{
				throw (new Exception("SetProperty Error: '" + name + "' not found"));
			}
		}

		protected override IMetadata Meta
		{
			get { return InputsMetadata.Meta(); }
		}
		
		[NonSerialized]
		private esInputs.esStrings esstrings;


		[IgnoreDataMember]
		private InputsQuery query;

		protected void InitQuery(InputsQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			// Only a missing connection is filled in from the entity; the query's lazy setting is
			// left as it is.
			if (!query.es2.HasConnection)
			{
				query.es2.Connection = ((IEntity)this).Connection;
			}
		}

		/// <summary>
		/// Replaces any earlier query, so Query returns this one afterwards.
		/// </summary>
		public bool Load(InputsQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}

		public InputsQuery Query
		{
			get 
			{
				if (this.query == null)
				{
					this.query = new InputsQuery();
					this.InitQuery(this.query);
				}
				return this.query; 		
			}
		}

		/// <summary>
		/// Built on first use. The field is not serialized, so a deserialized entity builds a new
		/// one.
		/// </summary>
		public esInputs.esStrings str()
		{
			if (this.esstrings == null)
				this.esstrings = new esInputs.esStrings(this);
			return this.esstrings;
		}

		public sealed class esStrings
		{			
			public esStrings(esInputs entity)
			{
				this.entity = entity;
			}
			public System.String InputGUID
			{
				get
				{
					System.Guid? data = null;
	
					if (entity.InputGUID != null)
						data = (System.Guid?) entity.InputGUID;
					// Convert.ToString returns an empty string for null, so a missing value reads
					// as "".
					return Convert.ToString(data);
				}
				
				set
				{
					// An empty or null string clears the value. Any other text must be a valid
					// Guid, or the constructor throws FormatException.
					if(value == null || value.Length == 0)
						this.entity.InputGUID = null;
					else
					{
						this.entity.InputGUID = new System.Guid(value);
					}
				}
			}
			
			public System.String FKEquip
			{
				get
				{
					System.Guid? data = null;
	
					if (entity.FKEquip != null)
						data = (System.Guid?) entity.FKEquip;
					return Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.FKEquip = null;
					else
					{
						this.entity.FKEquip = new System.Guid(value);
					}
				}
			}
			
			public System.String EquipmentID
			{
				get
				{
					System.Int32? data = entity.EquipmentID;
					return Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.EquipmentID = null;
					else
					{
						// Convert.ToInt32 throws OverflowException beyond the Int32 range, for
						// example "3000000000".
						this.entity.EquipmentID = Convert.ToInt32(value);
					}
				}
			}
			
			public System.String Name
			{
				get
				{
					System.String data = entity.Name;
					if (data == null)
						return string.Empty;
					return Convert.ToString(data);
				}
				
				set
				{
					// Empty text becomes null here, so an empty name cannot be set through str().
					// Non-empty text still passes through the length check.
					if(value == null || value.Length == 0)
						this.entity.Name = null;
					else
					{
						this.entity.Name = Convert.ToString(value);
					}
				}
			}
			
			public System.String Grouping
			{
				get
				{
					System.String data = entity.Grouping;
					if (data == null)
						return string.Empty;
					return Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.Grouping = null;
					else
					{
						this.entity.Grouping = Convert.ToString(value);
					}
				}
			}
			
			public System.String Type
			{
				get
				{
					System.String data = entity.Type;
					if (data == null)
						return string.Empty;
					return Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.Type = null;
					else
					{
						this.entity.Type = Convert.ToString(value);
					}
				}
			}
			
			public System.String Conn
			{
				get
				{
					System.String data = entity.Conn;
					if (data == null)
						return string.Empty;
					return Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.Conn = null;
					else
					{
						this.entity.Conn = Convert.ToString(value);
					}
				}
			}
			
			public System.String InputID
			{
				get
				{
					System.Int32? data = entity.InputID;
					return Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.InputID = null;
					else
					{
						this.entity.InputID = Convert.ToInt32(value);
					}
				}
			}
			
			public System.String DisplayOrder
			{
				get
				{
					System.Int16? data = entity.DisplayOrder;
					return Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.DisplayOrder = null;
					else
					{
						// Convert.ToInt16 throws OverflowException outside -32768 to 32767, for
						// example "40000".
						this.entity.DisplayOrder = Convert.ToInt16(value);
					}
				}
			}
			
			public System.String PinType
			{
				get
				{
					System.String data = entity.PinType;
					if (data == null)
						return string.Empty;
					return Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.PinType = null;
					else
					{
						this.entity.PinType = Convert.ToString(value);
					}
				}
			}
			
			public System.String ModifiedBy
			{
				get
				{
					System.Int32? data = entity.ModifiedBy;
					return Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.ModifiedBy = null;
					else
					{
						this.entity.ModifiedBy = Convert.ToInt32(value);
					}
				}
			}
			
			public System.String ModifiedOn
			{
				get
				{
					System.DateTime? data = entity.ModifiedOn;
					return Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.ModifiedOn = null;
					else
					{
						// Parsed with the current culture, the same culture the getter formats
						// with.
						this.entity.ModifiedOn = Convert.ToDateTime(value);
					}
				}
			}
			
			public System.String CreatedOn
			{
				get
				{
					System.DateTime? data = entity.CreatedOn;
					return Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.CreatedOn = null;
					else
					{
						this.entity.CreatedOn = Convert.ToDateTime(value);
					}
				}
			}
			
			public System.String ModifiedByUser
			{
				get
				{
					System.String data = entity.ModifiedByUser;
					if (data == null)
						return string.Empty;
					return Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.ModifiedByUser = null;
					else
					{
						this.entity.ModifiedByUser = Convert.ToString(value);
					}
				}
			}
			
			public System.String Marker
			{
				get
				{
					System.String data = entity.Marker;
					if (data == null)
						return string.Empty;
					return Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.Marker = null;
					else
					{
						this.entity.Marker = Convert.ToString(value);
					}
				}
			}
			
			public System.String IsBidirectional
			{
				get
				{
					System.Boolean? data = entity.IsBidirectional;
					// Reads as "True" or "False", which the setter parses back.
					return Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.IsBidirectional = null;
					else
					{
						// Convert.ToBoolean accepts only "true" or "false", ignoring case and
						// surrounding whitespace; "1" throws FormatException.
						this.entity.IsBidirectional = Convert.ToBoolean(value);
					}
				}
			}
			
			public System.String CreatedBy
			{
				get
				{
					System.String data = entity.CreatedBy;
					if (data == null)
						return string.Empty;
					return Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.CreatedBy = null;
					else
					{
						this.entity.CreatedBy = Convert.ToString(value);
					}
				}
			}
			private esInputs entity;
		}
	}
}
