using System;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using AldaVio.GlobalDataAccess;

namespace AldaVio.GlobalDataAccess
{
	/// <summary>
	/// Serializable wrapper that carries one CableTypes entity through XML or binary serialization.
	/// The entity fields below are excluded, so only the public column properties, the extra
	/// columns and the row state travel.
	/// </summary>
	[Serializable, XmlType("CableTypesProxyStub")]
	public class CableTypesProxyStub
	{
		[NonSerialized, XmlIgnore, CLSCompliant(false)]
		public CableTypes entity;
		[NonSerialized, XmlIgnore]
		protected bool dirtyColumnsOnly;
		[NonSerialized, XmlIgnore, CLSCompliant(false)]
		protected esEntity theEntity;

		public CableTypesProxyStub()
		{
			// Both fields point at the same entity. Row-state and column-filter code read
			// theEntity, while the column properties go through Entity.
			theEntity = entity = new CableTypes();
		}
		
		public CableTypesProxyStub(CableTypes obj)
		{
			theEntity = entity = obj;
		}

		public CableTypesProxyStub(CableTypes obj, bool dirtyColumnsOnly)
		{
			theEntity = entity = obj;
			this.dirtyColumnsOnly = dirtyColumnsOnly;
		}

		/// <summary>
		/// Goes through Entity, so a stub whose entity is null yields a fresh empty CableTypes. A
		/// null stub throws NullReferenceException.
		/// </summary>
		public static implicit operator CableTypes(CableTypesProxyStub entity)
		{
			return entity.Entity;  
		}	

		public Type GetEntityType()
		{
			return typeof(CableTypes);
		}		
		
		#region esModifiedColumns
		
		private List<string> ModifiedColumns {
			get {
				return this.Entity.es.ModifiedColumns;
			}
			set {
				// Appends to the existing list rather than replacing it, so assigning the same
				// names twice leaves duplicates.
				this.Entity.es.ModifiedColumns.AddRange(value);
			}
		}
		#endregion
		
		[XmlIgnore]
		public System.Collections.Generic.Dictionary<string, object> esExtraColumns
		{
			get { return this.Entity.GetExtraColumns(); }
			set { this.Entity.SetExtraColumns(value); }
		}
		
		/// <summary>
		/// A Dictionary cannot be XML-serialized, so extra columns travel as a DictionaryEntry
		/// array. For example, two extra columns become a two-element array in dictionary
		/// enumeration order.
		/// </summary>
		[XmlArray("_x_ExtraColumns")]
		[XmlArrayItem("_x_ExtraColumns", typeof(DictionaryEntry))]
		public DictionaryEntry[] _x_ExtraColumns
		{
			get 
			{ 
				System.Collections.Generic.Dictionary<string, object> _ec = this.Entity.GetExtraColumns();
				DictionaryEntry[] _ecArray = new DictionaryEntry[_ec.Count];
				int index = 0;
				
				foreach(System.Collections.Generic.KeyValuePair<string, object> kvp in _ec)
				{
					DictionaryEntry de = new DictionaryEntry();
					de.Key = kvp.Key;
					de.Value = kvp.Value;
					_ecArray[index] = de;
					index++;
				}
				
				return _ecArray;
			}
			set 
			{
				// Duplicate keys throw ArgumentException, a null array throws
				// NullReferenceException, and a non-string key throws InvalidCastException.
				System.Collections.Generic.Dictionary<string, object> _ec = new System.Collections.Generic.Dictionary<string, object>();
				int len = value.Length;
				for(int i=0; i<len; i++)
				{
					_ec.Add((string)value[i].Key, value[i].Value);
				}
				
				this.Entity.SetExtraColumns(_ec);
			}
		}
		
		[XmlIgnore]
		public CableTypes Entity
		{
			get
			{
				if(entity == null)
				{
					entity = new CableTypes();
					theEntity = entity;
				}
				
				return entity;	
			}
			
			set
			{
				// Only entity changes here; theEntity keeps the previous object, so row state and
				// column filtering still read that one.
				entity = value;
			}
		}
		
		public Nullable<System.Guid> CableTypeGUID 
		{
			get	
			{
				// A deleted row still reports its key, taken from the original value, whereas the
				// other columns are filtered by IncludeColumn.
				if(this.Entity.es.IsDeleted)
					return (Nullable<System.Guid>)this.Entity.GetOriginalColumnValue("CableTypeGUID");
				
				return Entity.CableTypeGUID;
			}
			
			set
			{	
				Entity.CableTypeGUID = value;
			}
		}
		
		public Nullable<System.Int32> CableTypeID 
		{
			get	
			{
				// Null here means either a stored null or a column filtered out by IncludeColumn;
				// callers cannot tell the two apart.
				if(this.IncludeColumn("CableTypeID"))
					return Entity.CableTypeID;
				else
					return null;
			}
			
			set
			{	Entity.CableTypeID = value;
			}
		}
		
		public System.String ManufacturerID 
		{
			get	
			{
				if(this.IncludeColumn("ManufacturerID"))
					return Entity.ManufacturerID;
				else
					return null;
			}
			
			set
			{	Entity.ManufacturerID = value;
			}
		}
		
		public System.String CableType 
		{
			get	
			{
				if(this.IncludeColumn("CableType"))
					return Entity.CableType;
				else
					return null;
			}
			
			set
			{	Entity.CableType = value;
			}
		}
		
		public System.String CableDescription 
		{
			get	
			{
				if(this.IncludeColumn("CableDescription"))
					return Entity.CableDescription;
				else
					return null;
			}
			
			set
			{	Entity.CableDescription = value;
			}
		}
		
		public Nullable<System.Boolean> CableMultiCore 
		{
			get	
			{
				if(this.IncludeColumn("CableMultiCore"))
					return Entity.CableMultiCore;
				else
					return null;
			}
			
			set
			{	Entity.CableMultiCore = value;
			}
		}
		
		public System.String CableCoreNumber 
		{
			get	
			{
				if(this.IncludeColumn("CableCoreNumber"))
					return Entity.CableCoreNumber;
				else
					return null;
			}
			
			set
			{	Entity.CableCoreNumber = value;
			}
		}
		
		public System.String CableCoreScheme 
		{
			get	
			{
				if(this.IncludeColumn("CableCoreScheme"))
					return Entity.CableCoreScheme;
				else
					return null;
			}
			
			set
			{	Entity.CableCoreScheme = value;
			}
		}
		
		public System.String CableRating 
		{
			get	
			{
				if(this.IncludeColumn("CableRating"))
					return Entity.CableRating;
				else
					return null;
			}
			
			set
			{	Entity.CableRating = value;
			}
		}
		
		public System.String CableConductors 
		{
			get	
			{
				if(this.IncludeColumn("CableConductors"))
					return Entity.CableConductors;
				else
					return null;
			}
			
			set
			{	Entity.CableConductors = value;
			}
		}
		
		public System.String CableStandardLen 
		{
			get	
			{
				if(this.IncludeColumn("CableStandardLen"))
					return Entity.CableStandardLen;
				else
					return null;
			}
			
			set
			{	Entity.CableStandardLen = value;
			}
		}
		
		public System.String CableWeight 
		{
			get	
			{
				if(this.IncludeColumn("CableWeight"))
					return Entity.CableWeight;
				else
					return null;
			}
			
			set
			{	Entity.CableWeight = value;
			}
		}
		
		public System.String CableOD 
		{
			get	
			{
				if(this.IncludeColumn("CableOD"))
					return Entity.CableOD;
				else
					return null;
			}
			
			set
			{	Entity.CableOD = value;
			}
		}
		
		public System.String CableCharZ 
		{
			get	
			{
				if(this.IncludeColumn("CableCharZ"))
					return Entity.CableCharZ;
				else
					return null;
			}
			
			set
			{	Entity.CableCharZ = value;
			}
		}
		
		public System.String CableGuage 
		{
			get	
			{
				if(this.IncludeColumn("CableGuage"))
					return Entity.CableGuage;
				else
					return null;
			}
			
			set
			{	Entity.CableGuage = value;
			}
		}
		
		public System.String CableVendor1 
		{
			get	
			{
				if(this.IncludeColumn("CableVendor1"))
					return Entity.CableVendor1;
				else
					return null;
			}
			
			set
			{	Entity.CableVendor1 = value;
			}
		}
		
		public System.String CableVendor2 
		{
			get	
			{
				if(this.IncludeColumn("CableVendor2"))
					return Entity.CableVendor2;
				else
					return null;
			}
			
			set
			{	Entity.CableVendor2 = value;
			}
		}
		
		public Nullable<System.Decimal> CableCost1 
		{
			get	
			{
				if(this.IncludeColumn("CableCost1"))
					return Entity.CableCost1;
				else
					return null;
			}
			
			set
			{	Entity.CableCost1 = value;
			}
		}
		
		public Nullable<System.Decimal> CableCost2 
		{
			get	
			{
				if(this.IncludeColumn("CableCost2"))
					return Entity.CableCost2;
				else
					return null;
			}
			
			set
			{	Entity.CableCost2 = value;
			}
		}
		
		public System.String CableShielding 
		{
			get	
			{
				if(this.IncludeColumn("CableShielding"))
					return Entity.CableShielding;
				else
					return null;
			}
			
			set
			{	Entity.CableShielding = value;
			}
		}
		
		public Nullable<System.Int32> ModifiedBy 
		{
			get	
			{
				if(this.IncludeColumn("ModifiedBy"))
					return Entity.ModifiedBy;
				else
					return null;
			}
			
			set
			{	Entity.ModifiedBy = value;
			}
		}
		
		public Nullable<System.DateTime> ModifiedOn 
		{
			get	
			{
				if(this.IncludeColumn("ModifiedOn"))
					return Entity.ModifiedOn;
				else
					return null;
			}
			
			set
			{	Entity.ModifiedOn = value;
			}
		}
		
		public Nullable<System.DateTime> CreatedOn 
		{
			get	
			{
				if(this.IncludeColumn("CreatedOn"))
					return Entity.CreatedOn;
				else
					return null;
			}
			
			set
			{	Entity.CreatedOn = value;
			}
		}
		
		public System.String ModifiedByUser 
		{
			get	
			{
				if(this.IncludeColumn("ModifiedByUser"))
					return Entity.ModifiedByUser;
				else
					return null;
			}
			
			set
			{	Entity.ModifiedByUser = value;
			}
		}
		
		public System.String CreatedBy 
		{
			get	
			{
				if(this.IncludeColumn("CreatedBy"))
					return Entity.CreatedBy;
				else
					return null;
			}
			
			set
			{	Entity.CreatedBy = value;
			}
		}
		
	
		#region IProxyStub Members

		public string esRowState
		{
			get { return this.TheRowState; }
			set { this.TheRowState = value; }
		}
		
		protected string TheRowState
		{
			get
			{
				return theEntity.es.RowState.ToString();
			}
			
			// Each branch first calls AcceptChanges to clear the current state, then applies the
			// requested one. Matching is case-sensitive, and any other string, such as "modified",
			// leaves the state untouched.
			set
			{
				if(String.Compare(value, "Unchanged") == 0)
				{
					theEntity.AcceptChanges();
				}
				else if(String.Compare(value, "Added") == 0)
				{
					theEntity.AcceptChanges();
					theEntity.es.RowState = esDataRowState.Added;					
				}
				else if(String.Compare(value, "Modified") == 0)
				{
					theEntity.AcceptChanges();
					theEntity.es.RowState = esDataRowState.Modified;
				}
				else if(String.Compare(value, "Deleted") == 0)
				{
					theEntity.AcceptChanges();
					theEntity.MarkAsDeleted();
				}
			}
		}
		#endregion
	    
	    /// <summary>
	    /// With dirtyColumnsOnly, a column is included only if it is listed in ModifiedColumns,
	    /// whether or not the row is deleted. Otherwise every column is included unless the row is
	    /// deleted, in which case none are.
	    /// </summary>
	    protected bool IncludeColumn(string columnName)
        {
            bool include = false;
                
            if(this.dirtyColumnsOnly)
            {
				if(theEntity.es.ModifiedColumns != null && theEntity.es.ModifiedColumns.Contains(columnName))
				{
					include = true;
				}
            }
            else
            {
                if(!theEntity.es.IsDeleted)
                    include = true;
            }
            
            return include;
        }
	}
	
	/// <summary>
	/// Serializable list of CableTypes stubs, built from a collection and turned back into one by
	/// GetCollection.
	/// </summary>
	[Serializable, XmlType("CableTypesCollectionProxyStub")]
	public class CableTypesCollectionProxyStub
	{
		[NonSerialized]
		[XmlIgnore]
		private CableTypesCollection _coll;
		
		/// <summary>
		/// Holds the live rows first, in collection order, then the deleted ones.
		/// </summary>
		public List<CableTypesProxyStub> Collection = new List<CableTypesProxyStub>();
		
		protected CableTypesCollectionProxyStub()
		{
		}
		
		public CableTypesCollectionProxyStub(esEntityCollection<CableTypes> coll)
			: this(coll, false, false)
		{
		}

		public CableTypesCollectionProxyStub(esEntityCollection<CableTypes> coll, bool dirtyRowsOnly)
			: this(coll, dirtyRowsOnly, false)
		{
		}

		public static implicit operator CableTypesCollection(CableTypesCollectionProxyStub proxyStubCollection)
		{
			return proxyStubCollection.GetCollection();
		}	

		public Type GetEntityType()
		{
			return typeof(CableTypes);
		}		
		
		public CableTypesCollectionProxyStub(esEntityCollection<CableTypes> coll, bool dirtyRowsOnly, bool dirtyColumnsOnly)
		{
			foreach(CableTypes entity in coll)
			{
				esDataRowState rs = entity.RowState;

				// Unchanged rows are kept only when dirtyRowsOnly is false, Added and Modified
				// rows always, and any other state is skipped.
				switch(rs)
				{
					case esDataRowState.Unchanged:
						if(!dirtyRowsOnly)
						{
							this.Collection.Add(new CableTypesProxyStub(entity, dirtyColumnsOnly));
						}
						break;

					case esDataRowState.Added:
						this.Collection.Add(new CableTypesProxyStub(entity, dirtyColumnsOnly));
						break;

					case esDataRowState.Modified:
						this.Collection.Add(new CableTypesProxyStub(entity, dirtyColumnsOnly));
						break;
				}
			}
			
			// We need to account for the Deleted objects ourselves
			if(coll.es.DeletedEntities != null)
			{
				// Deleted entities are appended after the live rows, regardless of dirtyRowsOnly.
				foreach(CableTypes entity in coll.es.DeletedEntities)
				{
					this.Collection.Add(new CableTypesProxyStub(entity, dirtyColumnsOnly));
				}
			}
		}

		public CableTypesCollection GetCollection()
        {
			// Built once and cached, so stubs added to Collection after the first call are not
			// reflected. _coll is not serialized, so a deserialized instance rebuilds it on its
			// first call.
			if(_coll == null)
			{
				_coll = new CableTypesCollection();

				foreach(CableTypesProxyStub stub in this.Collection)
				{
					_coll.AttachEntity(stub.Entity);
				}
			}

			return _coll;
		}	
	}
}
