using System;
using System.Data;
using System.Data.SqlTypes;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;

namespace AldaVio.GlobalDataAccess 
{

	/// <summary>
	/// Abstract entity base for the EquipmentRatings table. Values live in the base row, keyed by
	/// column name, such as PK_Rating. Change events use the property name, such as PKRating.
	/// </summary>
	[Serializable]
	[DataContract]
	public abstract class esEquipmentRatings : EntityBase 
	{
		#region UpTo Relations

		[CLSCompliant(false)]
		protected internal Equipment _UpToEquipmentByFKEquipment;

		#endregion
	
	#region LoadByPrimaryKey
		
		public virtual bool LoadByPrimaryKey(System.Guid pKRating)
		{
			// Any access type other than DynamicSQL loads through the stored procedure named in
			// the provider map.
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(pKRating);
			else
				return LoadByPrimaryKeyStoredProcedure(pKRating);
		}
		
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Guid pKRating)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(pKRating);
			else
				return LoadByPrimaryKeyStoredProcedure(pKRating);
		}
 
		private bool LoadByPrimaryKeyDynamic(System.Guid pKRating)
		{
			EquipmentRatingsQuery query = new EquipmentRatingsQuery();
			query.Where(query.PKRating == pKRating);
			return Load(query);
		}
		
		private bool LoadByPrimaryKeyStoredProcedure(System.Guid pKRating)
		{
			esParameters parms = new esParameters();
			parms.Add("PKRating",pKRating);
			return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		
		#endregion
		
		#region Properties


		[DataMember(EmitDefaultValue = false)]
		public virtual System.Guid? PKRating
		{
			get
			{
				return base.GetSystemGuid(EquipmentRatingsMetadata.ColumnNames.PKRating);
			}
			
			set
			{
				// PropertyChanged is raised only when the base setter reports that the stored
				// value changed.
				if(base.SetSystemGuid(EquipmentRatingsMetadata.ColumnNames.PKRating, value))
					this.OnPropertyChanged(EquipmentRatingsMetadata.PropertyNames.PKRating);
			}
		}		


		[DataMember(EmitDefaultValue = false)]
		public virtual System.Guid? FKEquipment
		{
			get
			{
				return base.GetSystemGuid(EquipmentRatingsMetadata.ColumnNames.FKEquipment);
			}
			
			set
			{
				if(base.SetSystemGuid(EquipmentRatingsMetadata.ColumnNames.FKEquipment, value))
				{
					// Drops the cached Equipment for the old key. The relation's change is
					// announced before the key's own.
					this._UpToEquipmentByFKEquipment = null;
					this.OnPropertyChanged("UpToEquipmentByFKEquipment");
					this.OnPropertyChanged(EquipmentRatingsMetadata.PropertyNames.FKEquipment);
				}
			}
		}		
		
		[DataMember(EmitDefaultValue = false)]
		public virtual System.Int32? Rating
		{
			get
			{
				return base.GetSystemInt32(EquipmentRatingsMetadata.ColumnNames.Rating);
			}
			
			set
			{
				if(base.SetSystemInt32(EquipmentRatingsMetadata.ColumnNames.Rating, value))
					this.OnPropertyChanged(EquipmentRatingsMetadata.PropertyNames.Rating);
			}
		}		
		
		[DataMember(EmitDefaultValue = false)]
		public virtual System.String RatedBy
		{
			get
			{
				return base.GetSystemString(EquipmentRatingsMetadata.ColumnNames.RatedBy);
			}
			
			set
			{
				if(base.SetSystemString(EquipmentRatingsMetadata.ColumnNames.RatedBy, value))
					this.OnPropertyChanged(EquipmentRatingsMetadata.PropertyNames.RatedBy);
			}
		}		
		
		[DataMember(EmitDefaultValue = false)]
		public virtual System.String Comment
		{
			get
			{
				return base.GetSystemString(EquipmentRatingsMetadata.ColumnNames.Comment);
			}
			
			set
			{
				if(base.SetSystemString(EquipmentRatingsMetadata.ColumnNames.Comment, value))
					this.OnPropertyChanged(EquipmentRatingsMetadata.PropertyNames.Comment);
			}
		}		
		
		[DataMember(EmitDefaultValue = false)]
		public virtual System.DateTime? CreateOn
		{
			get
			{
				return base.GetSystemDateTime(EquipmentRatingsMetadata.ColumnNames.CreateOn);
			}
			
			set
			{
				if(base.SetSystemDateTime(EquipmentRatingsMetadata.ColumnNames.CreateOn, value))
					this.OnPropertyChanged(EquipmentRatingsMetadata.PropertyNames.CreateOn);
			}
		}		
		#endregion

		#region String Properties
		#endregion
		
		#region SetProperties
 
		/// <summary>
		/// Keys must be strings, or the foreach cast throws InvalidCastException. Properties are
		/// set one at a time, so an unknown name throws after the earlier keys have already been
		/// applied.
		/// </summary>
		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
				this.SetProperty(propertyName, values[propertyName]);
		}
		
		/// <summary>
		/// Names are matched against property names first. Null and strings go through str(), which
		/// parses the text. Other values are assigned only when their type matches the column
		/// exactly; otherwise the property stays as it was, though PropertyChanged is still raised.
		/// RatedBy and Comment have no typed case, so a non-string value for them is dropped
		/// without notification. A name that is not a property but is a column of the row is stored
		/// as is, and any other name throws.
		/// </summary>
		public override void SetProperty(string name, object value)
		{
			if (this.Meta.Columns.FindByPropertyName(name) != null)
			{
				if (value == null || value is string)
				{
					switch (name)
					{					
						case "PKRating": this.str().PKRating = (string)value; break;							
						case "FKEquipment": this.str().FKEquipment = (string)value; break;							
						case "Rating": this.str().Rating = (string)value; break;							
						case "RatedBy": this.str().RatedBy = (string)value; break;							
						case "Comment": this.str().Comment = (string)value; break;							
						case "CreateOn": this.str().CreateOn = (string)value; break;							
						default: break;
					}
				}
				else
				{
					switch (name)
					{					
						case "PKRating":
						
							if (value == null || value is System.Guid)
								this.PKRating = (System.Guid?)value;
							
							this.OnPropertyChanged(EquipmentRatingsMetadata.PropertyNames.PKRating);							
							break;
						case "FKEquipment":
						
							if (value == null || value is System.Guid)
								this.FKEquipment = (System.Guid?)value;
							
							this.OnPropertyChanged(EquipmentRatingsMetadata.PropertyNames.FKEquipment);							
							break;
						case "Rating":
						
							// For example, a boxed long 5 fails the Int32 test and leaves Rating
							// unchanged.
							if (value == null || value is System.Int32)
								this.Rating = (System.Int32?)value;
							
							this.OnPropertyChanged(EquipmentRatingsMetadata.PropertyNames.Rating);							
							break;
						case "CreateOn":
						
							if (value == null || value is System.DateTime)
								this.CreateOn = (System.DateTime?)value;
							
							this.OnPropertyChanged(EquipmentRatingsMetadata.PropertyNames.CreateOn);							
							break;
						default: break;
					}
				}
			}
			else if (this.ContainsColumn(name))
			{
				this.SetColumn(name, value);
			}
			else
			{
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		#endregion
	
		/// <summary>
		/// Created on first use and then reused. The field is not serialized, so a deserialized
		/// entity builds a new one here.
		/// </summary>
		public esStrings str()
		{
			if (esstrings == null)
			{
				esstrings = new esStrings(this);
			}
			
			return esstrings;
		}		
	
		#region esString Properties

		/// <summary>
		/// Text view of the entity: a null value reads as an empty string, and writing an empty or
		/// null string stores null.
		/// </summary>
		public sealed class esStrings
		{
			public esStrings(esEquipmentRatings entity)
			{
				this.entity = entity;
			}
			
		
			public System.String PKRating
			{
				get
				{
					System.Guid? data = entity.PKRating;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Text that is not a valid Guid makes the Guid constructor throw
					// FormatException.
					if (value == null || value.Length == 0) 
						entity.PKRating = null;
					else 
						entity.PKRating = new System.Guid(value);
				}
			}
		
			public System.String FKEquipment
			{
				get
				{
					System.Guid? data = entity.FKEquipment;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.FKEquipment = null;
					else 
						entity.FKEquipment = new System.Guid(value);
				}
			}
		
			public System.String Rating
			{
				get
				{
					System.Int32? data = entity.Rating;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToInt32 throws FormatException for non-numeric text and
					// OverflowException outside the Int32 range, for example "2147483648".
					if (value == null || value.Length == 0) 
						entity.Rating = null;
					else 
						entity.Rating = System.Convert.ToInt32(value);
				}
			}
		
			public System.String RatedBy
			{
				get
				{
					System.String data = entity.RatedBy;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.RatedBy = null;
					else 
						entity.RatedBy = System.Convert.ToString(value);
				}
			}
		
			public System.String Comment
			{
				get
				{
					System.String data = entity.Comment;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.Comment = null;
					else 
						entity.Comment = System.Convert.ToString(value);
				}
			}
		
			public System.String CreateOn
			{
				get
				{
					System.DateTime? data = entity.CreateOn;
					// Both formatting and parsing use the current culture, so text written under
					// one culture may not parse under another.
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.CreateOn = null;
					else 
						entity.CreateOn = System.Convert.ToDateTime(value);
				}
			}
			

			private esEquipmentRatings entity;

		}

		[NonSerialized]
		private esStrings esstrings;

		#endregion
		
		#region Query Logic

		protected override IMetadata Meta
		{
			get { return EquipmentRatingsMetadata.Meta(); }
		}
		
		[IgnoreDataMember]
		private EquipmentRatingsQuery query;

		public EquipmentRatingsQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new EquipmentRatingsQuery();
					this.InitQuery(query);
				}

				return query; 
			}
		}

		/// <summary>
		/// The given query replaces any earlier one and is initialized before loading, so Query
		/// returns it instead of building a new one.
		/// </summary>
		public bool Load(EquipmentRatingsQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}

		protected void InitQuery(EquipmentRatingsQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			// When lazy loading is disabled globally, the query is forced to be non-lazy. A
			// connection already set on the query is kept; only a missing one is taken from the
			// entity.
			if (!esConfigSettings.EnableLazyLoading) query.es2.Lazy = false;

			if (!query.es2.HasConnection)
				query.es2.Connection = this.Connection;
		}
		#endregion
	}


	[Serializable]
	public abstract class esEquipmentRatingsCollection : CollectionBase<EquipmentRatings>
	{
		
		#region Query Logic
		protected override IMetadata Meta
		{
			get { return EquipmentRatingsMetadata.Meta(); }
		}
		
		protected override string GetCollectionName()
		{
			return "EquipmentRatingsCollection";
		}

		[Browsable(false)]
		public EquipmentRatingsQuery Query
		{
			get 
			{
				if (this.query == null)
				{
					this.query = new EquipmentRatingsQuery();
					this.InitQuery(this.query);
				}
				
				return query; 
			}
		}
		 
		public bool Load(EquipmentRatingsQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}

		/// <summary>
		/// Supplies the query to the base class, creating and initializing it on first request in
		/// the same way as Query.
		/// </summary>
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new EquipmentRatingsQuery();
				this.InitQuery(query);
			}
			return this.query;
		}

		protected void InitQuery(EquipmentRatingsQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			if (!esConfigSettings.EnableLazyLoading) query.es2.Lazy = false;

			if (!query.es2.HasConnection)
				query.es2.Connection = this.Connection;
		}
		
		/// <summary>
		/// The cast throws InvalidCastException unless the query is an EquipmentRatingsQuery.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery((EquipmentRatingsQuery)query);
		}

		private EquipmentRatingsQuery query;
		
		#endregion
		 
		
	}



	[Serializable]
	public abstract class esEquipmentRatingsQuery : QueryBase
	{
		#region Query Logic
		
	    protected override IMetadata Meta
		{ 
			get	{ return EquipmentRatingsMetadata.Meta(); } 
		}
		
		/// <summary>
		/// Resolves property names, not column names. Unknown names return null.
		/// </summary>
		protected override esQueryItem QueryItemFromName(string name)
		{
			switch (name)
			{
				case "PKRating": return this.PKRating;
				case "FKEquipment": return this.FKEquipment;
				case "Rating": return this.Rating;
				case "RatedBy": return this.RatedBy;
				case "Comment": return this.Comment;
				case "CreateOn": return this.CreateOn;
				default: return null;
			}
		}
		
		public esQueryItem PKRating
		{
			// Each access builds a new item bound to this query and to the database column name.
			get { return new esQueryItem(this, EquipmentRatingsMetadata.ColumnNames.PKRating, esSystemType.Guid); }
		}

		public esQueryItem FKEquipment
		{
			get { return new esQueryItem(this, EquipmentRatingsMetadata.ColumnNames.FKEquipment, esSystemType.Guid); }
		}

		public esQueryItem Rating
		{
			get { return new esQueryItem(this, EquipmentRatingsMetadata.ColumnNames.Rating, esSystemType.Int32); }
		}

		public esQueryItem RatedBy
		{
			get { return new esQueryItem(this, EquipmentRatingsMetadata.ColumnNames.RatedBy, esSystemType.String); }
		}

		public esQueryItem Comment
		{
			get { return new esQueryItem(this, EquipmentRatingsMetadata.ColumnNames.Comment, esSystemType.String); }
		}

		public esQueryItem CreateOn
		{
			get { return new esQueryItem(this, EquipmentRatingsMetadata.ColumnNames.CreateOn, esSystemType.DateTime); }
		}
	
		#endregion

	}

	/// <summary>
	/// Serializable wrapper around one EquipmentRatings entity. The property getters decide which
	/// values are written out.
	/// </summary>
	[Serializable]
	[System.Xml.Serialization.XmlType(TypeName = "EquipmentRatingsProxyStub")]
	public class EquipmentRatingsProxyStub
	{
		#region Constructors

		public EquipmentRatingsProxyStub()
		{
			// Both fields start as the same instance. IncludeColumn and TheRowState read
			// theEntity, while the property accessors read Entity.
			this.theEntity = this.entity = new EquipmentRatings();
		}

		public EquipmentRatingsProxyStub(EquipmentRatings obj)
		{
			this.theEntity = this.entity = obj;
		}
		
		public EquipmentRatingsProxyStub(EquipmentRatings obj, bool dirtyColumnsOnly)
		{
			this.theEntity = this.entity = obj;
			this.dirtyColumnsOnly = dirtyColumnsOnly;
		}
		#endregion
		
		#region Implicit Cast
		
		/// <summary>
		/// A null stub throws NullReferenceException here.
		/// </summary>
		public static implicit operator EquipmentRatings(EquipmentRatingsProxyStub entity)
	    {
		   return entity.Entity;
		}

		#endregion

		#region Public Method
		public Type GetEntityType()
		{
			return typeof(EquipmentRatings);
		}

		#endregion
		
		#region Properties

		public System.Guid? PKRating
		{
			get
			{
				// A deleted row still exposes its key, read from the original column value.
				// IncludeColumn drops every other column of a deleted row, so the key is the only
				// value it carries.
				if (this.Entity.es.IsDeleted)
					return (System.Guid?)this.Entity.GetOriginalColumnValue(EquipmentRatingsMetadata.ColumnNames.PKRating);
				else
					return this.Entity.PKRating;
			}
			set
			{
				this.Entity.PKRating = value;
			}
			
		}
		
		public System.Guid? FKEquipment
		{
			get
			{
				// An excluded column reads as null, the same as a stored null.
				if (this.IncludeColumn(EquipmentRatingsMetadata.ColumnNames.FKEquipment))
					return this.Entity.FKEquipment;
				else
					return null;
			}
			set
			{
				this.Entity.FKEquipment = value;
			}
			
		}
		
		public System.Int32? Rating
		{
			get
			{
				if (this.IncludeColumn(EquipmentRatingsMetadata.ColumnNames.Rating))
					return this.Entity.Rating;
				else
					return null;
			}
			set
			{
				this.Entity.Rating = value;
			}
			
		}
		
		public System.String RatedBy
		{
			get
			{
				if (this.IncludeColumn(EquipmentRatingsMetadata.ColumnNames.RatedBy))
					return this.Entity.RatedBy;
				else
					return null;
			}
			set
			{
				this.Entity.RatedBy = value;
			}
			
		}
		
		public System.String Comment
		{
			get
			{
				if (this.IncludeColumn(EquipmentRatingsMetadata.ColumnNames.Comment))
					return this.Entity.Comment;
				else
					return null;
			}
			set
			{
				this.Entity.Comment = value;
			}
			
		}
		
		public System.DateTime? CreateOn
		{
			get
			{
				if (this.IncludeColumn(EquipmentRatingsMetadata.ColumnNames.CreateOn))
					return this.Entity.CreateOn;
				else
					return null;
			}
			set
			{
				this.Entity.CreateOn = value;
			}
			
		}
		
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
		
		private List<string> ModifiedColumns
		{
			get
			{
				return this.Entity.es.ModifiedColumns;
			}
			set
			{
				// Appends to the entity's list and keeps the existing entries.
				this.Entity.es.ModifiedColumns.AddRange(value);
			}
		}
		
		[System.Xml.Serialization.XmlIgnore]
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
		
		/// <summary>
		/// XmlSerializer cannot write a Dictionary, so the extra columns travel as a
		/// DictionaryEntry array and are rebuilt on read. The setter requires string keys, and a
		/// duplicate key throws ArgumentException.
		/// </summary>
		[System.Xml.Serialization.XmlArray("_x_ExtraColumns"), System.Xml.Serialization.XmlArrayItem("_x_ExtraColumns", Type = typeof(DictionaryEntry))]
		public DictionaryEntry[] _x_ExtraColumns
		{
			get
			{
				Dictionary<string, object> extraColumns = this.Entity.GetExtraColumns();
				DictionaryEntry[] de = new DictionaryEntry[extraColumns.Count];
				int i = 0;
				foreach (KeyValuePair<string, object> kp in extraColumns)
				{
					de[i] = new DictionaryEntry(kp.Key, kp.Value);
					i++;
				}
				return de;
			}
			set
			{
				Dictionary<string, object> extraColumns = new Dictionary<string, object>();
				for (int i = 0; i < value.Length; i++)
				{
					extraColumns.Add((string)value[i].Key, value[i].Value);
				}
				this.Entity.SetExtraColumns(extraColumns);
			}
		}
		
		#endregion
		
		#region Private Methods, Members, and Anonymous Delegates
		/// <summary>
		/// The value is the name of an esDataRowState member. Each case calls AcceptChanges before
		/// applying the named state, so Added and Modified are forced on top of accepted values. An
		/// unknown name leaves the state unchanged.
		/// </summary>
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
					case "Unchanged":
						theEntity.AcceptChanges();
						break;
						
					case "Added":
						theEntity.AcceptChanges();
						theEntity.es.RowState = EntitySpaces.Interfaces.esDataRowState.Added;
						break;
						
					case "Modified":
						theEntity.AcceptChanges();
						theEntity.es.RowState = EntitySpaces.Interfaces.esDataRowState.Modified;
						break;
						
					case "Deleted":
						theEntity.AcceptChanges();
						theEntity.MarkAsDeleted();
						break;
				}

			}
		}
		
		[System.Xml.Serialization.XmlIgnore]
		public EquipmentRatings Entity
		{
			// Creates an empty entity on first access when none was given, and keeps theEntity
			// pointing at the same instance.
			get
			{
				if (this.entity == null)
					this.theEntity = this.entity = new EquipmentRatings();
				return this.entity;
			}
			set
			{
				this.entity = value;
			}
		}
		
		/// <summary>
		/// With dirtyColumnsOnly set, only modified columns are included, and none if that list is
		/// null. Otherwise every column is included unless the entity is deleted.
		/// </summary>
		protected bool IncludeColumn(string columnName)
		{
			bool include = false;
			if (this.dirtyColumnsOnly)
			{
				if (this.theEntity.es.ModifiedColumns != null)
					if (this.theEntity.es.ModifiedColumns.Contains(columnName))
						include = true;
			}
			else
			{
				if (!this.theEntity.es.IsDeleted)
					include = true;
			}
			return include;
		}
		
		/// <summary>
		/// Excluded from both binary and XML serialization; the entity travels only through the
		/// public properties.
		/// </summary>
		[System.NonSerialized]
		[System.Xml.Serialization.XmlIgnore]
		[CLSCompliant(false)]
		public EquipmentRatings entity;

		[System.NonSerialized]
		[System.Xml.Serialization.XmlIgnore]
		[CLSCompliant(false)]
		protected esEntity theEntity;
		
		[System.NonSerialized]
		[System.Xml.Serialization.XmlIgnore]
		protected bool dirtyColumnsOnly;
		
		#endregion	
	}

	[Serializable]
	[System.Xml.Serialization.XmlType(TypeName = "EquipmentRatingsCollectionProxyStub")]
	public class EquipmentRatingsCollectionProxyStub
	{
		#region Constructors
		
		/// <summary>
		/// Parameterless constructor for the serializers, which then fill Collection.
		/// </summary>
		protected EquipmentRatingsCollectionProxyStub()
		{
		}
		
		public EquipmentRatingsCollectionProxyStub(esEntityCollection<EquipmentRatings> coll)
			: this(coll, false, false)
		{
		}

		public EquipmentRatingsCollectionProxyStub(esEntityCollection<EquipmentRatings> coll, bool dirtyRowsOnly)
			: this(coll, dirtyRowsOnly, false)
		{
		}
		
		#endregion

		#region Implicit Cast
		
	    public static implicit operator EquipmentRatingsCollection(EquipmentRatingsCollectionProxyStub proxyStubCollection)
	    {
		   return proxyStubCollection.GetCollection();
		}
	    #endregion
	    
	    #region Constructors

        /// <summary>
        /// Unchanged rows are copied only when dirtyRowsOnly is false, while Added and Modified
        /// rows are always copied. Deleted rows are skipped here and taken from DeletedEntities
        /// below. For example, 3 unchanged rows, 1 added row and 1 entry in DeletedEntities, with
        /// dirtyRowsOnly true, give 2 stubs.
        /// </summary>
        public EquipmentRatingsCollectionProxyStub(esEntityCollection<EquipmentRatings> coll, bool dirtyRowsOnly, bool dirtyColumnsOnly)
        {
            foreach (EquipmentRatings entity in coll)
            {
                switch (entity.RowState)
                {
                    case EntitySpaces.Interfaces.esDataRowState.Unchanged:
						if (!dirtyRowsOnly)
                        	this.Collection.Add(new EquipmentRatingsProxyStub(entity, dirtyColumnsOnly));
                        break;

                    case EntitySpaces.Interfaces.esDataRowState.Added:
                        this.Collection.Add(new EquipmentRatingsProxyStub(entity, dirtyColumnsOnly));
                        break;

                    case EntitySpaces.Interfaces.esDataRowState.Modified:
                        this.Collection.Add(new EquipmentRatingsProxyStub(entity, dirtyColumnsOnly));
                        break;

                    case EntitySpaces.Interfaces.esDataRowState.Deleted:
                        // Don't do anything
                        break;
                }
            }

            // If any records were deleted from the DB we need them as well
            if (coll.es.DeletedEntities != null)
            {
                foreach (EquipmentRatings entity in coll.es.DeletedEntities)
                {
                    this.Collection.Add(new EquipmentRatingsProxyStub(entity, dirtyColumnsOnly));
                }
            }
        }
		#endregion

		#region Public Method
		public Type GetEntityType()
		{
			return typeof(EquipmentRatings);
		}
		#endregion
		
		#region Private Method
		/// <summary>
		/// Built once from the stubs and then cached, so stubs added to Collection afterwards are
		/// not attached. The cache is not serialized, so a deserialized stub rebuilds it.
		/// </summary>
		public EquipmentRatingsCollection GetCollection()
		{
			if (this._coll == null)
			{
				this._coll = new EquipmentRatingsCollection();
				foreach(EquipmentRatingsProxyStub stub in this.Collection)
				{
					this._coll.AttachEntity(stub.Entity);
				}
			}
			return this._coll;
		}	
		#endregion
		
		#region Private Members
		[System.NonSerialized]
		[System.Xml.Serialization.XmlIgnore]
		EquipmentRatingsCollection _coll;
		/// <summary>
		/// Public so that it is serialized. It holds the stubs in the order their rows were added.
		/// </summary>
		public List<EquipmentRatingsProxyStub> Collection = new List<EquipmentRatingsProxyStub>();
		#endregion
	}
	
	[Serializable]
	public class EquipmentRatingsMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor
		
		protected EquipmentRatingsMetadata()
		{
			this.m_columns = new esColumnMetadataCollection();
			esColumnMetadata col;
					

			// Ordinals run from 0 to 5 in the order columns are added. ColumnNames holds these
			// database names, and PropertyNames holds the matching property names.
			col = new esColumnMetadata("PK_Rating", 0, typeof(System.Guid), esSystemType.Guid);
			col.PropertyName = "PKRating";
			col.IsInPrimaryKey = true;

			this.m_columns.Add(col);
				

			col = new esColumnMetadata("FK_Equipment", 1, typeof(System.Guid), esSystemType.Guid);
			col.PropertyName = "FKEquipment";
			col.IsNullable = true;

			this.m_columns.Add(col);
				

			col = new esColumnMetadata("Rating", 2, typeof(System.Int32), esSystemType.Int32);
			col.PropertyName = "Rating";
			col.NumericPrecision = 10;
			col.IsNullable = true;

			this.m_columns.Add(col);
				

			col = new esColumnMetadata("RatedBy", 3, typeof(System.String), esSystemType.String);
			col.PropertyName = "RatedBy";
			// 2147483647 is Int32.MaxValue. It is set for the two columns mapped to the text type.
			col.CharacterMaxLength = 2147483647;
			col.IsNullable = true;

			this.m_columns.Add(col);
				

			col = new esColumnMetadata("Comment", 4, typeof(System.String), esSystemType.String);
			col.PropertyName = "Comment";
			col.CharacterMaxLength = 2147483647;
			col.IsNullable = true;

			this.m_columns.Add(col);
				

			col = new esColumnMetadata("CreateOn", 5, typeof(System.DateTime), esSystemType.DateTime);
			col.PropertyName = "CreateOn";
			col.IsNullable = true;

			this.m_columns.Add(col);
				
		}
		#endregion
	
		static public EquipmentRatingsMetadata Meta()
		{
			return meta;
		}	
	
	
		public Guid DataID
		{
			get { return base.m_dataID; }
		}
		
		public bool MultiProviderMode
		{
			get { return true; }
		}
		
		public esColumnMetadataCollection Columns
		{
			get	{ return base.m_columns; }
		}		

		#region ColumnNames

		public class ColumnNames
		{ 
			public const string PKRating = "PK_Rating";
			public const string FKEquipment = "FK_Equipment";
			public const string Rating = "Rating";
			public const string RatedBy = "RatedBy";
			public const string Comment = "Comment";
			public const string CreateOn = "CreateOn";
		}
		#endregion	
	
		#region PropertyNames
		
		public class PropertyNames
		{ 
			public const string PKRating = "PKRating";
			public const string FKEquipment = "FKEquipment";
			public const string Rating = "Rating";
			public const string RatedBy = "RatedBy";
			public const string Comment = "Comment";
			public const string CreateOn = "CreateOn";
		}
		#endregion	
		
		/// <summary>
		/// The dictionary indexer throws KeyNotFoundException for an unregistered map name. The
		/// null check covers only a registered null delegate.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			MapToMeta mapDelegate = mapDelegates[mapName];

			if (mapDelegate != null)
				return mapDelegate(mapName);
			else
				return null;
		}

		#region MAP esDefault
		
		/// <summary>
		/// Creates the shared containers under a lock on the type. It then registers the esDefault
		/// map and calls it at once, so the provider metadata is built and cached before any
		/// lookup.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(EquipmentRatingsMetadata))
			{
				if(EquipmentRatingsMetadata.mapDelegates == null)
				{
					EquipmentRatingsMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (EquipmentRatingsMetadata.meta == null)
				{
					EquipmentRatingsMetadata.meta = new EquipmentRatingsMetadata();
				}
				
				MapToMeta mapDelegate = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapDelegate);
				mapDelegate("esDefault");
			}
			return 0;
		}	
				
		/// <summary>
		/// Builds the provider map on the first call only. Later calls return the instance cached
		/// in m_providerMetadataMaps.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!base.m_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				

				meta.AddTypeMap("PKRating", new esTypeMap("uniqueidentifier", "System.Guid"));
				meta.AddTypeMap("FKEquipment", new esTypeMap("uniqueidentifier", "System.Guid"));
				meta.AddTypeMap("Rating", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("RatedBy", new esTypeMap("text", "System.String"));
				meta.AddTypeMap("Comment", new esTypeMap("text", "System.String"));
				meta.AddTypeMap("CreateOn", new esTypeMap("datetime", "System.DateTime"));			
				
				
				
				meta.Source = "EquipmentRatings";
				meta.Destination = "EquipmentRatings";
				
				// These procedures are used when the connection's access type is not DynamicSQL.
				// The LoadByPrimaryKey procedure is passed a parameter named PKRating.
				meta.spInsert = "proc_EquipmentRatingsInsert";				
				meta.spUpdate = "proc_EquipmentRatingsUpdate";		
				meta.spDelete = "proc_EquipmentRatingsDelete";
				meta.spLoadAll = "proc_EquipmentRatingsLoadAll";
				meta.spLoadByPrimaryKey = "proc_EquipmentRatingsLoadByPrimaryKey";

				this.m_providerMetadataMaps["esDefault"] = meta;
			}

			return this.m_providerMetadataMaps["esDefault"];
		}

		#endregion
		
		#region MAP VISTADB
		
		static private int RegisterDelegateVISTADB()
		{
			// This is only executed once per the life of the application
			lock (typeof(EquipmentRatingsMetadata))
			{
				if(EquipmentRatingsMetadata.mapDelegates == null)
				{
					EquipmentRatingsMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (EquipmentRatingsMetadata.meta == null)
				{
					EquipmentRatingsMetadata.meta = new EquipmentRatingsMetadata();
				}
				
				MapToMeta mapDelegate = new MapToMeta(meta.VISTADB);
				mapDelegates.Add("VISTADB", mapDelegate);
				mapDelegate("VISTADB");
			}
			return 0;
		}	
				
		/// <summary>
		/// Uses the same table and procedures as esDefault; only the native type names differ.
		/// </summary>
		private esProviderSpecificMetadata VISTADB(string mapName)
		{
			if(!base.m_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				

				meta.AddTypeMap("PKRating", new esTypeMap("UniqueIdentifier", "System.Guid"));
				meta.AddTypeMap("FKEquipment", new esTypeMap("UniqueIdentifier", "System.Guid"));
				meta.AddTypeMap("Rating", new esTypeMap("Int", "System.Int32"));
				meta.AddTypeMap("RatedBy", new esTypeMap("Text", "System.String"));
				meta.AddTypeMap("Comment", new esTypeMap("Text", "System.String"));
				meta.AddTypeMap("CreateOn", new esTypeMap("DateTime", "System.DateTime"));			
				
				
				
				meta.Source = "EquipmentRatings";
				meta.Destination = "EquipmentRatings";
				
				meta.spInsert = "proc_EquipmentRatingsInsert";				
				meta.spUpdate = "proc_EquipmentRatingsUpdate";		
				meta.spDelete = "proc_EquipmentRatingsDelete";
				meta.spLoadAll = "proc_EquipmentRatingsLoadAll";
				meta.spLoadByPrimaryKey = "proc_EquipmentRatingsLoadByPrimaryKey";

				this.m_providerMetadataMaps["VISTADB"] = meta;
			}

			return this.m_providerMetadataMaps["VISTADB"];
		}

		#endregion

		/// <summary>
		/// Static initializers run in text order. These fields are still null when the two
		/// registrations below run, and those registrations create them. A field initializer for
		/// either field, placed after those calls, would replace what they built.
		/// </summary>
		private static EquipmentRatingsMetadata meta;
		protected static Dictionary<string, MapToMeta> mapDelegates;
		
		/// <summary>
		/// Each registration runs once, when the type is first initialized. A second Add under the
		/// same map name would throw ArgumentException.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
		static private int _VISTADB = RegisterDelegateVISTADB();
	}
}
