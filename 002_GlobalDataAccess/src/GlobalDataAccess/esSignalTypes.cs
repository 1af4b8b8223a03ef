using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Interfaces;
using AldaVio.GlobalDataAccess;

using System.Runtime.Serialization;

namespace AldaVio.GlobalDataAccess
{
/// <summary>
/// Encapsulates the 'SignalTypes' table
/// </summary>
	
[Serializable]
[DataContract]
public abstract class esSignalTypes : EntityBase
{
	/// <summary>
	/// Marked NonSerialized so the wrapper is not carried across serialization; str() rebuilds it
	/// on first use afterwards.
	/// </summary>
	[NonSerialized]
	esStrings esstrings;

	[DataMember(EmitDefaultValue=false)]
	public virtual System.Guid? SigGUID
	{
		get
		{
			return base.GetSystemGuid("SigGUID");
		}
		
		set
		{
			// Listeners are told only when SetSystemGuid returns true; the same pattern applies to
			// every setter below.
			if(base.SetSystemGuid("SigGUID", value))
				OnPropertyChanged("SigGUID");
		}
	}
	
	[DataMember(EmitDefaultValue=false)]
	public virtual System.Int32? Pk
	{
		get
		{
			// The column is "PK" while the property and its change notification use "Pk"; keep
			// both spellings when renaming.
			return base.GetSystemInt32("PK");
		}
		
		set
		{
			if(base.SetSystemInt32("PK", value))
				OnPropertyChanged("Pk");
		}
	}
	
	[DataMember(EmitDefaultValue=false)]
	public virtual System.String Type
	{
		get
		{
			return base.GetSystemString("Type");
		}
		
		set
		{
			// The limit comes from the column metadata, so a too-long value throws before anything
			// is stored. For example, with a limit of 50, a 51-character string is rejected. Null
			// is always allowed.
			if(value != null && value.Length > Meta.Columns["Type"].CharacterMaxLength)
				throw new ArgumentOutOfRangeException(string.Format("[{0}] data exceeds {1} characters", "Type", Meta.Columns["Type"].CharacterMaxLength));
			
			if(base.SetSystemString("Type", value))
				OnPropertyChanged("Type");
		}
	}
	
	[DataMember(EmitDefaultValue=false)]
	public virtual System.String Color
	{
		get
		{
			return base.GetSystemString("Color");
		}
		
		set
		{
			if(value != null && value.Length > Meta.Columns["Color"].CharacterMaxLength)
				throw new ArgumentOutOfRangeException(string.Format("[{0}] data exceeds {1} characters", "Color", Meta.Columns["Color"].CharacterMaxLength));
			
			if(base.SetSystemString("Color", value))
				OnPropertyChanged("Color");
		}
	}
	
	[DataMember(EmitDefaultValue=false)]
	public virtual System.String LineType
	{
		get
		{
			return base.GetSystemString("LineType");
		}
		
		set
		{
			if(value != null && value.Length > Meta.Columns["LineType"].CharacterMaxLength)
				throw new ArgumentOutOfRangeException(string.Format("[{0}] data exceeds {1} characters", "LineType", Meta.Columns["LineType"].CharacterMaxLength));
			
			if(base.SetSystemString("LineType", value))
				OnPropertyChanged("LineType");
		}
	}
	
	[DataMember(EmitDefaultValue=false)]
	public virtual System.String SignalType
	{
		get
		{
			return base.GetSystemString("SignalType");
		}
		
		set
		{
			if(value != null && value.Length > Meta.Columns["SignalType"].CharacterMaxLength)
				throw new ArgumentOutOfRangeException(string.Format("[{0}] data exceeds {1} characters", "SignalType", Meta.Columns["SignalType"].CharacterMaxLength));
			
			if(base.SetSystemString("SignalType", value))
				OnPropertyChanged("SignalType");
		}
	}
	
	[DataMember(EmitDefaultValue=false)]
	public virtual System.String OnLayer
	{
		get
		{
			return base.GetSystemString("OnLayer");
		}
		
		set
		{
			if(value != null && value.Length > Meta.Columns["OnLayer"].CharacterMaxLength)
				throw new ArgumentOutOfRangeException(string.Format("[{0}] data exceeds {1} characters", "OnLayer", Meta.Columns["OnLayer"].CharacterMaxLength));
			
			if(base.SetSystemString("OnLayer", value))
				OnPropertyChanged("OnLayer");
		}
	}
	
	[DataMember(EmitDefaultValue=false)]
	public virtual System.String CableManu
	{
		get
		{
			return base.GetSystemString("CableManu");
		}
		
		set
		{
			if(value != null && value.Length > Meta.Columns["CableManu"].CharacterMaxLength)
				throw new ArgumentOutOfRangeException(string.Format("[{0}] data exceeds {1} characters", "CableManu", Meta.Columns["CableManu"].CharacterMaxLength));
			
			if(base.SetSystemString("CableManu", value))
				OnPropertyChanged("CableManu");
		}
	}
	
	[DataMember(EmitDefaultValue=false)]
	public virtual System.String CableType
	{
		get
		{
			return base.GetSystemString("CableType");
		}
		
		set
		{
			if(value != null && value.Length > Meta.Columns["CableType"].CharacterMaxLength)
				throw new ArgumentOutOfRangeException(string.Format("[{0}] data exceeds {1} characters", "CableType", Meta.Columns["CableType"].CharacterMaxLength));
			
			if(base.SetSystemString("CableType", value))
				OnPropertyChanged("CableType");
		}
	}
	
	[DataMember(EmitDefaultValue=false)]
	public virtual System.String CableNoPrefix
	{
		get
		{
			return base.GetSystemString("CableNoPrefix");
		}
		
		set
		{
			if(value != null && value.Length > Meta.Columns["CableNoPrefix"].CharacterMaxLength)
				throw new ArgumentOutOfRangeException(string.Format("[{0}] data exceeds {1} characters", "CableNoPrefix", Meta.Columns["CableNoPrefix"].CharacterMaxLength));
			
			if(base.SetSystemString("CableNoPrefix", value))
				OnPropertyChanged("CableNoPrefix");
		}
	}
	
	[DataMember(EmitDefaultValue=false)]
	public virtual System.String CableNoRange
	{
		get
		{
			return base.GetSystemString("CableNoRange");
		}
		
		set
		{
			if(value != null && value.Length > Meta.Columns["CableNoRange"].CharacterMaxLength)
				throw new ArgumentOutOfRangeException(string.Format("[{0}] data exceeds {1} characters", "CableNoRange", Meta.Columns["CableNoRange"].CharacterMaxLength));
			
			if(base.SetSystemString("CableNoRange", value))
				OnPropertyChanged("CableNoRange");
		}
	}
	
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
				OnPropertyChanged("ModifiedBy");
		}
	}
	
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
				OnPropertyChanged("ModifiedOn");
		}
	}
	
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
				OnPropertyChanged("CreatedOn");
		}
	}
	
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
				throw new ArgumentOutOfRangeException(string.Format("[{0}] data exceeds {1} characters", "ModifiedByUser", Meta.Columns["ModifiedByUser"].CharacterMaxLength));
			
			if(base.SetSystemString("ModifiedByUser", value))
				OnPropertyChanged("ModifiedByUser");
		}
	}
	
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
				throw new ArgumentOutOfRangeException(string.Format("[{0}] data exceeds {1} characters", "CreatedBy", Meta.Columns["CreatedBy"].CharacterMaxLength));
			
			if(base.SetSystemString("CreatedBy", value))
				OnPropertyChanged("CreatedBy");
		}
	}
	
	#region String Properties

	/// <summary>
	/// Assigns property values without causing events to be raised (more efficient)
	/// </summary>
	/// <param name="values">name-value dictionary containing the new values</param>
	public override void SetProperties(System.Collections.IDictionary values)
	{
		// Each key is applied in dictionary order through SetProperty, so an unknown key throws
		// partway through and leaves the earlier keys already assigned.
		foreach (string propertyName in values.Keys)
		{
			this.SetProperty(propertyName, values[propertyName]);
		}
	}

	/// <summary>
	/// Assigns a property value by name
	/// </summary>
	/// <param name="name">Name of the property to set</param>
	/// <param name="value">New value for the property</param>	
	public override void SetProperty(string name, object value)
	{
		// The lookup is by property name, so "Pk" matches here even though the column is "PK".
		// Names that are not properties fall through to the extra-column check below.
		esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
	
		if (col != null)
		{
			// Null and string values go through the esStrings parsers. For example, "42" for Pk
			// becomes 42 through Convert.ToInt32, and a malformed string throws from that parse.
			if (value == null || value is System.String)
			{
				// Use the strongly typed property
				switch (name)
				{
					case "SigGUID": 			this.str().SigGUID = (string)value; break;							
					case "Pk": 			this.str().Pk = (string)value; break;							
					case "Type": 			this.str().Type = (string)value; break;							
					case "Color": 			this.str().Color = (string)value; break;							
					case "LineType": 			this.str().LineType = (string)value; break;							
					case "SignalType": 			this.str().SignalType = (string)value; break;							
					case "OnLayer": 			this.str().OnLayer = (string)value; break;							
					case "CableManu": 			this.str().CableManu = (string)value; break;							
					case "CableType": 			this.str().CableType = (string)value; break;							
					case "CableNoPrefix": 			this.str().CableNoPrefix = (string)value; break;							
					case "CableNoRange": 			this.str().CableNoRange = (string)value; break;							
					case "ModifiedBy": 			this.str().ModifiedBy = (string)value; break;							
					case "ModifiedOn": 			this.str().ModifiedOn = (string)value; break;							
					case "CreatedOn": 			this.str().CreatedOn = (string)value; break;							
					case "ModifiedByUser": 			this.str().ModifiedByUser = (string)value; break;							
					case "CreatedBy": 			this.str().CreatedBy = (string)value; break;	
				}
			}
			else
			{
				// Only the non-string columns have cases here. A non-string value for a string
				// column such as Type reaches the default and changes nothing.
				switch (name)
				{
					case "SigGUID":
						
						if (value == null || value is System.Guid)
							this.SigGUID = (System.Guid?)value;
							OnPropertyChanged("SigGUID");
						break;
					case "Pk":
						
						if (value == null || value is System.Int32)
							this.Pk = (System.Int32?)value;
							OnPropertyChanged("Pk");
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
					default:
						break;
				}
			}
		}
		else if (base.ContainsColumn(name))
		{
			// Covers columns the entity holds that are not mapped properties; these are stored
			// untyped.
			base.SetColumn(name, value);
		}
		else
		{
			// Neither a mapped property nor a held column, so the name is treated as an error
			// rather than ignored.
			throw new Exception("SetProperty Error: '" + name + "' not found");
		}		
	}

	#endregion

	#region Query Logic
		
	protected void InitQuery(SignalTypesQuery query)
	{	
		// Routes the loaded rows back into this entity.
		query.OnLoadDelegate = this.OnQueryLoaded;
		
		// A connection already set on the query is kept; only a query without one inherits the
		// entity's connection.
		if (!query.es2.HasConnection)
		{
			query.es2.Connection = ((IEntity)this).Connection;
		}
	}
	#endregion
	
	#region Properties

	#region esStrings
	
	/// <summary>
	/// Created lazily, with one wrapper per entity; it holds no values of its own and reads and
	/// writes straight through to the entity.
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
	/// Used as a shortcut for reading and assigning the entity's properties as strings.
	/// Reading a property that has no value returns an empty string, and assigning
	/// null or an empty string sets the property to null.
	/// </summary>
	public sealed class esStrings
	{
		public esStrings(esSignalTypes entity)
		{
			this.entity = entity;
		}
		
		public System.String SigGUID
		{
			get
			{
				System.Guid? data = entity.SigGUID;
				// A Guid converts in its default hyphenated form, for example
				// "0f8fad5b-d9cb-469f-a165-70867728950e", which new Guid(string) parses back.
				return data == null ? string.Empty : System.Convert.ToString(data);
			}
			
			set
			{
				// Null and "" both clear the column. Any other text must parse as a Guid, or the
				// constructor throws FormatException.
				if(value == null || value.Length == 0)
					entity.SigGUID = null;
				else
					entity.SigGUID = new System.Guid(value);
			}
		}
		
		public System.String Pk
		{
			get
			{
				System.Int32? data = entity.Pk;
				// The number is formatted with the current culture, so the text can differ between
				// machines.
				return data == null ? string.Empty : System.Convert.ToString(data);
			}
			
			set
			{
				// Convert.ToInt32 throws FormatException on non-numeric text and OverflowException
				// outside the Int32 range. For example, "2147483648" overflows.
				if(value == null || value.Length == 0)
					entity.Pk = null;
				else
					entity.Pk = System.Convert.ToInt32(value);
			}
		}
		
		public System.String Type
		{
			get
			{
				System.String data = entity.Type;
				return data == null ? string.Empty : System.Convert.ToString(data);
			}
			
			set
			{
				// An empty string is stored as null, so a blank value cannot be stored through
				// this wrapper.
				if(value == null || value.Length == 0)
					entity.Type = null;
				else
					entity.Type = System.Convert.ToString(value);
			}
		}
		
		public System.String Color
		{
			get
			{
				System.String data = entity.Color;
				return data == null ? string.Empty : System.Convert.ToString(data);
			}
			
			set
			{
				if(value == null || value.Length == 0)
					entity.Color = null;
				else
					entity.Color = System.Convert.ToString(value);
			}
		}
		
		public System.String LineType
		{
			get
			{
				System.String data = entity.LineType;
				return data == null ? string.Empty : System.Convert.ToString(data);
			}
			
			set
			{
				if(value == null || value.Length == 0)
					entity.LineType = null;
				else
					entity.LineType = System.Convert.ToString(value);
			}
		}
		
		public System.String SignalType
		{
			get
			{
				System.String data = entity.SignalType;
				return data == null ? string.Empty : System.Convert.ToString(data);
			}
			
			set
			{
				if(value == null || value.Length == 0)
					entity.SignalType = null;
				else
					entity.SignalType = System.Convert.ToString(value);
			}
		}
		
		public System.String OnLayer
		{
			get
			{
				System.String data = entity.OnLayer;
				return data == null ? string.Empty : System.Convert.ToString(data);
			}
			
			set
			{
				if(value == null || value.Length == 0)
					entity.OnLayer = null;
				else
					entity.OnLayer = System.Convert.ToString(value);
			}
		}
		
		public System.String CableManu
		{
			get
			{
				System.String data = entity.CableManu;
				return data == null ? string.Empty : System.Convert.ToString(data);
			}
			
			set
			{
				if(value == null || value.Length == 0)
					entity.CableManu = null;
				else
					entity.CableManu = System.Convert.ToString(value);
			}
		}
		
		public System.String CableType
		{
			get
			{
				System.String data = entity.CableType;
				return data == null ? string.Empty : System.Convert.ToString(data);
			}
			
			set
			{
				if(value == null || value.Length == 0)
					entity.CableType = null;
				else
					entity.CableType = System.Convert.ToString(value);
			}
		}
		
		public System.String CableNoPrefix
		{
			get
			{
				System.String data = entity.CableNoPrefix;
				return data == null ? string.Empty : System.Convert.ToString(data);
			}
			
			set
			{
				if(value == null || value.Length == 0)
					entity.CableNoPrefix = null;
				else
					entity.CableNoPrefix = System.Convert.ToString(value);
			}
		}
		
		public System.String CableNoRange
		{
			get
			{
				System.String data = entity.CableNoRange;
				return data == null ? string.Empty : System.Convert.ToString(data);
			}
			
			set
			{
				if(value == null || value.Length == 0)
					entity.CableNoRange = null;
				else
					entity.CableNoRange = System.Convert.ToString(value);
			}
		}
		
		public System.String ModifiedBy
		{
			get
			{
				System.Int32? data = entity.ModifiedBy;
				return data == null ? string.Empty : System.Convert.ToString(data);
			}
			
			set
			{
				if(value == null || value.Length == 0)
					entity.ModifiedBy = null;
				else
					entity.ModifiedBy = System.Convert.ToInt32(value);
			}
		}
		
		public System.String ModifiedOn
		{
			get
			{
				System.DateTime? data = entity.ModifiedOn;
				// Dates are formatted and parsed with the current culture. Text written under one
				// culture may not parse, or may parse differently, under another, such as 03/04
				// read as day-month versus month-day.
				return data == null ? string.Empty : System.Convert.ToString(data);
			}
			
			set
			{
				if(value == null || value.Length == 0)
					entity.ModifiedOn = null;
				else
					entity.ModifiedOn = System.Convert.ToDateTime(value);
			}
		}
		
		public System.String CreatedOn
		{
			get
			{
				System.DateTime? data = entity.CreatedOn;
				return data == null ? string.Empty : System.Convert.ToString(data);
			}
			
			set
			{
				if(value == null || value.Length == 0)
					entity.CreatedOn = null;
				else
					entity.CreatedOn = System.Convert.ToDateTime(value);
			}
		}
		
		public System.String ModifiedByUser
		{
			get
			{
				System.String data = entity.ModifiedByUser;
				return data == null ? string.Empty : System.Convert.ToString(data);
			}
			
			set
			{
				if(value == null || value.Length == 0)
					entity.ModifiedByUser = null;
				else
					entity.ModifiedByUser = System.Convert.ToString(value);
			}
		}
		
		public System.String CreatedBy
		{
			get
			{
				System.String data = entity.CreatedBy;
				return data == null ? string.Empty : System.Convert.ToString(data);
			}
			
			set
			{
				if(value == null || value.Length == 0)
					entity.CreatedBy = null;
				else
					entity.CreatedBy = System.Convert.ToString(value);
			}
		}
						
		private esSignalTypes entity;
	}
	#endregion
	
	/// <summary>
	/// Created on first access. After a call to Load, this returns the query passed to it instead.
	/// </summary>
	public SignalTypesQuery Query
	{
		get
		{
			if (query == null)
			{
				query = new SignalTypesQuery();
				InitQuery(query);
			}
				
			return query;
		}
	}
	
	/// <summary>
	/// The caller's query replaces any existing one and is wired to this entity before loading, so
	/// a later Query call returns it with its conditions.
	/// </summary>
	public bool Load(SignalTypesQuery query)
	{
		this.query = query;
		InitQuery(this.query);
		return Query.Load();
	}
	
	[IgnoreDataMember]
	private SignalTypesQuery query;
	
	#endregion
		
	#region Methods
	#region Load By Primary Key
	
	/// <summary>
	/// Loads an entity by it's primary key.
	/// </summary>
	/// <remarks>Load overrides that accept connection and transaction 
	/// objects may be found in the Dynamic Query API.</remarks>
	/// <param name="sigGUID">PK value(s) of the entity.</param>
	/// <returns>System.Boolean - true for success, false for failure</returns>
	public virtual bool LoadByPrimaryKey(System.Guid sigGUID)
	{
		// The access type is taken from the entity's current connection.
		if(this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
			return LoadByPrimaryKeyDynamic(sigGUID);
		else
			return LoadByPrimaryKeyStoredProcedure(sigGUID);
	}
	
	/// <summary>
	/// Loads an entity by it's primary key.
	/// </summary>
	/// <remarks>Load overrides that accept connection and transaction 
	/// objects may be found in the Dynamic Query API.</remarks>
	/// <param name="sqlAccessType">An enum designating the access method 
	/// to use, either DynamicSQL or StoredProcedures.</param>
	/// <param name="sigGUID">PK value(s) of the entity.</param>
	/// <returns>System.Boolean - true for success, false for failure</returns>	
	public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Guid sigGUID)
	{
		if(sqlAccessType == esSqlAccessType.DynamicSQL)
			return LoadByPrimaryKeyDynamic(sigGUID);
		else
			return LoadByPrimaryKeyStoredProcedure(sigGUID);
	}

	private bool LoadByPrimaryKeyDynamic(System.Guid sigGUID)
	{
		// A fresh query ensures no conditions left on an earlier Query are combined with the key
		// filter. It also replaces that earlier query.
		SignalTypesQuery query = new SignalTypesQuery();
		query.Where(query.SigGUID == sigGUID);
		return Load(query);
	}
	
	private bool LoadByPrimaryKeyStoredProcedure(System.Guid sigGUID)
	{
		esParameters parms = new esParameters();
		// The parameter name must match the one the stored procedure declares.
		parms.Add("SigGUID", sigGUID);
		return base.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
	}
	#endregion
	#endregion
	
	#region Protected Metadata

	protected override IMetadata Meta
	{
		get{ return SignalTypesMetadata.Meta(); }
	}
	#endregion

}
}
