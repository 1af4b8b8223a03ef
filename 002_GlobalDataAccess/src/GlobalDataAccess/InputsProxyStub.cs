using System;
using System.Xml.Schema;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using AldaVio.GlobalDataAccess;


namespace AldaVio.GlobalDataAccess
{
	///
	/// Serves as a proxy stub for the Inputs entity.  It has its
	/// own little view of the entity and it is decouples Inputs from
	/// being binary serializable.
	///
	[Serializable]
	[XmlType("InputsProxyStub")]
	public class InputsProxyStub
	{

		///
		/// Default ctor
		///
		public InputsProxyStub()
		{
			// Both fields always refer to the same object: theEntity is the base-typed handle used
			// for row state and partial-persist checks, entity is the typed one returned by
			// Entity.
			this.theEntity = this.entity = new Inputs();
		}

		///
		/// Initializes a new instance of the InputsProxyStub class.
		/// Implicit conversion from InputsProxyStub to Inputs
		///
		public static implicit operator Inputs(InputsProxyStub entity)
		{
			// A null stub throws NullReferenceException here, because Entity is read on the
			// argument.
			return entity.Entity;
		}

		///
		/// Returns the entity type
		///
		public Type GetEntityType()
		{
			return typeof(AldaVio.GlobalDataAccess.Inputs);
		}

		///
		/// Initializes a new instance of the InputsProxyStub class.
		///
		public InputsProxyStub(Inputs obj)
		{
			// The stub wraps the caller's Inputs object rather than a copy, so setters on the stub
			// change that entity directly.
			this.theEntity = this.entity = obj;
		}

		///
		/// Initializes a new instance of the InputsProxyStub class.
		///
		public InputsProxyStub(Inputs obj, bool dirtyColumnsOnly)
		{
			// With dirtyColumnsOnly true, each column getter except InputGUID returns null unless
			// that column is in the entity's ModifiedColumns.
			this.theEntity = this.entity = obj;
			this.dirtyColumnsOnly = dirtyColumnsOnly;
		}

		///
		/// Gets the entity.
		///
		[XmlIgnore]
		public Inputs Entity
		{
			get
			{
				// After binary deserialization the non-serialized fields are null, so this
				// recreates an empty Inputs and points both fields at it.
				if (this.entity == null)
				{
					// You should NEVER get here, this is just insurance.
					this.theEntity = this.entity = new Inputs();
				}

				return this.entity;
			}

			set {this.theEntity = this.entity = value;}
		}

		public Guid? InputGUID
		{
			get
			{
				// InputGUID skips IncludeColumn, so the key is always exposed, even in dirty-only
				// mode or after deletion; a deleted row yields the value it was loaded with.
				if (this.Entity.es.IsDeleted)
				{
					return (Guid?)this.Entity.GetOriginalColumnValue("InputGUID");
				}
				else
				{
					return this.Entity.InputGUID;
				}
			}

			set {this.Entity.InputGUID = value;}
		}

		/// <summary>
		/// Maps to Inputs.FK_Equip
		/// </summary>
		public Guid? FKEquip
		{
			get
			{
				// Every column property follows this pattern: the value is returned only if
				// IncludeColumn allows it, otherwise null, so null can mean either "excluded" or
				// "null in the row".
				if( IncludeColumn("FK_Equip") )
				{
					return this.Entity.FKEquip;
				}
				else
				{
					return null;
				}
			}

			set {this.Entity.FKEquip = value;}
		}

		public int? EquipmentID
		{
			get
			{
				if( IncludeColumn("EquipmentID") )
				{
					return this.Entity.EquipmentID;
				}
				else
				{
					return null;
				}
			}

			set {this.Entity.EquipmentID = value;}
		}

		public String Name
		{
			get
			{
				if( IncludeColumn("Name") )
				{
					return this.Entity.Name;
				}
				else
				{
					return null;
				}
			}

			set {this.Entity.Name = value;}
		}

		public String Grouping
		{
			get
			{
				if( IncludeColumn("Grouping") )
				{
					return this.Entity.Grouping;
				}
				else
				{
					return null;
				}
			}

			set {this.Entity.Grouping = value;}
		}

		public String Type
		{
			get
			{
				if( IncludeColumn("Type") )
				{
					return this.Entity.Type;
				}
				else
				{
					return null;
				}
			}

			set {this.Entity.Type = value;}
		}

		public String Conn
		{
			get
			{
				if( IncludeColumn("Conn") )
				{
					return this.Entity.Conn;
				}
				else
				{
					return null;
				}
			}

			set {this.Entity.Conn = value;}
		}

		public int? InputID
		{
			get
			{
				if( IncludeColumn("InputID") )
				{
					return this.Entity.InputID;
				}
				else
				{
					return null;
				}
			}

			set {this.Entity.InputID = value;}
		}

		public short? DisplayOrder
		{
			get
			{
				if( IncludeColumn("DisplayOrder") )
				{
					return this.Entity.DisplayOrder;
				}
				else
				{
					return null;
				}
			}

			set {this.Entity.DisplayOrder = value;}
		}

		public String PinType
		{
			get
			{
				if( IncludeColumn("PinType") )
				{
					return this.Entity.PinType;
				}
				else
				{
					return null;
				}
			}

			set {this.Entity.PinType = value;}
		}

		public int? ModifiedBy
		{
			get
			{
				if( IncludeColumn("ModifiedBy") )
				{
					return this.Entity.ModifiedBy;
				}
				else
				{
					return null;
				}
			}

			set {this.Entity.ModifiedBy = value;}
		}

		public DateTime? ModifiedOn
		{
			get
			{
				if( IncludeColumn("ModifiedOn") )
				{
					return this.Entity.ModifiedOn;
				}
				else
				{
					return null;
				}
			}

			set {this.Entity.ModifiedOn = value;}
		}

		public DateTime? CreatedOn
		{
			get
			{
				if( IncludeColumn("CreatedOn") )
				{
					return this.Entity.CreatedOn;
				}
				else
				{
					return null;
				}
			}

			set {this.Entity.CreatedOn = value;}
		}

		public String ModifiedByUser
		{
			get
			{
				if( IncludeColumn("ModifiedByUser") )
				{
					return this.Entity.ModifiedByUser;
				}
				else
				{
					return null;
				}
			}

			set {this.Entity.ModifiedByUser = value;}
		}

		public String Marker
		{
			get
			{
				if( IncludeColumn("Marker") )
				{
					return this.Entity.Marker;
				}
				else
				{
					return null;
				}
			}

			set {this.Entity.Marker = value;}
		}

		public Boolean? IsBidirectional
		{
			get
			{
				if( IncludeColumn("IsBidirectional") )
				{
					return this.Entity.IsBidirectional;
				}
				else
				{
					return null;
				}
			}

			set {this.Entity.IsBidirectional = value;}
		}

		public String CreatedBy
		{
			get
			{
				if( IncludeColumn("CreatedBy") )
				{
					return this.Entity.CreatedBy;
				}
				else
				{
					return null;
				}
			}

			set {this.Entity.CreatedBy = value;}
		}

		
		/// <summary>
		/// Carries the row state as its enum name, so a deserialized stub can restore Added,
		/// Modified or Deleted on the new entity.
		/// </summary>
		public String esRowState
		{
			get { return this.TheRowState; }
			set { this.TheRowState = value; }
		}



		///
		///  Used for binary and dot net (xml) serialization
		///
		private System.Collections.Generic.List<string> ModifiedColumns
		{
			get
			{
				return this.Entity.es.ModifiedColumns;
			}

			// Appends to the existing list rather than replacing it, so names already present
			// stay.
			set
			{
				this.Entity.es.ModifiedColumns.AddRange(value);
			}
		}

		///
		///  Used for binary and dot net (xml) serialization
		///
		[XmlIgnore]
		public System.Collections.Generic.Dictionary<string, object> esExtraColumns
		{
			get
			{
				return this.Entity.GetExtraColumns();
			}

			// Replaces the entity's extra columns with the given dictionary.
			set
			{
				this.Entity.SetExtraColumns(value);
			}
		}

		///
		///  Used for binary and dot net (xml) serialization
		///
		[XmlArray("_x_ExtraColumns")]
		[XmlArrayItem("_x_ExtraColumns", Type=typeof(System.Collections.DictionaryEntry))]
		public System.Collections.DictionaryEntry[] _x_ExtraColumns
		{
		  // XmlSerializer cannot handle Dictionary, which is why esExtraColumns is XmlIgnore and
		  // its contents travel as this flat array of DictionaryEntry pairs. An empty dictionary
		  // gives an empty array.
		  get
		  {
			  System.Collections.Generic.Dictionary<string, object> theDictionary = this.Entity.GetExtraColumns();
			  System.Collections.DictionaryEntry[] array = new System.Collections.DictionaryEntry[theDictionary.Count];

			  int i = 0;
			  foreach (System.Collections.Generic.KeyValuePair<string, object> item in theDictionary)
			  {
				  System.Collections.DictionaryEntry itemData = new System.Collections.DictionaryEntry();

				  itemData.Key = item.Key;
				  itemData.Value = item.Value;

				  array[i] = itemData;
				  ++i;
			  }

			  return array;
		  }
		  // Rebuilds a new dictionary and replaces all extra columns on the entity.
		  set
		  {
			  System.Collections.Generic.Dictionary<string, object> dictionary = new System.Collections.Generic.Dictionary<string, object>();

			  for( int i = 0; i < value.Length; i++ )
			  {
				  // Every key must be a string and unique; a non-string key throws
				  // InvalidCastException and a repeated key throws ArgumentException.
				  dictionary.Add( (string)value[i].Key, value[i].Value );
			  }

			  this.Entity.SetExtraColumns(dictionary);
		  }
		}

		#region Private Methods and Properties

		protected string TheRowState
		{
			get
			{
				EntitySpaces.Interfaces.esDataRowState rowState = this.theEntity.es.RowState;
				return rowState.ToString(); // EntitySpaces.Interfaces.esDataRowState
			}

			set
			{
				// Each case first calls AcceptChanges so the entity starts as Unchanged, then
				// applies the target state. Any other string, such as one naming another
				// esDataRowState value, leaves the state untouched.
				switch( value )
				{
				case "Unchanged":
					this.theEntity.AcceptChanges();
					break;
				case "Added":
					this.theEntity.AcceptChanges();
					this.theEntity.es.RowState =  EntitySpaces.Interfaces.esDataRowState.Added;
					break;
				case "Modified":
					this.theEntity.AcceptChanges();
					this.theEntity.es.RowState =  EntitySpaces.Interfaces.esDataRowState.Modified;
					break;
				case "Deleted":
					this.theEntity.AcceptChanges();
					this.theEntity.MarkAsDeleted();
					break;
				}  // end of switch
			}
		}

		///
		/// Handles the logic for a partial persist
		///
		protected bool IncludeColumn(string columnName)
		{
			bool persist = false;

			// In dirty-only mode, only modified columns count, whether or not the row is deleted;
			// a null ModifiedColumns list counts as no modified columns.
			if (this.dirtyColumnsOnly)
			{
				if (this.theEntity.es.ModifiedColumns != null && this.theEntity.es.ModifiedColumns.Contains(columnName))
				{
					persist = true;
				}
			}
			else
			{
				// In full mode a deleted row exposes no columns, leaving only InputGUID.
				if (!this.theEntity.es.IsDeleted)
				{
					persist = true;
				}
			}

			return persist;
		}

		#endregion

		///
		/// The real Entity object
		///
[NonSerialized]
		[XmlIgnore]
		[CLSCompliant(false)]
		public Inputs entity;

		/// <summary>
		/// NonSerialized and XmlIgnore: neither serializer carries the entity references, so they
		/// must be rebuilt through the constructor or the Entity getter.
		/// </summary>
		[NonSerialized]
		[XmlIgnore]
		[CLSCompliant(false)]
		protected EntitySpaces.Core.esEntity theEntity;

		/// <summary>
		/// Not serialized, so a deserialized stub always reverts to full mode (false).
		/// </summary>
		[NonSerialized]
		[XmlIgnore]
		protected bool dirtyColumnsOnly;
	}
}
