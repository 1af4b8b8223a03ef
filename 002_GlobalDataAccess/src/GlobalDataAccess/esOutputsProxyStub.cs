using System;
using System.Collections;
using System.Collections.Generic;

using System.CodeDom.Compiler;
using System.Xml;
using System.Xml.Serialization;

using EntitySpaces.Core;

namespace AldaVio.GlobalDataAccess
{
	#region OutputsProxyStub
	/// <summary>
	/// Proxy stand in type for Outputs 
	/// </summary>
	[Serializable]
	[XmlType("OutputsProxyStub")]
	public class OutputsProxyStub
	{
		/// <summary>
		/// XmlSerializer needs a parameterless constructor. This one starts with a fresh, empty
		/// Outputs.
		/// </summary>
		public OutputsProxyStub()
		{
			this.theEntity = entity = new AldaVio.GlobalDataAccess.Outputs();
		}

		public OutputsProxyStub(AldaVio.GlobalDataAccess.Outputs obj) 
		{
			this.theEntity = entity = obj;
		}

		public OutputsProxyStub(AldaVio.GlobalDataAccess.Outputs obj, bool dirtyColumnsOnly)
		{
			this.theEntity = entity = obj;
			this.dirtyColumnsOnly = dirtyColumnsOnly;
		}	
		
		/// <summary>
		/// Goes through Entity, so a stub whose entity is null yields a new empty Outputs rather
		/// than null.
		/// </summary>
		static public implicit operator AldaVio.GlobalDataAccess.Outputs(AldaVio.GlobalDataAccess.OutputsProxyStub entity) 
		{
			return entity.Entity; 
		}

		public Type GetEntityType()
		{
			return typeof(AldaVio.GlobalDataAccess.Outputs);
		}
		
		#region Properties

		
		/// <summary>
		/// This is not filtered through IncludeColumn, so the key is sent even for
		/// dirty-column-only or deleted rows.
		/// </summary>
		public Guid? OutputGUID
		{
			get
			{
				// when we are deleted the ES nulls our fields
				// so we'll get those from the temp storage in
				// OriginalColumns since we still need them for
				// Remoting serialization
				if (this.Entity.es.IsDeleted)
				{
					return (Guid?)this.Entity.GetOriginalColumnValue(OutputsMetadata.ColumnNames.OutputGUID);
				}				
				else
				{ 
					return this.Entity.OutputGUID;
				}
			}
		
			set
			{
				this.Entity.OutputGUID = value;
			}
		}
		
		public Guid? FkEquipment
		{
			get
			{
				// An excluded column reads as null, so a receiver cannot tell an omitted column
				// from one that really is null.
				if(this.IncludeColumn(OutputsMetadata.ColumnNames.FkEquipment))
					return this.Entity.FkEquipment;
				else
					return null;
			}
	
			set
			{
				this.Entity.FkEquipment = value;
			}
		}

		public int? EquipmentID
		{
			get
			{
				if(this.IncludeColumn(OutputsMetadata.ColumnNames.EquipmentID))
					return this.Entity.EquipmentID;
				else
					return null;
			}
	
			set
			{
				this.Entity.EquipmentID = value;
			}
		}

		public string Name
		{
			get
			{
				if(this.IncludeColumn(OutputsMetadata.ColumnNames.Name))
					return this.Entity.Name;
				else
					return null;
			}
	
			set
			{
				this.Entity.Name = value;
			}
		}

		public string Grouping
		{
			get
			{
				if(this.IncludeColumn(OutputsMetadata.ColumnNames.Grouping))
					return this.Entity.Grouping;
				else
					return null;
			}
	
			set
			{
				this.Entity.Grouping = value;
			}
		}

		public string Type
		{
			get
			{
				if(this.IncludeColumn(OutputsMetadata.ColumnNames.Type))
					return this.Entity.Type;
				else
					return null;
			}
	
			set
			{
				this.Entity.Type = value;
			}
		}

		public string Conn
		{
			get
			{
				if(this.IncludeColumn(OutputsMetadata.ColumnNames.Conn))
					return this.Entity.Conn;
				else
					return null;
			}
	
			set
			{
				this.Entity.Conn = value;
			}
		}

		public int? OutputID
		{
			get
			{
				if(this.IncludeColumn(OutputsMetadata.ColumnNames.OutputID))
					return this.Entity.OutputID;
				else
					return null;
			}
	
			set
			{
				this.Entity.OutputID = value;
			}
		}

		public short? DisplayOrder
		{
			get
			{
				if(this.IncludeColumn(OutputsMetadata.ColumnNames.DisplayOrder))
					return this.Entity.DisplayOrder;
				else
					return null;
			}
	
			set
			{
				this.Entity.DisplayOrder = value;
			}
		}

		public string PinType
		{
			get
			{
				if(this.IncludeColumn(OutputsMetadata.ColumnNames.PinType))
					return this.Entity.PinType;
				else
					return null;
			}
	
			set
			{
				this.Entity.PinType = value;
			}
		}

		public int? ModifiedBy
		{
			get
			{
				if(this.IncludeColumn(OutputsMetadata.ColumnNames.ModifiedBy))
					return this.Entity.ModifiedBy;
				else
					return null;
			}
	
			set
			{
				this.Entity.ModifiedBy = value;
			}
		}

		public DateTime? ModifiedOn
		{
			get
			{
				if(this.IncludeColumn(OutputsMetadata.ColumnNames.ModifiedOn))
					return this.Entity.ModifiedOn;
				else
					return null;
			}
	
			set
			{
				this.Entity.ModifiedOn = value;
			}
		}

		public DateTime? CreatedOn
		{
			get
			{
				if(this.IncludeColumn(OutputsMetadata.ColumnNames.CreatedOn))
					return this.Entity.CreatedOn;
				else
					return null;
			}
	
			set
			{
				this.Entity.CreatedOn = value;
			}
		}

		public string ModifiedByUser
		{
			get
			{
				if(this.IncludeColumn(OutputsMetadata.ColumnNames.ModifiedByUser))
					return this.Entity.ModifiedByUser;
				else
					return null;
			}
	
			set
			{
				this.Entity.ModifiedByUser = value;
			}
		}

		public string Marker
		{
			get
			{
				if(this.IncludeColumn(OutputsMetadata.ColumnNames.Marker))
					return this.Entity.Marker;
				else
					return null;
			}
	
			set
			{
				this.Entity.Marker = value;
			}
		}

		public bool? IsBidirectional
		{
			get
			{
				if(this.IncludeColumn(OutputsMetadata.ColumnNames.IsBidirectional))
					return this.Entity.IsBidirectional;
				else
					return null;
			}
	
			set
			{
				this.Entity.IsBidirectional = value;
			}
		}

		public string CreatedBy
		{
			get
			{
				if(this.IncludeColumn(OutputsMetadata.ColumnNames.CreatedBy))
					return this.Entity.CreatedBy;
				else
					return null;
			}
	
			set
			{
				this.Entity.CreatedBy = value;
			}
		}

		#endregion
		
		public string esRowState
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
		
		protected string TheRowState
		{
			get
			{
				// The value is an esDataRowState name such as "Modified". The setter below accepts
				// the same strings.
				return this.theEntity.es.RowState.ToString();
			}
			
			set
			{
				// AcceptChanges runs first in every case. For "Unchanged" it is the whole step, so
				// running it after the assignment would undo the state set here. An unrecognized
				// string leaves the entity untouched.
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
						// Deletion goes through MarkAsDeleted instead of a plain RowState
						// assignment.
						this.theEntity.MarkAsDeleted();
						break;
				}
			}
		}

		#region Private Variables

		[NonSerialized, XmlIgnore, CLSCompliant(false)]
		public AldaVio.GlobalDataAccess.Outputs entity;

		[NonSerialized, XmlIgnore, CLSCompliant(false)]
		protected esEntity theEntity;
		#endregion

		#region helper properties		
		private List<string> ModifiedColumns
		{
			get	
			{ 
				return this.Entity.es.ModifiedColumns; 
			}			
			
			set	
			{ 
				// Appends to the existing list rather than replacing it, so columns already marked
				// modified stay marked.
				this.Entity.es.ModifiedColumns.AddRange(value);
			}
		}
		#endregion

		#region Extra properties
		[NonSerialized]
		[XmlIgnore]
		protected bool dirtyColumnsOnly;
		
		/// <summary>
		/// Used for serialization, dynamically retrieves all the SelectedColumns and SelectedPropeties
		/// </summary>
		[XmlIgnore]
		public Dictionary<string, object> esExtraColumns
		{
			set
			{
				this.Entity.SetExtraColumns(value);
			}
			get
			{
				return this.Entity.GetExtraColumns();
			}
		}
		#endregion

		#region Helpers
		/// <summary>
		/// In dirty-columns mode a column is included only if it is in ModifiedColumns. In full
		/// mode every column is included unless the row is deleted. A full-mode deleted row
		/// therefore sends only OutputGUID and the row state.
		/// </summary>
		protected bool IncludeColumn(string columnName)
		{
			bool retVal = false;

			if(dirtyColumnsOnly)
			{
				if(theEntity.es.ModifiedColumns != null && 
					theEntity.es.ModifiedColumns.Contains(columnName))
				{
					retVal = true;
				}
			}
			else  // all columns
			{
				if(!theEntity.es.IsDeleted)
				{
					retVal = true;
				}
			}

			return retVal;
		}
		#endregion

		#region _x_ExtraColumns
		[System.Xml.Serialization.XmlArray("_x_ExtraColumns")]
        [System.Xml.Serialization.XmlArrayItem("_x_ExtraColumns", Type=typeof(DictionaryEntry))]
		public DictionaryEntry[] _x_ExtraColumns
		{
			get
			{
				Dictionary<string, object> dictionary = this.Entity.GetExtraColumns();

				// The array length equals the dictionary count, and entry order follows dictionary
				// enumeration.
				DictionaryEntry[] entries = new DictionaryEntry[dictionary.Count];
					
				int i = 0;

				foreach (KeyValuePair<string, object> kvp in dictionary)
				{
					DictionaryEntry entry = new DictionaryEntry();
					entry.Key = kvp.Key;
					entry.Value = kvp.Value;

					entries[i] = entry;

					i++;
				}

				return entries;
			}
			set
			{
				Dictionary<string, object> oc = new Dictionary<string, object>();

				for(int i = 0; i < value.Length; i++)
				{
					// Keys are cast to string, and a repeated key throws ArgumentException from
					// Add.
					oc.Add((string)value[i].Key, value[i].Value);
				}
				
				this.Entity.SetExtraColumns(oc);
			}
		}		
		#endregion		
		
		#region Entity
		[XmlIgnore]
		public AldaVio.GlobalDataAccess.Outputs Entity
		{
			set
			{
				entity = value;
			}
			get
			{
				// A [NonSerialized] field is null after binary deserialization. A new Outputs is
				// created on demand, and theEntity is pointed at it as well.
				if (entity == null)
				{
					this.theEntity = entity = new AldaVio.GlobalDataAccess.Outputs();
				}

				return entity;
			}
		}		
		#endregion		
	}
	#endregion

	#region OutputsCollectionProxyStub
	/// <summary>
	/// Collection of proxy stand in type for Outputs 
	/// </summary>
	[Serializable]
	[XmlType("OutputsCollectionProxyStub")]
	public class OutputsCollectionProxyStub
	{
		#region Constructors and cast operator

		protected OutputsCollectionProxyStub()
		{

		}

		public OutputsCollectionProxyStub(esEntityCollection<AldaVio.GlobalDataAccess.Outputs> coll)
			: this(coll, false, false)
		{
		}

		public OutputsCollectionProxyStub(esEntityCollection<AldaVio.GlobalDataAccess.Outputs> coll,
			bool dirtyRowsOnly)
			: this(coll, dirtyRowsOnly, false)
		{
		}
		
		/// <summary>
		/// Returns the cached collection from GetCollection, built on the first conversion.
		/// </summary>
		static public implicit operator AldaVio.GlobalDataAccess.OutputsCollection(AldaVio.GlobalDataAccess.OutputsCollectionProxyStub proxyStubCollection) 
		{
			return proxyStubCollection.GetCollection(); 
		}

		public Type GetEntityType()
		{
			return typeof(AldaVio.GlobalDataAccess.Outputs);
		}

		public OutputsCollectionProxyStub(esEntityCollection<AldaVio.GlobalDataAccess.Outputs> coll,
			bool dirtyRowsOnly, bool dirtyColumnsOnly)
		{
			// Same filtering as the single-row stub. Modified and Added rows are always sent, and
			// Unchanged rows only when dirtyRowsOnly is false.
			foreach (AldaVio.GlobalDataAccess. Outputs obj in coll)
			{
				switch (obj.RowState)
				{
					case EntitySpaces.Interfaces.esDataRowState.Added:
					case EntitySpaces.Interfaces.esDataRowState.Modified:
						this.Collection.Add(new OutputsProxyStub(obj, dirtyColumnsOnly));
						break;

					case EntitySpaces.Interfaces.esDataRowState.Unchanged:

						if (!dirtyRowsOnly)
                        {
                            this.Collection.Add(new OutputsProxyStub(obj, dirtyColumnsOnly));
                        } 
                        break;
				}
			}	
			
			if(coll.es.DeletedEntities != null)
			{
				foreach (AldaVio.GlobalDataAccess. Outputs obj in coll.es.DeletedEntities)
				{
					this.Collection.Add(new OutputsProxyStub(obj, dirtyColumnsOnly));
				}				
			}									
		}

		/// <summary>
		/// Used for Serialization, returns a AldaVio.GlobalDataAccess.OutputsCollection instance and
		/// calls .AttachEntity on the AldaVio.GlobalDataAccess.Outputs objects
		/// </summary>
		/// <returns>OutputsCollection</returns>
		public OutputsCollection GetCollection()
		{
			// The collection is built once. Stubs added to Collection afterwards are not attached
			// to it.
			if (_coll == null)
			{
				this._coll = new AldaVio.GlobalDataAccess.OutputsCollection();

				foreach (AldaVio.GlobalDataAccess.OutputsProxyStub proxyStubObj in this.Collection)
				{
					this._coll.AttachEntity(proxyStubObj.Entity);
				}
			}

			return _coll;
		}

		#endregion

		#region Utility functions
        /// <summary>
        /// This is never serialized, so it is rebuilt from Collection after deserialization.
        /// </summary>
        [NonSerialized, XmlIgnore]
        private AldaVio.GlobalDataAccess.OutputsCollection _coll;
		#endregion

		public List<AldaVio.GlobalDataAccess.OutputsProxyStub> Collection = new List<AldaVio.GlobalDataAccess.OutputsProxyStub>();
	}
	#endregion
}
