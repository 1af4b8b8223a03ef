namespace AldaVio.GlobalDataAccess
{
	using System;
	using System.Collections;
	using System.Collections.Generic;

	using EntitySpaces.Interfaces;
	using EntitySpaces.Core;
	using EntitySpaces.DynamicQuery;
	using EntitySpaces.Hierarchical;

	using System.Xml.Serialization;
	using System.CodeDom;
	using System.CodeDom.Compiler;
	
	#region Entity Proxy Class

	[Serializable]
	[XmlType(TypeName = "SignalTypesProxyStub")]
	public class SignalTypesProxyStub
	{
		#region Private Instance Fields
		[NonSerialized]
		[XmlIgnore]
		[CLSCompliant(false)]
		public SignalTypes entity;
		
		[NonSerialized]
		[XmlIgnore]
		[CLSCompliant(false)]
		protected esEntity theEntity;
		
		[NonSerialized]
		[XmlIgnore]
		protected bool dirtyColumnsOnly = false;
		#endregion
		
		#region Constructors
		public SignalTypesProxyStub()
		{
			// entity and theEntity are always assigned together. Entity and IncludeColumn
			// therefore see the same object.
			this.theEntity = this.entity = new SignalTypes();
		}
		
		public SignalTypesProxyStub(SignalTypes obj)
		{
			this.theEntity = this.entity = obj;
		}
		
		public SignalTypesProxyStub(SignalTypes obj, bool dirtyColumnsOnly)
		{
			this.theEntity = this.entity = obj;
			this.dirtyColumnsOnly = dirtyColumnsOnly;
		}
		#endregion
				
		#region Implicit Casts for Security
		/// <summary>
		/// Converting a null stub throws NullReferenceException, because Entity is read on a null
		/// reference.
		/// </summary>
		public static implicit operator SignalTypes(SignalTypesProxyStub entity)
		{
			return entity.Entity;
		}
		#endregion
		
		#region Static Security Methods
		public System.Type GetEntityType()
		{
			return typeof(SignalTypes);
		}
		#endregion
		
		#region Public Properties		
		
		
		/// <summary>
		/// Unlike the other properties, this getter skips IncludeColumn. The key is therefore
		/// emitted even for deleted rows and in dirty-columns-only mode. For a deleted row it
		/// returns the original value.
		/// </summary>
		public System.Guid? SigGUID
		{
			get
			{
				if(Entity.es.IsDeleted)
					return (System.Guid?)Entity.GetOriginalColumnValue("SigGUID");
				else		
					return Entity.SigGUID;
			}
			
			set
			{
				Entity.SigGUID = value;	

			}
		}
		
		public System.Int32? Pk
		{
			get
			{
				// "PK" is the column name from ColumnNames.Pk. It must match what ModifiedColumns
				// records.
				if(this.IncludeColumn("PK"))
					return Entity.Pk;
				else
					return null;
			}
			
			set
			{
			 	Entity.Pk = value;
			}
		}
		
		public System.String Type
		{
			get
			{
				if(this.IncludeColumn("Type"))
					return Entity.Type;
				else
					return null;
			}
			
			set
			{
			 	Entity.Type = value;
			}
		}
		
		public System.String Color
		{
			get
			{
				if(this.IncludeColumn("Color"))
					return Entity.Color;
				else
					return null;
			}
			
			set
			{
			 	Entity.Color = value;
			}
		}
		
		public System.String LineType
		{
			get
			{
				if(this.IncludeColumn("LineType"))
					return Entity.LineType;
				else
					return null;
			}
			
			set
			{
			 	Entity.LineType = value;
			}
		}
		
		public System.String SignalType
		{
			get
			{
				if(this.IncludeColumn("SignalType"))
					return Entity.SignalType;
				else
					return null;
			}
			
			set
			{
			 	Entity.SignalType = value;
			}
		}
		
		public System.String OnLayer
		{
			get
			{
				if(this.IncludeColumn("OnLayer"))
					return Entity.OnLayer;
				else
					return null;
			}
			
			set
			{
			 	Entity.OnLayer = value;
			}
		}
		
		public System.String CableManu
		{
			get
			{
				if(this.IncludeColumn("CableManu"))
					return Entity.CableManu;
				else
					return null;
			}
			
			set
			{
			 	Entity.CableManu = value;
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
			{
			 	Entity.CableType = value;
			}
		}
		
		public System.String CableNoPrefix
		{
			get
			{
				if(this.IncludeColumn("CableNoPrefix"))
					return Entity.CableNoPrefix;
				else
					return null;
			}
			
			set
			{
			 	Entity.CableNoPrefix = value;
			}
		}
		
		public System.String CableNoRange
		{
			get
			{
				if(this.IncludeColumn("CableNoRange"))
					return Entity.CableNoRange;
				else
					return null;
			}
			
			set
			{
			 	Entity.CableNoRange = value;
			}
		}
		
		public System.Int32? ModifiedBy
		{
			get
			{
				if(this.IncludeColumn("ModifiedBy"))
					return Entity.ModifiedBy;
				else
					return null;
			}
			
			set
			{
			 	Entity.ModifiedBy = value;
			}
		}
		
		public System.DateTime? ModifiedOn
		{
			get
			{
				if(this.IncludeColumn("ModifiedOn"))
					return Entity.ModifiedOn;
				else
					return null;
			}
			
			set
			{
			 	Entity.ModifiedOn = value;
			}
		}
		
		public System.DateTime? CreatedOn
		{
			get
			{
				if(this.IncludeColumn("CreatedOn"))
					return Entity.CreatedOn;
				else
					return null;
			}
			
			set
			{
			 	Entity.CreatedOn = value;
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
			{
			 	Entity.ModifiedByUser = value;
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
			{
			 	Entity.CreatedBy = value;
			}
		}

		/// <summary>
		/// Round-trips the row state as text, so a deserialized entity gets back its Added,
		/// Modified or Deleted state.
		/// </summary>
		public string esRowState
		{
			get { return this.TheRowState; }
			set { this.TheRowState = value; }
		}

        private List<string> ModifiedColumns
		{
			get { return Entity.es.ModifiedColumns; }
			// The setter appends to the entity's existing list rather than replacing it.
			set { Entity.es.ModifiedColumns.AddRange(value); }
		}
										
		[XmlIgnore]
		public Dictionary<string, object> esExtraColumns
		{
			get { return Entity.GetExtraColumns(); }
			set { Entity.SetExtraColumns(value); }
		}

		/// <summary>
		/// The dictionary is flattened into DictionaryEntry items for XML serialization. On the way
		/// back, a duplicate key makes Add throw ArgumentException, and a non-string key fails the
		/// cast.
		/// </summary>
		[XmlArray("_x_ExtraColumns")]
		[XmlArrayItem("_x_ExtraColumns", Type=typeof(DictionaryEntry))] 
		public DictionaryEntry[] _x_ExtraColumns
		{
			get 
			{ 
				Dictionary<string, object> extraData = Entity.GetExtraColumns();
				DictionaryEntry[] arrayOfExtras = new DictionaryEntry[extraData.Count];
				int index = 0;
				foreach (KeyValuePair<string, object> de in extraData)
				{
					DictionaryEntry d = new DictionaryEntry();
					d.Key = de.Key;
					d.Value = de.Value;
					arrayOfExtras[index] = d;
					++index;
				}
				return arrayOfExtras;
			}

			set 
			{
				Dictionary<string, object> extraData = new Dictionary<string, object>();

				for (int i = 0; i < value.Length; i++) 
				{ 
					extraData.Add((string)value[i].Key, value[i].Value); 
				} 

				Entity.SetExtraColumns(extraData);
			} 

		}
		
		[XmlIgnore]
		public SignalTypes Entity
		{
			get
			{
				// Entity never returns null. A fresh SignalTypes is created if the field was
				// cleared.
				if (this.entity == null)
					this.theEntity = this.entity = new SignalTypes();
					
				return this.entity; 
			}
			
			set{ this.theEntity = this.entity = value; }
		}
		#endregion
		
		#region Private Properties
		protected string TheRowState
		{
		    get
		    {
				return theEntity.es.RowState.ToString();
			}
			
			set
			{
		        // AcceptChanges first resets the entity, so the new state applies to unchanged
		        // values. For "Deleted", this makes the original values equal the current ones,
		        // which the SigGUID getter reads. Unrecognized strings leave the state as it is.
		        switch ((string)value)
		        {
		            case "Unchanged":
		            {
		                theEntity.AcceptChanges();
		                break;
				    }
		            case "Added":
		            {
		                theEntity.AcceptChanges();
		                theEntity.es.RowState = esDataRowState.Added;
		                break;
				    }
		            case "Modified":
		            {
		                theEntity.AcceptChanges();
		                theEntity.es.RowState = esDataRowState.Modified;
		                break;
				    }
		            case "Deleted":
		            {
		                theEntity.AcceptChanges();
		                theEntity.MarkAsDeleted();
		                break;
				    }
		        }
			}
		}
		#endregion
		
		#region Helper Methods

		/// <summary>
		/// With dirtyColumnsOnly, only columns listed in ModifiedColumns are included. Otherwise
		/// every column is included unless the row is deleted, in which case only SigGUID is
		/// emitted through its own getter.
		/// </summary>
		protected bool IncludeColumn(string columnName)
		{
			bool value;
			
			if(this.dirtyColumnsOnly)
			{
				if(theEntity.es.ModifiedColumns != null && theEntity.es.ModifiedColumns.Contains(columnName))
					value = true;
				else
					value = false;
			}
			else
			{
				if(!theEntity.es.IsDeleted)
					value = true;
				else
					value = false;
			}
			
			return value;
		}
		#endregion
	}
	#endregion
	

	#region Collection Proxy Class
   
	/// <summary>
	/// XML-serializable wrapper that carries a SignalTypes collection as a list of entity stubs.
	/// </summary>
	[Serializable]
    [XmlType(TypeName = "SignalTypesCollectionProxyStub")]
	public class SignalTypesCollectionProxyStub
	{
		#region Private Instance Fields
		[NonSerialized]
		[XmlIgnore]
		private SignalTypesCollection _coll;
		public List<SignalTypesProxyStub> Collection = new List<SignalTypesProxyStub>();

		#endregion
		
		#region Constructors
		protected SignalTypesCollectionProxyStub()
		{	
		}
		
		/// <summary>
		/// Defaults to all rows and all columns.
		/// </summary>
		public SignalTypesCollectionProxyStub(
			esEntityCollection<SignalTypes> coll) : 
		this(coll, false, false)
		{
		}
		
		public SignalTypesCollectionProxyStub(
			esEntityCollection<SignalTypes> coll,
			bool dirtyRowsOnly) : 
		this(coll, dirtyRowsOnly, false)
		{
		}

		#endregion
		
		#region Implicit Casts for Security
		public static implicit operator SignalTypesCollection(SignalTypesCollectionProxyStub proxyStubCollection)
		{
			return proxyStubCollection.GetCollection();
		}
		#endregion
		
		#region Static Security Methods
		public System.Type GetEntityType()
		{
			return typeof(SignalTypes);
		}
		#endregion
		
		#region Private Constructor Methods
		/// <summary>
		/// Unchanged rows are kept only when dirtyRowsOnly is false. Added and Modified rows are
		/// always kept, and other states in the main enumeration are skipped. Deleted entities are
		/// appended after the live rows.
		/// </summary>
		public SignalTypesCollectionProxyStub(
			esEntityCollection<SignalTypes> coll,
			bool dirtyRowsOnly, bool dirtyColumnsOnly)
		{
			foreach (SignalTypes entity in coll)
			{
				switch (entity.RowState)
				{
					case EntitySpaces.Interfaces.esDataRowState.Unchanged:
					{
						if (!dirtyRowsOnly)
							Collection.Add(new SignalTypesProxyStub(entity, dirtyColumnsOnly));
						break;
					}
					case EntitySpaces.Interfaces.esDataRowState.Added:
					case EntitySpaces.Interfaces.esDataRowState.Modified:
					{
						Collection.Add(new SignalTypesProxyStub(entity, dirtyColumnsOnly));
						break;
					}
				}
			}
			
			if(coll.es.DeletedEntities != null)
			{
				foreach (SignalTypes entity in coll.es.DeletedEntities)
				{				
					Collection.Add(new SignalTypesProxyStub(entity, dirtyColumnsOnly));
				}
			}
		}
		#endregion
		
		#region GetCollection()
		/// <summary>
		/// Built once from Collection and cached. Changes made to Collection afterwards are not
		/// reflected in the returned collection.
		/// </summary>
		public SignalTypesCollection GetCollection()
		{
			if (this._coll == null)
			{
				this._coll = new SignalTypesCollection();
				
				foreach (SignalTypesProxyStub proxy in this.Collection)
				{
					this._coll.AttachEntity(proxy.Entity);
				}
			}
			
			return this._coll;
		}
		#endregion
	}
	#endregion
}
