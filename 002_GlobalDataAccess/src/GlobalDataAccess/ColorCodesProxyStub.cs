using System;
using System.Collections.Generic;

using System.Xml.Serialization;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;


namespace AldaVio.GlobalDataAccess
{
	/// <summary>
	/// A serializable view of one ColorCodes entity. Column getters return null for columns that
	/// IncludeColumn leaves out.
	/// </summary>
	[XmlType(TypeName = "ColorCodesProxyStub")]
	[Serializable]
	public class ColorCodesProxyStub 
	{
		[NonSerialized]
		[XmlIgnore]
		[CLSCompliant(false)]
		public ColorCodes entity; 

		[NonSerialized]
		[XmlIgnore]
		[CLSCompliant(false)]
		protected esEntity theEntity;

		[NonSerialized]
		[XmlIgnore]
		protected bool dirtyColumnsOnly;

		public ColorCodesProxyStub() 
		{
			// The constructors always point entity and theEntity at the same object.
			this.theEntity = this.entity = new ColorCodes();
		}
		
		public static implicit operator ColorCodes(ColorCodesProxyStub entity) 
		{
			return entity.Entity;
		}

		public System.Type GetEntityType()
		{
			return typeof(ColorCodes);
		}
				
		public ColorCodesProxyStub(ColorCodes obj)
		{
			this.theEntity = this.entity = obj;
		}
		
		public ColorCodesProxyStub(ColorCodes obj, bool dirtyColumnsOnly)
		{
			this.theEntity = this.entity = obj;
            this.dirtyColumnsOnly = dirtyColumnsOnly;
		}
		
		#region Properties
		
		public System.Guid? ColorCodeGUID
		{
			get
			{
				// A deleted entity reports its key from the original column value, and this getter
				// skips IncludeColumn. So a deleted row still carries its GUID while every other
				// column reads as null.
				if (this.Entity.es.IsDeleted)
					return (System.Guid?)this.Entity.GetOriginalColumnValue("ColorCodeGUID");

				return this.Entity.ColorCodeGUID;
			}
			
			set
			{
				this.Entity.ColorCodeGUID = value;
			}
		}
				
		public System.Int32? Ccid
		{
			get
			{
				return (this.IncludeColumn("CCID") == false)? default(System.Int32?) : this.Entity.Ccid;
			}
			
			set
			{
				this.Entity.Ccid = value;
			}
		}
				
		public System.String CCName
		{
			get
			{
				return (this.IncludeColumn("CCName") == false)? (System.String)null : this.Entity.CCName;
			}
			
			set
			{
				this.Entity.CCName = value;
			}
		}
				
		public System.String CCDescription
		{
			get
			{
				return (this.IncludeColumn("CCDescription") == false)? (System.String)null : this.Entity.CCDescription;
			}
			
			set
			{
				this.Entity.CCDescription = value;
			}
		}
				
		public System.String ConductorNumber
		{
			get
			{
				return (this.IncludeColumn("ConductorNumber") == false)? (System.String)null : this.Entity.ConductorNumber;
			}
			
			set
			{
				this.Entity.ConductorNumber = value;
			}
		}
				
		public System.String ColorCode
		{
			get
			{
				return (this.IncludeColumn("ColorCode") == false)? (System.String)null : this.Entity.ColorCode;
			}
			
			set
			{
				this.Entity.ColorCode = value;
			}
		}
				
		public System.String Notes
		{
			get
			{
				return (this.IncludeColumn("Notes") == false)? (System.String)null : this.Entity.Notes;
			}
			
			set
			{
				this.Entity.Notes = value;
			}
		}
				
		public System.Int32? ModifiedBy
		{
			get
			{
				return (this.IncludeColumn("ModifiedBy") == false)? default(System.Int32?) : this.Entity.ModifiedBy;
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
				return (this.IncludeColumn("ModifiedOn") == false)? default(System.DateTime?) : this.Entity.ModifiedOn;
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
				return (this.IncludeColumn("CreatedOn") == false)? default(System.DateTime?) : this.Entity.CreatedOn;
			}
			
			set
			{
				this.Entity.CreatedOn = value;
			}
		}		
		
		public string esRowState
		{
			get
			{
				return this.theEntity.es.RowState.ToString(); 
			}
			
			set
			{
				// Changes are accepted first so the row starts Unchanged before the requested
				// state is forced. An unrecognised string leaves the entity untouched.
				switch(value)
				{
					case "Unchanged": 	this.theEntity.AcceptChanges();
										break;
										
					case "Added":		this.theEntity.AcceptChanges();
										this.theEntity.es.RowState = esDataRowState.Added;
										break;
										
					case "Modified":	this.theEntity.AcceptChanges();
										this.theEntity.es.RowState = esDataRowState.Modified; 
										break;

                    case "Deleted": this.theEntity.AcceptChanges();
                                  // For a ColorCodes inside a collection, this also stages a
                                  // tombstone.
                                  this.theEntity.MarkAsDeleted(); 
                                  break;
										 
				}
			}
		}
		
		private List<string> ModifiedColumns
		{
			get 
			{ 
				return this.Entity.es.ModifiedColumns; 
			}
			
			set
			{
				// Incoming names are appended to the existing list rather than replacing it.
				this.Entity.es.ModifiedColumns.AddRange(value);
			}
		}		

		[XmlIgnore]
		public System.Collections.Generic.Dictionary<string, object> esExtraColumns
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
            // XmlSerializer cannot write a Dictionary, so extra columns travel as a
            // DictionaryEntry array. The setter rebuilds the dictionary and throws on duplicate
            // keys.
            get
            {
				System.Collections.Generic.Dictionary<string, object> extraCols = this.Entity.GetExtraColumns();
				
				int count = extraCols.Count;
				System.Collections.DictionaryEntry[] entries = new System.Collections.DictionaryEntry[count];

				int ctr = 0; 
				foreach (System.Collections.Generic.KeyValuePair<string, object> pair in extraCols) 
				{
					System.Collections.DictionaryEntry entry = new System.Collections.DictionaryEntry();
					
					entry.Key 	= pair.Key;
					entry.Value = pair.Value;
					
					entries[ctr] = entry;
					ctr++;
				}
				
				return entries;
            }

            set
            {
				System.Collections.Generic.Dictionary<string, object> extraCols = new System.Collections.Generic.Dictionary<string, object>();

				for(int i = 0; i < value.Length; i++)
				{
					extraCols.Add(( string )value[ i ].Key, value[ i ].Value);
				}
				
				this.Entity.SetExtraColumns(extraCols);
            }
        }
					
		[XmlIgnore]
		public ColorCodes Entity
		{
			get
			{
				// Creating the entity lazily sets both fields, so IncludeColumn and the row-state
				// members read the same object.
				if(this.entity == null)
					this.theEntity = this.entity = new ColorCodes();
			
				return this.entity;
			}
			
			set
			{
				this.entity = value;
			}
		}
		
		protected string TheRowState
		{
			get
			{
				return this.theEntity.es.RowState.ToString(); 
			}
			
			set
			{
				switch(value)
				{
					case "Unchanged": 	this.theEntity.AcceptChanges();
										break;
										
					case "Added":		this.theEntity.AcceptChanges();
										this.theEntity.es.RowState = esDataRowState.Added;
										break;
										
					case "Modified":	this.theEntity.AcceptChanges();
										this.theEntity.es.RowState = esDataRowState.Modified; 
										break;

                    case "Deleted":		this.theEntity.AcceptChanges();
                                        this.theEntity.MarkAsDeleted(); 
                                        break;

				}
			}
		}

		/// <summary>
		/// With dirtyColumnsOnly, only modified columns are included. Otherwise every column is
		/// included unless the entity is deleted.
		/// </summary>
		protected bool IncludeColumn(string columnName) 
		{
            bool retVal = false;
            if (this.dirtyColumnsOnly)
            {
                if (this.theEntity.es.ModifiedColumns != null &&
                    this.theEntity.es.ModifiedColumns.Contains(columnName))
                {
                    retVal = true;
                }
            }
            else
            {
                if (!this.theEntity.es.IsDeleted)
                {
                    retVal = true;
                }
            }

            return retVal;
        }
        #endregion
	}
}
