using System;

namespace AldaVio.GlobalDataAccess
{
    #region esPinOutProfilesQuery
    [Serializable]
    abstract public class esPinOutProfilesQuery : QueryBase
    {
        /// <summary>
        /// Supplies the column metadata this query is built against.
        /// </summary>
        override protected EntitySpaces.Interfaces.IMetadata Meta
        {
            get { return AldaVio.GlobalDataAccess.PinOutProfilesMetadata.Meta(); }
        }	
        
        /// <summary>
        /// Maps a column name to its query item. Matching is exact and case-sensitive, and an
        /// unknown name returns null.
        /// </summary>
        override protected EntitySpaces.DynamicQuery.esQueryItem QueryItemFromName(string name)
        {
            switch(name)
            {
                case "PinoutGUID":
                    return this.PinoutGUID;
                case "PtoPKey":
                    return this.PtoPKey;
                case "PinoutProfileName":
                    return this.PinoutProfileName;
                case "Conn1":
                    return this.Conn1;
                case "Pin1":
                    return this.Pin1;
                case "Function1":
                    return this.Function1;
                case "Conn2":
                    return this.Conn2;
                case "Pin2":
                    return this.Pin2;
                case "Function2":
                    return this.Function2;
                case "CableManu":
                    return this.CableManu;
                case "CablePN":
                    return this.CablePN;
                case "Conductor":
                    return this.Conductor;
                case "ColorCode":
                    return this.ColorCode;
                case "PairNumber":
                    return this.PairNumber;
                case "PairColorCode":
                    return this.PairColorCode;
                case "Notes":
                    return this.Notes;
                case "Gauge":
                    return this.Gauge;
                case "Conn1JumperedTo":
                    return this.Conn1JumperedTo;
                case "Conn2JumperedTo":
                    return this.Conn2JumperedTo;
                case "TerminationMethod1":
                    return this.TerminationMethod1;
                case "TerminationMethod2":
                    return this.TerminationMethod2;
                case "DetailSheet":
                    return this.DetailSheet;
                case "ModifiedBy":
                    return this.ModifiedBy;
                case "ModifiedOn":
                    return this.ModifiedOn;
                case "CreatedOn":
                    return this.CreatedOn;
            }
            return null;
        }
        

        /// <summary>
        /// Each access builds a new query item bound to this query. The esSystemType given here
        /// must match the column's type in PinOutProfiles.
        /// </summary>
        public EntitySpaces.DynamicQuery.esQueryItem PinoutGUID
        {
            get { return new EntitySpaces.DynamicQuery.esQueryItem(this, "PinoutGUID", EntitySpaces.DynamicQuery.esSystemType.Guid); }
        } 
        
        public EntitySpaces.DynamicQuery.esQueryItem PtoPKey
        {
            get { return new EntitySpaces.DynamicQuery.esQueryItem(this, "PtoPKey", EntitySpaces.DynamicQuery.esSystemType.Int32); }
        } 
        
        public EntitySpaces.DynamicQuery.esQueryItem PinoutProfileName
        {
            get { return new EntitySpaces.DynamicQuery.esQueryItem(this, "PinoutProfileName", EntitySpaces.DynamicQuery.esSystemType.String); }
        } 
        
        public EntitySpaces.DynamicQuery.esQueryItem Conn1
        {
            get { return new EntitySpaces.DynamicQuery.esQueryItem(this, "Conn1", EntitySpaces.DynamicQuery.esSystemType.String); }
        } 
        
        public EntitySpaces.DynamicQuery.esQueryItem Pin1
        {
            get { return new EntitySpaces.DynamicQuery.esQueryItem(this, "Pin1", EntitySpaces.DynamicQuery.esSystemType.String); }
        } 
        
        public EntitySpaces.DynamicQuery.esQueryItem Function1
        {
            get { return new EntitySpaces.DynamicQuery.esQueryItem(this, "Function1", EntitySpaces.DynamicQuery.esSystemType.String); }
        } 
        
        public EntitySpaces.DynamicQuery.esQueryItem Conn2
        {
            get { return new EntitySpaces.DynamicQuery.esQueryItem(this, "Conn2", EntitySpaces.DynamicQuery.esSystemType.String); }
        } 
        
        public EntitySpaces.DynamicQuery.esQueryItem Pin2
        {
            get { return new EntitySpaces.DynamicQuery.esQueryItem(this, "Pin2", EntitySpaces.DynamicQuery.esSystemType.String); }
        } 
        
        public EntitySpaces.DynamicQuery.esQueryItem Function2
        {
            get { return new EntitySpaces.DynamicQuery.esQueryItem(this, "Function2", EntitySpaces.DynamicQuery.esSystemType.String); }
        } 
        
        public EntitySpaces.DynamicQuery.esQueryItem CableManu
        {
            get { return new EntitySpaces.DynamicQuery.esQueryItem(this, "CableManu", EntitySpaces.DynamicQuery.esSystemType.String); }
        } 
        
        public EntitySpaces.DynamicQuery.esQueryItem CablePN
        {
            get { return new EntitySpaces.DynamicQuery.esQueryItem(this, "CablePN", EntitySpaces.DynamicQuery.esSystemType.String); }
        } 
        
        public EntitySpaces.DynamicQuery.esQueryItem Conductor
        {
            get { return new EntitySpaces.DynamicQuery.esQueryItem(this, "Conductor", EntitySpaces.DynamicQuery.esSystemType.String); }
        } 
        
        public EntitySpaces.DynamicQuery.esQueryItem ColorCode
        {
            get { return new EntitySpaces.DynamicQuery.esQueryItem(this, "ColorCode", EntitySpaces.DynamicQuery.esSystemType.String); }
        } 
        
        public EntitySpaces.DynamicQuery.esQueryItem PairNumber
        {
            get { return new EntitySpaces.DynamicQuery.esQueryItem(this, "PairNumber", EntitySpaces.DynamicQuery.esSystemType.String); }
        } 
        
        public EntitySpaces.DynamicQuery.esQueryItem PairColorCode
        {
            get { return new EntitySpaces.DynamicQuery.esQueryItem(this, "PairColorCode", EntitySpaces.DynamicQuery.esSystemType.String); }
        } 
        
        public EntitySpaces.DynamicQuery.esQueryItem Notes
        {
            get { return new EntitySpaces.DynamicQuery.esQueryItem(this, "Notes", EntitySpaces.DynamicQuery.esSystemType.String); }
        } 
        
        public EntitySpaces.DynamicQuery.esQueryItem Gauge
        {
            get { return new EntitySpaces.DynamicQuery.esQueryItem(this, "Gauge", EntitySpaces.DynamicQuery.esSystemType.String); }
        } 
        
        public EntitySpaces.DynamicQuery.esQueryItem Conn1JumperedTo
        {
            get { return new EntitySpaces.DynamicQuery.esQueryItem(this, "Conn1JumperedTo", EntitySpaces.DynamicQuery.esSystemType.String); }
        } 
        
        public EntitySpaces.DynamicQuery.esQueryItem Conn2JumperedTo
        {
            get { return new EntitySpaces.DynamicQuery.esQueryItem(this, "Conn2JumperedTo", EntitySpaces.DynamicQuery.esSystemType.String); }
        } 
        
        public EntitySpaces.DynamicQuery.esQueryItem TerminationMethod1
        {
            get { return new EntitySpaces.DynamicQuery.esQueryItem(this, "TerminationMethod1", EntitySpaces.DynamicQuery.esSystemType.String); }
        } 
        
        public EntitySpaces.DynamicQuery.esQueryItem TerminationMethod2
        {
            get { return new EntitySpaces.DynamicQuery.esQueryItem(this, "TerminationMethod2", EntitySpaces.DynamicQuery.esSystemType.String); }
        } 
        
        public EntitySpaces.DynamicQuery.esQueryItem DetailSheet
        {
            get { return new EntitySpaces.DynamicQuery.esQueryItem(this, "DetailSheet", EntitySpaces.DynamicQuery.esSystemType.String); }
        } 
        
        public EntitySpaces.DynamicQuery.esQueryItem ModifiedBy
        {
            get { return new EntitySpaces.DynamicQuery.esQueryItem(this, "ModifiedBy", EntitySpaces.DynamicQuery.esSystemType.Int32); }
        } 
        
        public EntitySpaces.DynamicQuery.esQueryItem ModifiedOn
        {
            get { return new EntitySpaces.DynamicQuery.esQueryItem(this, "ModifiedOn", EntitySpaces.DynamicQuery.esSystemType.DateTime); }
        } 
        
        public EntitySpaces.DynamicQuery.esQueryItem CreatedOn
        {
            get { return new EntitySpaces.DynamicQuery.esQueryItem(this, "CreatedOn", EntitySpaces.DynamicQuery.esSystemType.DateTime); }
        } 

    }
    #endregion

    [Serializable]
    #region PinOutProfilesProxyStub
	[System.Xml.Serialization.XmlType(TypeName = "PinOutProfilesProxyStub")]
	public class PinOutProfilesProxyStub
	{	
		#region Private Members
		/// <summary>
		/// The entity itself is excluded from both binary and XML serialization. Its data travels
		/// only through the public properties below.
		/// </summary>
		[System.NonSerialized]
		[System.Xml.Serialization.XmlIgnore]		
		[System.CLSCompliant(false)]
		public PinOutProfiles entity;
		[System.NonSerialized]
		[System.Xml.Serialization.XmlIgnore]		
		[System.CLSCompliant(false)]
		protected EntitySpaces.Core.esEntity theEntity;
		/// <summary>
		/// When true, getters return values only for modified columns, which lets a caller send
		/// just the changed fields.
		/// </summary>
		[System.NonSerialized]
		[System.Xml.Serialization.XmlIgnore]		
		protected bool dirtyColumnsOnly;
		#endregion
		
		#region Constructors
		/// <summary>
		///  Default Constructor
		/// </summary>
		public PinOutProfilesProxyStub()
		{
			// Both fields hold the same instance, so theEntity, used for row state and column
			// checks, always refers to what Entity returns.
			this.theEntity = this.entity = new PinOutProfiles();
		}

		/// <summary>
		/// Used to marshal over an entity.
		/// </summary>
		public PinOutProfilesProxyStub(PinOutProfiles obj)
		{
			this.theEntity = this.entity = obj;
		}		
		
		/// <summary>
		/// Pass dirtyColumnsOnly as true to serialize only columns in the entity's ModifiedColumns
		/// list.
		/// </summary>
		public PinOutProfilesProxyStub(PinOutProfiles obj, bool dirtyColumnsOnly)
		{
			this.theEntity = this.entity = obj;
			this.dirtyColumnsOnly = dirtyColumnsOnly;
		}				
		#endregion
		
		#region Collection Conversion
		/// <summary>
		/// Returns the wrapped entity, creating an empty one if none is set. A null stub throws
		/// here.
		/// </summary>
		public static implicit operator PinOutProfiles(PinOutProfilesProxyStub entity)
		{
			return entity.Entity;
		}		
		#endregion
		
		
		public System.Type GetEntityType()
		{
			return typeof(AldaVio.GlobalDataAccess.PinOutProfiles);
		}				

		#region Serialized Properties

		public System.Nullable< Guid > PinoutGUID
		{
			get
			{
				// PinoutGUID is the only property not gated by IncludeColumn, so it is always
				// sent. For a deleted entity it reads the original column value, so the key still
				// travels when the other columns return their defaults.
				if(this.Entity.es.IsDeleted)
				{
					return (System.Nullable< Guid >)this.Entity.GetOriginalColumnValue("PinoutGUID");
				}
				else
				{
					return this.Entity.PinoutGUID;
				}
			}
			set
			{
				this.Entity.PinoutGUID = value;
			}
			
		}	

		public System.Nullable< int > PtoPKey
		{
			get
			{
				// Excluded columns come back as null, which cannot be told apart from a stored
				// null.
				if ( this.IncludeColumn("PtoPKey") )
					return this.Entity.PtoPKey;
				else
					return default(System.Nullable< int >);
			}
			set
			{
				this.Entity.PtoPKey = value;
			}
		}

		public System.String PinoutProfileName
		{
			get
			{
				if ( this.IncludeColumn("PinoutProfileName") )
					return this.Entity.PinoutProfileName;
				else
					return default(System.String);
			}
			set
			{
				this.Entity.PinoutProfileName = value;
			}
		}

		public System.String Conn1
		{
			get
			{
				if ( this.IncludeColumn("Conn1") )
					return this.Entity.Conn1;
				else
					return default(System.String);
			}
			set
			{
				this.Entity.Conn1 = value;
			}
		}

		public System.String Pin1
		{
			get
			{
				if ( this.IncludeColumn("Pin1") )
					return this.Entity.Pin1;
				else
					return default(System.String);
			}
			set
			{
				this.Entity.Pin1 = value;
			}
		}

		public System.String Function1
		{
			get
			{
				if ( this.IncludeColumn("Function1") )
					return this.Entity.Function1;
				else
					return default(System.String);
			}
			set
			{
				this.Entity.Function1 = value;
			}
		}

		public System.String Conn2
		{
			get
			{
				if ( this.IncludeColumn("Conn2") )
					return this.Entity.Conn2;
				else
					return default(System.String);
			}
			set
			{
				this.Entity.Conn2 = value;
			}
		}

		public System.String Pin2
		{
			get
			{
				if ( this.IncludeColumn("Pin2") )
					return this.Entity.Pin2;
				else
					return default(System.String);
			}
			set
			{
				this.Entity.Pin2 = value;
			}
		}

		public System.String Function2
		{
			get
			{
				if ( this.IncludeColumn("Function2") )
					return this.Entity.Function2;
				else
					return default(System.String);
			}
			set
			{
				this.Entity.Function2 = value;
			}
		}

		public System.String CableManu
		{
			get
			{
				if ( this.IncludeColumn("CableManu") )
					return this.Entity.CableManu;
				else
					return default(System.String);
			}
			set
			{
				this.Entity.CableManu = value;
			}
		}

		public System.String CablePN
		{
			get
			{
				if ( this.IncludeColumn("CablePN") )
					return this.Entity.CablePN;
				else
					return default(System.String);
			}
			set
			{
				this.Entity.CablePN = value;
			}
		}

		public System.String Conductor
		{
			get
			{
				if ( this.IncludeColumn("Conductor") )
					return this.Entity.Conductor;
				else
					return default(System.String);
			}
			set
			{
				this.Entity.Conductor = value;
			}
		}

		public System.String ColorCode
		{
			get
			{
				if ( this.IncludeColumn("ColorCode") )
					return this.Entity.ColorCode;
				else
					return default(System.String);
			}
			set
			{
				this.Entity.ColorCode = value;
			}
		}

		public System.String PairNumber
		{
			get
			{
				if ( this.IncludeColumn("PairNumber") )
					return this.Entity.PairNumber;
				else
					return default(System.String);
			}
			set
			{
				this.Entity.PairNumber = value;
			}
		}

		public System.String PairColorCode
		{
			get
			{
				if ( this.IncludeColumn("PairColorCode") )
					return this.Entity.PairColorCode;
				else
					return default(System.String);
			}
			set
			{
				this.Entity.PairColorCode = value;
			}
		}

		public System.String Notes
		{
			get
			{
				if ( this.IncludeColumn("Notes") )
					return this.Entity.Notes;
				else
					return default(System.String);
			}
			set
			{
				this.Entity.Notes = value;
			}
		}

		public System.String Gauge
		{
			get
			{
				if ( this.IncludeColumn("Gauge") )
					return this.Entity.Gauge;
				else
					return default(System.String);
			}
			set
			{
				this.Entity.Gauge = value;
			}
		}

		public System.String Conn1JumperedTo
		{
			get
			{
				if ( this.IncludeColumn("Conn1JumperedTo") )
					return this.Entity.Conn1JumperedTo;
				else
					return default(System.String);
			}
			set
			{
				this.Entity.Conn1JumperedTo = value;
			}
		}

		public System.String Conn2JumperedTo
		{
			get
			{
				if ( this.IncludeColumn("Conn2JumperedTo") )
					return this.Entity.Conn2JumperedTo;
				else
					return default(System.String);
			}
			set
			{
				this.Entity.Conn2JumperedTo = value;
			}
		}

		public System.String TerminationMethod1
		{
			get
			{
				if ( this.IncludeColumn("TerminationMethod1") )
					return this.Entity.TerminationMethod1;
				else
					return default(System.String);
			}
			set
			{
				this.Entity.TerminationMethod1 = value;
			}
		}

		public System.String TerminationMethod2
		{
			get
			{
				if ( this.IncludeColumn("TerminationMethod2") )
					return this.Entity.TerminationMethod2;
				else
					return default(System.String);
			}
			set
			{
				this.Entity.TerminationMethod2 = value;
			}
		}

		public System.String DetailSheet
		{
			get
			{
				if ( this.IncludeColumn("DetailSheet") )
					return this.Entity.DetailSheet;
				else
					return default(System.String);
			}
			set
			{
				this.Entity.DetailSheet = value;
			}
		}

		public System.Nullable< int > ModifiedBy
		{
			get
			{
				if ( this.IncludeColumn("ModifiedBy") )
					return this.Entity.ModifiedBy;
				else
					return default(System.Nullable< int >);
			}
			set
			{
				this.Entity.ModifiedBy = value;
			}
		}

		public System.Nullable< System.DateTime > ModifiedOn
		{
			get
			{
				if ( this.IncludeColumn("ModifiedOn") )
					return this.Entity.ModifiedOn;
				else
					return default(System.Nullable< System.DateTime >);
			}
			set
			{
				this.Entity.ModifiedOn = value;
			}
		}

		public System.Nullable< System.DateTime > CreatedOn
		{
			get
			{
				if ( this.IncludeColumn("CreatedOn") )
					return this.Entity.CreatedOn;
				else
					return default(System.Nullable< System.DateTime >);
			}
			set
			{
				this.Entity.CreatedOn = value;
			}
		}


		/// <summary>
		/// String form of the row state, so it can be written and read back as plain text. Setting
		/// it goes through TheRowState and changes the entity's state.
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

		private System.Collections.Generic.List<string> ModifiedColumns
		{
			get
			{
				return this.Entity.es.ModifiedColumns;
			}
			// Appends to the entity's existing list rather than replacing it, so earlier entries
			// remain. A null value makes AddRange throw.
			set
			{
				this.Entity.es.ModifiedColumns.AddRange(value);
			}
		}		
		
		[System.Xml.Serialization.XmlIgnore]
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
		
		[System.Xml.Serialization.XmlArray("_x_ExtraColumns"), System.Xml.Serialization.XmlArrayItem("_x_ExtraColumns", Type=typeof(System.Collections.DictionaryEntry))]
		public System.Collections.DictionaryEntry[] _x_ExtraColumns
		{
			// Flattens the extra columns into an array of key/value entries because XmlSerializer
			// cannot write a Dictionary. This is why esExtraColumns is marked XmlIgnore. Example:
			// {"A":1,"B":2} becomes two entries in the dictionary's enumeration order.
			get
			{
				System.Collections.Generic.Dictionary<string, object> dic = this.Entity.GetExtraColumns();
				System.Collections.DictionaryEntry[] entries = new System.Collections.DictionaryEntry[dic.Count];
			    int i = 0;

				System.Collections.DictionaryEntry entry;
				foreach(System.Collections.Generic.KeyValuePair<string, object> kvp in dic)				
				{
					entry = new System.Collections.DictionaryEntry();
					entry.Key = kvp.Key;
					entry.Value = kvp.Value;
					entries[i] = entry;
					i += 1;
				}

			    return entries;
			}
			// Rebuilds the dictionary and replaces the entity's extra columns. An empty array
			// clears them. A duplicate key makes Dictionary.Add throw, and a key that is not a
			// string makes the cast throw.
			set
			{
				System.Collections.Generic.Dictionary<string, object> dic = new System.Collections.Generic.Dictionary<string, object>();

				for(int i=0; i < value.Length; i++)
				{
					dic.Add((string)value[i].Key, value[i].Value);
				}

				this.Entity.SetExtraColumns(dic);
			}
		}
		
		#endregion
		
		#region Entity
		[System.Xml.Serialization.XmlIgnore]
		public PinOutProfiles Entity
		{
			get
			{
				// Creates a fresh entity on first access and points both fields at it, so the
				// property getters and IncludeColumn see the same object.
				if (this.entity == null)
				{
					this.theEntity = this.entity = new PinOutProfiles();
				}

				return this.entity;
			}

			set
			{
				this.entity = value;
			}
		}		
		#endregion
		
		#region Private Properties
		protected string TheRowState
		{
			set
			{				
				// AcceptChanges runs before the new state is set in every branch, so the state
				// written after it is the one that stays. Values other than these four names are
				// ignored and leave the entity as it was.
				switch(value)
				{
					case "Unchanged":
						this.theEntity.AcceptChanges();
						break;
					case "Added":
						this.theEntity.AcceptChanges();
						this.theEntity.es.RowState = EntitySpaces.Interfaces.esDataRowState.Added;
						break;
					case "Modified":
						this.theEntity.AcceptChanges();
						this.theEntity.es.RowState = EntitySpaces.Interfaces.esDataRowState.Modified;
						break;
					case "Deleted":
						this.theEntity.AcceptChanges();
						this.theEntity.MarkAsDeleted();
						break;
				}
			}


			// Reads theEntity, not Entity, so it does not create an entity when none exists.
			get
			{
				return theEntity.es.RowState.ToString();
			}
		}
		#endregion
		
		#region Helper Functions
		/// <summary>
		/// Decides whether a serialized property carries its value or its type default. With
		/// dirtyColumnsOnly only columns listed in ModifiedColumns are included, and none are if
		/// that list is null. Otherwise every column is included unless the entity is deleted.
		/// </summary>
		protected bool IncludeColumn(string columnName)
        {
			bool include = false;

			if(this.dirtyColumnsOnly)
			{				
                if(theEntity.es.ModifiedColumns != null && 
					theEntity.es.ModifiedColumns.Contains(columnName))
				{
					include = true;
				}
			}
			else
			{
				if(!this.theEntity.es.IsDeleted)
					include = true;
			}

			return include;
        }
		#endregion
	}	
	#endregion

	#region PinOutProfilesCollectionProxyStub
	[Serializable]
	[System.Xml.Serialization.XmlType(TypeName = "PinOutProfilesCollectionProxyStub")]
	public class PinOutProfilesCollectionProxyStub
	{	
		#region Private Members
		[System.NonSerialized]
		[System.Xml.Serialization.XmlIgnore]		
        private PinOutProfilesCollection _coll;
		#endregion
		
		#region Public Members

        /// <summary>
        /// Filled by the constructors in row order followed by deleted entities. GetCollection
        /// reads it once.
        /// </summary>
        public System.Collections.Generic.List 
			<AldaVio.GlobalDataAccess.PinOutProfilesProxyStub> Collection = new System.Collections.Generic.List 
			<AldaVio.GlobalDataAccess.PinOutProfilesProxyStub>();
        #endregion
		
		#region Constructors
		/// <summary>
		///  Default Constructor
		/// </summary>		
		protected PinOutProfilesCollectionProxyStub() { }

		public PinOutProfilesCollectionProxyStub(EntitySpaces.Core.esEntityCollection<PinOutProfiles> coll)
			: this(coll, false, false)
		{
		}	
		
		public PinOutProfilesCollectionProxyStub(EntitySpaces.Core.esEntityCollection<PinOutProfiles> coll, bool dirtyRowsOnly )
			: this(coll, dirtyRowsOnly, false)
		{
		}		

		/// <summary>
		/// Unchanged rows are added only when dirtyRowsOnly is false. Added and Modified rows are
		/// always added, and rows in any other state are skipped here. Deleted entities are
		/// appended after all live rows. Example: 3 unchanged, 1 modified and 2 deleted entities
		/// with dirtyRowsOnly true give 3 stubs, the modified one first.
		/// </summary>
		public PinOutProfilesCollectionProxyStub(EntitySpaces.Core.esEntityCollection<PinOutProfiles> coll, bool dirtyRowsOnly, bool dirtyColumnsOnly )
		{
			foreach (AldaVio.GlobalDataAccess.PinOutProfiles obj in coll)
			{
				switch(obj.RowState)
				{
					case EntitySpaces.Interfaces.esDataRowState.Unchanged:

						if(!dirtyRowsOnly)
						{
							this.Collection.Add(new PinOutProfilesProxyStub(obj, dirtyColumnsOnly));
						}

						break;
					case EntitySpaces.Interfaces.esDataRowState.Added:
					case EntitySpaces.Interfaces.esDataRowState.Modified:
						this.Collection.Add(new PinOutProfilesProxyStub(obj, dirtyColumnsOnly));
						break;
				}
			} 
			
			// DeletedEntities can be null when nothing was deleted, so the loop is guarded.
			if(coll.es.DeletedEntities != null)
			{
				foreach(AldaVio.GlobalDataAccess.PinOutProfiles obj in coll.es.DeletedEntities)
				{
					this.Collection.Add(new PinOutProfilesProxyStub(obj, dirtyColumnsOnly));
				}			
			}					
		}
		#endregion
		
		#region Collection Conversion
		/// <summary>
		/// Delegates to GetCollection, so repeated conversions return the same cached collection.
		/// </summary>
		public static implicit operator PinOutProfilesCollection(PinOutProfilesCollectionProxyStub proxyStubCollection)
		{
			return proxyStubCollection.GetCollection();
		}				
		#endregion
		
		public System.Type GetEntityType()
		{
			return typeof( AldaVio.GlobalDataAccess.PinOutProfiles );
		}
		        
        #region GetCollection Method
        
        public PinOutProfilesCollection GetCollection()
        {
            // Built only once and then cached. Stubs added to Collection after the first call do
            // not reach the returned collection. Each stub's own entity instance is attached, not
            // a copy made here.
            if (this._coll == null)
            {
                this._coll = new PinOutProfilesCollection();

                foreach (AldaVio.GlobalDataAccess.PinOutProfilesProxyStub stub in this.Collection)
                {
                    this._coll.AttachEntity(stub.Entity);
                }
            }

            return this._coll;
        }
        #endregion
		       
	}	
	#endregion
}
