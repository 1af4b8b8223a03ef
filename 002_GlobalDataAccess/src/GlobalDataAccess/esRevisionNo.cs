using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using AldaVio.ES.Common;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;
using System.Runtime.Serialization;

namespace AldaVio.GlobalDataAccess
{
	[Serializable]
	[DataContract]
	abstract public class esRevisionNo : EntityBase
	{
		/// <summary>
		/// Created lazily by str(). It is not serialized, so it is rebuilt after deserialization.
		/// </summary>
		[NonSerialized]
		private esRevisionNo.esStrings esstrings;

		
		#region Database Structure Helper Methods

		[IgnoreDataMember]
		private RevisionNoQuery query;

		#endregion
		
		#region Constructors
		
		public esRevisionNo()
		{
			
		}
		
		#endregion
		
		#region LoadByPrimaryKey Methods

		/// <summary>
		/// Any access type other than DynamicSQL on the connection uses the stored procedure.
		/// </summary>
		public virtual bool LoadByPrimaryKey( System.Guid dbRevGUID )
		{
			if( this.es.Connection.SqlAccessType == EntitySpaces.Interfaces.esSqlAccessType.DynamicSQL )
				return LoadByPrimaryKeyDynamic( dbRevGUID );
			else
				return LoadByPrimaryKeyStoredProcedure( dbRevGUID );
		}

		public virtual bool LoadByPrimaryKey( EntitySpaces.Interfaces.esSqlAccessType sqlAccessType, System.Guid dbRevGUID )
		{
			if( sqlAccessType == EntitySpaces.Interfaces.esSqlAccessType.DynamicSQL )
				return LoadByPrimaryKeyDynamic( dbRevGUID );
			else
				return LoadByPrimaryKeyStoredProcedure( dbRevGUID );
		}

		private bool LoadByPrimaryKeyDynamic( System.Guid dbRevGUID )
		{
			// Load(query) below replaces this entity's Query with this key lookup.
			RevisionNoQuery query = new RevisionNoQuery();
            query.Where(query.DbRevGUID == dbRevGUID);
            return Load(query);
		}

		private bool LoadByPrimaryKeyStoredProcedure( System.Guid dbRevGUID )
		{
			esParameters parms = new esParameters();
			// The parameter name must match the one declared by the load-by-key procedure.
			parms.Add("DbRevGUID",dbRevGUID);
			return Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		#endregion
		
		#region Properties


		[DataMember( EmitDefaultValue=false )]
		public virtual System.Nullable<System.Guid> DbRevGUID
		{
		    get
		    {
                return base.GetSystemGuid(RevisionNoMetadata.ColumnNames.DbRevGUID);
		    }
			
			set
			{
			    if (base.SetSystemGuid(RevisionNoMetadata.ColumnNames.DbRevGUID, value))
				    OnPropertyChanged(RevisionNoMetadata.PropertyNames.DbRevGUID);
		    }
		}
		
		[DataMember( EmitDefaultValue=false )]
		public virtual System.Nullable<System.Int32> Pk
		{
		    get
		    {
                return base.GetSystemInt32(RevisionNoMetadata.ColumnNames.Pk);
		    }
			
			set
			{
			    if (base.SetSystemInt32(RevisionNoMetadata.ColumnNames.Pk, value))
				    OnPropertyChanged(RevisionNoMetadata.PropertyNames.Pk);
		    }
		}
		
		[DataMember( EmitDefaultValue=false )]
		public virtual System.Nullable<System.Int32> MajorRev
		{
		    get
		    {
                return base.GetSystemInt32(RevisionNoMetadata.ColumnNames.MajorRev);
		    }
			
			set
			{
			    if (base.SetSystemInt32(RevisionNoMetadata.ColumnNames.MajorRev, value))
				    OnPropertyChanged(RevisionNoMetadata.PropertyNames.MajorRev);
		    }
		}
		
		[DataMember( EmitDefaultValue=false )]
		public virtual System.Nullable<System.Int32> MinorRev
		{
		    get
		    {
                return base.GetSystemInt32(RevisionNoMetadata.ColumnNames.MinorRev);
		    }
			
			set
			{
			    if (base.SetSystemInt32(RevisionNoMetadata.ColumnNames.MinorRev, value))
				    OnPropertyChanged(RevisionNoMetadata.PropertyNames.MinorRev);
		    }
		}
		
		[DataMember( EmitDefaultValue=false )]
		public virtual System.String Comments
		{
		    get
		    {
                return base.GetSystemString(RevisionNoMetadata.ColumnNames.Comments);
		    }
			
			set
			{
			    if (base.SetSystemString(RevisionNoMetadata.ColumnNames.Comments, value))
				    OnPropertyChanged(RevisionNoMetadata.PropertyNames.Comments);
		    }
		}
		
		[DataMember( EmitDefaultValue=false )]
		public virtual System.Nullable<System.Int32> ModifiedBy
		{
		    get
		    {
                return base.GetSystemInt32(RevisionNoMetadata.ColumnNames.ModifiedBy);
		    }
			
			set
			{
			    if (base.SetSystemInt32(RevisionNoMetadata.ColumnNames.ModifiedBy, value))
				    OnPropertyChanged(RevisionNoMetadata.PropertyNames.ModifiedBy);
		    }
		}
		
		[DataMember( EmitDefaultValue=false )]
		public virtual System.Nullable<System.DateTime> ModifiedOn
		{
		    get
		    {
                return base.GetSystemDateTime(RevisionNoMetadata.ColumnNames.ModifiedOn);
		    }
			
			set
			{
			    if (base.SetSystemDateTime(RevisionNoMetadata.ColumnNames.ModifiedOn, value))
				    OnPropertyChanged(RevisionNoMetadata.PropertyNames.ModifiedOn);
		    }
		}
		
		[DataMember( EmitDefaultValue=false )]
		public virtual System.Nullable<System.DateTime> CreatedOn
		{
		    get
		    {
                return base.GetSystemDateTime(RevisionNoMetadata.ColumnNames.CreatedOn);
		    }
			
			set
			{
			    if (base.SetSystemDateTime(RevisionNoMetadata.ColumnNames.CreatedOn, value))
				    OnPropertyChanged(RevisionNoMetadata.PropertyNames.CreatedOn);
		    }
		}
		
		#endregion

		#region .str() Properties

		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		public override void SetProperty(string name, object value)
		{
			// Names are matched against property names, case-sensitively. A name that is only a
			// column, such as an extra joined column, is set through SetColumn. Anything else
			// throws.
			if (this.Meta.Columns.FindByPropertyName(name) != null)
			{
				// Null and string values go through the str() converters. For example, "7" for Pk
				// is parsed to 7, and null or "" stores null.
				if (value == null || value is System.String)
				{
					switch (name)
					{
						case "DbRevGUID": this.str().DbRevGUID = (string)value; break;
						case "Pk": this.str().Pk = (string)value; break;
						case "MajorRev": this.str().MajorRev = (string)value; break;
						case "MinorRev": this.str().MinorRev = (string)value; break;
						case "Comments": this.str().Comments = (string)value; break;
						case "ModifiedBy": this.str().ModifiedBy = (string)value; break;
						case "ModifiedOn": this.str().ModifiedOn = (string)value; break;
						case "CreatedOn": this.str().CreatedOn = (string)value; break;
					}
				}
				else
				{
					switch (name)
					{
						// A non-string value is assigned only when its type matches exactly, so a
						// boxed long for Pk is not assigned. The change event is raised either
						// way.
						case "DbRevGUID":
							if (value == null || value is System.Guid)
								this.DbRevGUID = (System.Nullable<System.Guid>)value;
							OnPropertyChanged(RevisionNoMetadata.PropertyNames.DbRevGUID);
							break;

						case "Pk":
							if (value == null || value is System.Int32)
								this.Pk = (System.Nullable<System.Int32>)value;
							OnPropertyChanged(RevisionNoMetadata.PropertyNames.Pk);
							break;

						case "MajorRev":
							if (value == null || value is System.Int32)
								this.MajorRev = (System.Nullable<System.Int32>)value;
							OnPropertyChanged(RevisionNoMetadata.PropertyNames.MajorRev);
							break;

						case "MinorRev":
							if (value == null || value is System.Int32)
								this.MinorRev = (System.Nullable<System.Int32>)value;
							OnPropertyChanged(RevisionNoMetadata.PropertyNames.MinorRev);
							break;

						case "ModifiedBy":
							if (value == null || value is System.Int32)
								this.ModifiedBy = (System.Nullable<System.Int32>)value;
							OnPropertyChanged(RevisionNoMetadata.PropertyNames.ModifiedBy);
							break;

						case "ModifiedOn":
							if (value == null || value is System.DateTime)
								this.ModifiedOn = (System.Nullable<System.DateTime>)value;
							OnPropertyChanged(RevisionNoMetadata.PropertyNames.ModifiedOn);
							break;

						case "CreatedOn":
							if (value == null || value is System.DateTime)
								this.CreatedOn = (System.Nullable<System.DateTime>)value;
							OnPropertyChanged(RevisionNoMetadata.PropertyNames.CreatedOn);
							break;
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

		#region String Properties

		#region esStrings

		public sealed class esStrings
		{
			public esStrings(esRevisionNo entity)
			{
				this.entity = entity;
			}
			
		
			public System.String DbRevGUID
			{
				get
				{
					System.Nullable<System.Guid> data = entity.DbRevGUID;
					// Null reads as String.Empty.
					return data == null ? String.Empty : Convert.ToString(data);
                }
			
				set
				{
                    // Null or empty text stores null. Other text must be a valid Guid, or the Guid
                    // constructor throws FormatException.
                    entity.DbRevGUID = String.IsNullOrEmpty(value) ? (System.Nullable<System.Guid>)null : new System.Guid(value);
				}
			}
		
		
			public System.String Pk
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Pk;
					return data == null ? String.Empty : Convert.ToString(data);
                }
			
				set
				{
                    // Convert.ToInt32 throws FormatException for non-numeric text and
                    // OverflowException beyond Int32, for example "3000000000".
                    entity.Pk = String.IsNullOrEmpty(value) ? (System.Nullable<System.Int32>)null : Convert.ToInt32(value);
				}
			}
		
		
			public System.String MajorRev
			{
				get
				{
					System.Nullable<System.Int32> data = entity.MajorRev;
					return data == null ? String.Empty : Convert.ToString(data);
                }
			
				set
				{
                    entity.MajorRev = String.IsNullOrEmpty(value) ? (System.Nullable<System.Int32>)null : Convert.ToInt32(value);
				}
			}
		
		
			public System.String MinorRev
			{
				get
				{
					System.Nullable<System.Int32> data = entity.MinorRev;
					return data == null ? String.Empty : Convert.ToString(data);
                }
			
				set
				{
                    entity.MinorRev = String.IsNullOrEmpty(value) ? (System.Nullable<System.Int32>)null : Convert.ToInt32(value);
				}
			}
		
		
			public System.String Comments
			{
				get
				{
					System.String data = entity.Comments;
					return data == null ? String.Empty : Convert.ToString(data);
                }
			
				set
				{
                    // An empty string is stored as null, so "" and null cannot be told apart after
                    // a round trip.
                    entity.Comments = String.IsNullOrEmpty(value) ? (System.String)null : Convert.ToString(value);
				}
			}
		
		
			public System.String ModifiedBy
			{
				get
				{
					System.Nullable<System.Int32> data = entity.ModifiedBy;
					return data == null ? String.Empty : Convert.ToString(data);
                }
			
				set
				{
                    entity.ModifiedBy = String.IsNullOrEmpty(value) ? (System.Nullable<System.Int32>)null : Convert.ToInt32(value);
				}
			}
		
		
			public System.String ModifiedOn
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.ModifiedOn;
					// Convert.ToString and Convert.ToDateTime use the current culture, so text
					// written under one culture may not parse under another.
					return data == null ? String.Empty : Convert.ToString(data);
                }
			
				set
				{
                    entity.ModifiedOn = String.IsNullOrEmpty(value) ? (System.Nullable<System.DateTime>)null : Convert.ToDateTime(value);
				}
			}
		
		
			public System.String CreatedOn
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.CreatedOn;
					return data == null ? String.Empty : Convert.ToString(data);
                }
			
				set
				{
                    entity.CreatedOn = String.IsNullOrEmpty(value) ? (System.Nullable<System.DateTime>)null : Convert.ToDateTime(value);
				}
			}
			

			private esRevisionNo entity;
		}
		#endregion
		
		/// <summary>
		/// One esStrings per entity, created on first use.
		/// </summary>
		public esStrings str()
		{
			if (esstrings == null)
			{
				esstrings = new esStrings(this);
			}
			
			return esstrings;
		}

		#endregion

		#region IEntityPersistLight Members

		protected override IMetadata Meta
		{
			get { return RevisionNoMetadata.Meta(); }
		}

		#endregion
		
		#region Query Logic		

		public RevisionNoQuery Query
		{
			get
			{
				// Created on first access and wired to this entity by InitQuery.
				if (query == null)
				{
					query = new RevisionNoQuery();
					InitQuery(query);
				}

				return query;
			}
		}
		
		public bool Load(RevisionNoQuery query)
		{
			// The query is stored before InitQuery so that the Query getter returns it rather than
			// creating a new one.
			this.query = query;
			
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		protected void InitQuery(RevisionNoQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			
			// A connection already set on the query is kept. Only a query without one gets the
			// entity's connection.
			if (!query.es2.HasConnection)
			{
				query.es2.Connection = ((IEntity)this).Connection;
			}
		}
		#endregion
	}

	[Serializable]
	abstract public class esRevisionNoCollection : CollectionBase<RevisionNo>
	{
		#region IEntityPersistLight Members

		protected override IMetadata Meta
		{
			get { return RevisionNoMetadata.Meta(); }
		}

		protected override string GetCollectionName()
		{
			return "RevisionNoCollection";
		}
		#endregion
		
		#region Query Logic
		
		[System.ComponentModel.Browsable(false)]
		public RevisionNoQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new RevisionNoQuery();
					InitQuery(this.query);
				}
				
				return this.query;		
			}
		}
				
		public bool Load(RevisionNoQuery query)
		{
			this.query = query;
			
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		/// <summary>
		/// Same lazy creation as Query, so the base class and callers share one query object.
		/// </summary>
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new RevisionNoQuery();
				this.InitQuery(this.query);
			}
			return this.query;
		}

		protected void InitQuery(RevisionNoQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			
			if (!query.es2.HasConnection)
			{
				query.es2.Connection = ((IEntityCollection)this).Connection;
			}
		}
		
		protected override void HookupQuery(esDynamicQuery query)
		{
			// The cast throws InvalidCastException for any query that is not a RevisionNoQuery.
			this.InitQuery((RevisionNoQuery)query);
		}
		
		#endregion
		
				
		private RevisionNoQuery query;
	}

	[Serializable]
	abstract public class esRevisionNoQuery : QueryBase
	{
		protected override IMetadata Meta
		{
			get { return RevisionNoMetadata.Meta(); }
		}

		/// <summary>
		/// Unknown names return null rather than throwing.
		/// </summary>
		protected override esQueryItem QueryItemFromName(string name)
		{
			switch (name)
			{
                case "DbRevGUID":
                    return this.DbRevGUID;
				case "Pk":
                    return this.Pk;
                case "MajorRev":
                    return this.MajorRev;
                case "MinorRev":
                    return this.MinorRev;
                case "Comments":
                    return this.Comments;
                case "ModifiedBy":
                    return this.ModifiedBy;
                case "ModifiedOn":
                    return this.ModifiedOn;
                case "CreatedOn":
                    return this.CreatedOn;
				default: return null; 
			}
		}
		
		public esQueryItem DbRevGUID
		{ 
			// Each access returns a new esQueryItem bound to this query.
			get { return new esQueryItem(this, RevisionNoMetadata.ColumnNames.DbRevGUID, esSystemType.Guid); }
		}
				
		public esQueryItem Pk
		{ 
			get { return new esQueryItem(this, RevisionNoMetadata.ColumnNames.Pk, esSystemType.Int32); }
		}
				
		public esQueryItem MajorRev
		{ 
			get { return new esQueryItem(this, RevisionNoMetadata.ColumnNames.MajorRev, esSystemType.Int32); }
		}
				
		public esQueryItem MinorRev
		{ 
			get { return new esQueryItem(this, RevisionNoMetadata.ColumnNames.MinorRev, esSystemType.Int32); }
		}
				
		public esQueryItem Comments
		{ 
			get { return new esQueryItem(this, RevisionNoMetadata.ColumnNames.Comments, esSystemType.String); }
		}
				
		public esQueryItem ModifiedBy
		{ 
			get { return new esQueryItem(this, RevisionNoMetadata.ColumnNames.ModifiedBy, esSystemType.Int32); }
		}
				
		public esQueryItem ModifiedOn
		{ 
			get { return new esQueryItem(this, RevisionNoMetadata.ColumnNames.ModifiedOn, esSystemType.DateTime); }
		}
				
		public esQueryItem CreatedOn
		{ 
			get { return new esQueryItem(this, RevisionNoMetadata.ColumnNames.CreatedOn, esSystemType.DateTime); }
		}
				
	}

	/// <summary>
	/// This is a Data Transfer Object (DTO) class that provides a convenient way to serialize
	/// and deserialize an entity using the Proxy Stub pattern.  The properties marked with the XmlIgnore
	/// attribute are basically properties whose value types cannot be serialized by the .NET XmlSerializer.
	/// In those cases, the property can be serialized using the ExtraColumns surrogate property below.
	/// </summary>
	[Serializable]
	[System.Xml.Serialization.XmlType("RevisionNoProxyStub")]
	public class RevisionNoProxyStub
	{
		/// <summary>
		/// The instance of the real RevisionNo entity that is 
		/// being stubbed.
		/// </summary>
		[NonSerialized]
		[System.Xml.Serialization.XmlIgnore]
		[CLSCompliant(false)]
		public RevisionNo entity;
		
		[NonSerialized]
		[System.Xml.Serialization.XmlIgnore]
		[CLSCompliant(false)]
		protected EntitySpaces.Core.esEntity theEntity;
				
		[NonSerialized]
		[System.Xml.Serialization.XmlIgnore]
		protected bool dirtyColumnsOnly = false;

		/// <summary>
		/// Parameterless constructor used when a serializer creates the stub. It starts from a new,
		/// empty entity.
		/// </summary>
		public RevisionNoProxyStub() 
		{
			this.theEntity = this.entity = new RevisionNo();
			
		}
		
		public RevisionNoProxyStub(RevisionNo obj) 
		{
			this.theEntity = this.entity = obj;
		}
		
		public RevisionNoProxyStub(RevisionNo obj, bool dirtyColumnsOnly) 
		{
			this.theEntity = this.entity = obj;
			this.dirtyColumnsOnly = dirtyColumnsOnly;
		}
		
		public static implicit operator RevisionNo(RevisionNoProxyStub entity)
		{
			// A null stub throws NullReferenceException here.
			return entity.Entity;
		}
		
		// Return the Type of the Entity it is stubbing.
		public Type GetEntityType()
		{
			return typeof(RevisionNo);
		}

		public System.Nullable<System.Guid> DbRevGUID 
		{ 
			get
			{
				// The key ignores IncludeColumn and is always sent. A deleted entity reports its
				// original key.
				if(this.Entity.es.IsDeleted)
				{
					return (System.Nullable<System.Guid>)this.Entity.GetOriginalColumnValue(RevisionNoMetadata.ColumnNames.DbRevGUID);
				}
				else
				{
					return this.Entity.DbRevGUID;
				}
			}
			set
			{
				this.Entity.DbRevGUID = value;
			}
		}
		
		public System.Nullable<System.Int32> Pk 
		{ 
			get
			{
				// When IncludeColumn is false, this reads null. A receiver cannot tell an omitted
				// column from a real null.
				if(this.IncludeColumn(RevisionNoMetadata.ColumnNames.Pk))
				{
					return this.Entity.Pk;
				}
				else
				{
					return null;
				}
			}
			set
			{
				this.Entity.Pk = value;
			}
		}
		
		public System.Nullable<System.Int32> MajorRev 
		{ 
			get
			{
				if(this.IncludeColumn(RevisionNoMetadata.ColumnNames.MajorRev))
				{
					return this.Entity.MajorRev;
				}
				else
				{
					return null;
				}
			}
			set
			{
				this.Entity.MajorRev = value;
			}
		}
		
		public System.Nullable<System.Int32> MinorRev 
		{ 
			get
			{
				if(this.IncludeColumn(RevisionNoMetadata.ColumnNames.MinorRev))
				{
					return this.Entity.MinorRev;
				}
				else
				{
					return null;
				}
			}
			set
			{
				this.Entity.MinorRev = value;
			}
		}
		
		public System.String Comments 
		{ 
			get
			{
				if(this.IncludeColumn(RevisionNoMetadata.ColumnNames.Comments))
				{
					return this.Entity.Comments;
				}
				else
				{
					return null;
				}
			}
			set
			{
				this.Entity.Comments = value;
			}
		}
		
		public System.Nullable<System.Int32> ModifiedBy 
		{ 
			get
			{
				if(this.IncludeColumn(RevisionNoMetadata.ColumnNames.ModifiedBy))
				{
					return this.Entity.ModifiedBy;
				}
				else
				{
					return null;
				}
			}
			set
			{
				this.Entity.ModifiedBy = value;
			}
		}
		
		public System.Nullable<System.DateTime> ModifiedOn 
		{ 
			get
			{
				if(this.IncludeColumn(RevisionNoMetadata.ColumnNames.ModifiedOn))
				{
					return this.Entity.ModifiedOn;
				}
				else
				{
					return null;
				}
			}
			set
			{
				this.Entity.ModifiedOn = value;
			}
		}
		
		public System.Nullable<System.DateTime> CreatedOn 
		{ 
			get
			{
				if(this.IncludeColumn(RevisionNoMetadata.ColumnNames.CreatedOn))
				{
					return this.Entity.CreatedOn;
				}
				else
				{
					return null;
				}
			}
			set
			{
				this.Entity.CreatedOn = value;
			}
		}
		
		/// <summary>
		/// Declared after the column properties, so XML writes it after them. On reading, the
		/// column values are already set when AcceptChanges runs.
		/// </summary>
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
				// Appends to the entity's list instead of replacing it.
				this.Entity.es.ModifiedColumns.AddRange(value);
			}
		}
		
		/// <summary>
		/// Dictionary cannot be XML-serialized, so _x_ExtraColumns carries the same data as an
		/// array.
		/// </summary>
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
		
		// TypeConverters cannot be on properties that are serialized so we must break it out.
		[System.Xml.Serialization.XmlArray("_x_ExtraColumns")]
		[System.Xml.Serialization.XmlArrayItem("_x_ExtraColumns", Type = typeof(DictionaryEntry))]
		public DictionaryEntry[] _x_ExtraColumns
		{
			get
			{
				Dictionary<string, object> extraColumns = this.Entity.GetExtraColumns();
				DictionaryEntry[] array = new DictionaryEntry[extraColumns.Count];
				
				int i = 0;
				// The array follows the dictionary's enumeration order.
				foreach (KeyValuePair<string, object> pair in extraColumns)
				{
					DictionaryEntry entry = new DictionaryEntry();
					entry.Key = pair.Key;
					entry.Value = pair.Value;
					array[i] = entry;
					i++;
				}
				
				return array;
			}
			
			set
			{
                // Replaces the extra columns. A duplicate key throws ArgumentException, and a
                // non-string key throws InvalidCastException.
                Dictionary<string, object> extraColumns = new Dictionary<string, object>();
				for(int i = 0; i < value.Length; i++)
				{
					extraColumns.Add((string)value[i].Key, value[i].Value);
				}
				
				this.Entity.SetExtraColumns(extraColumns);
			}
		}
		
		[System.Xml.Serialization.XmlIgnore]
		public RevisionNo Entity
		{
			get
			{
				// Creates an entity on demand and keeps theEntity in step with it.
				if (this.entity == null)
				{
					this.theEntity = this.entity = new RevisionNo();
				}

				return this.entity;
			}
			
			set { this.theEntity = this.entity = value; }
		}
		
		protected string TheRowState
		{
			get
			{
				return this.theEntity.es.RowState.ToString();
			}

			set
			{
				// AcceptChanges first resets the row to Unchanged, and the target state is then
				// applied on top. An unrecognised string leaves the state as it was.
				switch (value)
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
						// Marked deleted after accepting, so the current values become the
						// originals that the DbRevGUID getter reads.
						this.theEntity.MarkAsDeleted();
						break;
				}
			}
		}
		
		protected bool IncludeColumn(string columnName)
		{
			bool include = false;

			// With dirtyColumnsOnly, only modified columns are included. For example, if
			// ModifiedColumns is ["MajorRev"], MinorRev reads null. This flag is not serialized
			// and is false on a rebuilt stub.
			if (this.dirtyColumnsOnly)
			{
				include = (this.theEntity.es.ModifiedColumns != null) && (this.theEntity.es.ModifiedColumns.Contains(columnName));
			}
			else
			{
				// Without dirtyColumnsOnly, a deleted entity includes no column besides the key.
				include = !this.theEntity.es.IsDeleted;
			}

			return include;
		}
	}

	/// <summary>
	/// This is a Data Transfer Object (DTO) class that provides a convenient way to serialize
	/// and deserialize an EntityCollection using the Proxy Stub pattern.  
	/// </summary>
	[Serializable]
	[System.Xml.Serialization.XmlType("RevisionNoCollectionProxyStub")]
	public class RevisionNoCollectionProxyStub
	{
		[NonSerialized]
		[System.Xml.Serialization.XmlIgnore]
		private RevisionNoCollection _coll;
		public List<RevisionNoProxyStub> Collection = new List<RevisionNoProxyStub>();
		
		/// <summary>
		/// Parameterless constructor used by serializers to create the stub.
		/// </summary>
		protected RevisionNoCollectionProxyStub() { }
		public RevisionNoCollectionProxyStub(esEntityCollection<RevisionNo> coll) : this(coll, false, false) { }
		public RevisionNoCollectionProxyStub(esEntityCollection<RevisionNo> coll, bool dirtyRowsOnly) : this(coll, dirtyRowsOnly, false) { }

		public static implicit operator RevisionNoCollection(RevisionNoCollectionProxyStub proxyStubCollection)
		{
			return proxyStubCollection.GetCollection();
		}
		
		// Return the Type of the Entity it is stubbing.
		public Type GetEntityType()
		{
			return typeof(RevisionNo);
		}

		public RevisionNoCollectionProxyStub(esEntityCollection<RevisionNo> coll, bool dirtyRowsOnly, bool dirtyColumnsOnly)
		{
			foreach(RevisionNo entity in coll)
			{
				// Unchanged rows are dropped when dirtyRowsOnly is true. Added and Modified rows
				// are always copied. Other states are not copied in this loop.
				switch (entity.RowState)
				{
					case esDataRowState.Unchanged:
							if(!dirtyRowsOnly) 
							{
								this.Collection.Add(new RevisionNoProxyStub(entity, dirtyColumnsOnly));
							}

							break;
																			
					case esDataRowState.Added:
					case esDataRowState.Modified:
							this.Collection.Add(new RevisionNoProxyStub(entity, dirtyColumnsOnly));
							break;
				}
			}
			
			// The cast reaches the es member of the base collection type. Deleted entities are
			// always appended after the live rows.
			if(((esEntityCollectionBase)coll).es.DeletedEntities != null)
			{
				foreach (RevisionNo entity in ((esEntityCollectionBase)coll).es.DeletedEntities)
				{
					this.Collection.Add(new RevisionNoProxyStub(entity, dirtyColumnsOnly));
				}
			}
		}

		public RevisionNoCollection GetCollection()
		{
			// Built once from Collection and cached. Stubs added to Collection afterwards do not
			// appear in the returned collection.
			if (_coll == null)
			{
				_coll = new RevisionNoCollection();

				// Create the individual Entities
				foreach (RevisionNoProxyStub stub in this.Collection)
				{
					_coll.AttachEntity(stub.Entity);
				}
			}

			return _coll;
		}
	}
}
