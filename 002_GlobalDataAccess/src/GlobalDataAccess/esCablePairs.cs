using System;
using System.Collections;
using System.Data;
using System.Runtime.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;
using AldaVio.GlobalDataAccess;

namespace AldaVio.GlobalDataAccess
{
	/// <summary>
	/// This is the base entity for one CablePairs row. Typed properties read and write columns
	/// through the EntitySpaces base, and str() offers the same columns as strings.
	/// </summary>
	[Serializable]
	[System.Runtime.Serialization.DataContract]
	abstract public class esCablePairs : EntityBase
	{
		public esCablePairs()
		{
		}

		public virtual bool LoadByPrimaryKey(System.Guid pairGUID)
		{
			// The access type comes from this entity's connection. Use the overload below to
			// choose it per call.
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(pairGUID);
			else
				return LoadByPrimaryKeyStoredProcedure(pairGUID);
		}

		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Guid pairGUID)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(pairGUID);
			else
				return LoadByPrimaryKeyStoredProcedure(pairGUID);
		}

		private bool LoadByPrimaryKeyDynamic(System.Guid pairGUID)
		{
			CablePairsQuery query = new CablePairsQuery();
			// Load(query) replaces this entity's Query with this one, so a later read of Query
			// returns the primary-key query.
			query.Where(query.PairGUID == pairGUID);
			return Load(query);
		}

		private bool LoadByPrimaryKeyStoredProcedure(System.Guid pairGUID)
		{
			esParameters parms = new esParameters();
			// The key is passed under the name "PairGUID" to the procedure named by
			// es.spLoadByPrimaryKey.
			parms.Add("PairGUID",pairGUID);
			return Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}

		#region Properties


		/// <summary>
		/// With EmitDefaultValue false, a null key is left out of the serialized data contract
		/// instead of being written as null.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]		public virtual System.Nullable<System.Guid> PairGUID
		{
			get
			{
				return base.GetSystemGuid(CablePairsMetadata.ColumnNames.PairGUID);
			}
			
			set
			{
				// The change event is raised only when the base setter returns true, so assigning
				// a value never raises it.
				if(base.SetSystemGuid(CablePairsMetadata.ColumnNames.PairGUID, value))
					OnPropertyChanged(CablePairsMetadata.PropertyNames.PairGUID);
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]		public virtual System.Nullable<System.Guid> FKCableType
		{
			get
			{
				return base.GetSystemGuid(CablePairsMetadata.ColumnNames.FKCableType);
			}
			
			set
			{
				if(base.SetSystemGuid(CablePairsMetadata.ColumnNames.FKCableType, value))
				{
					// The cached CableTypes reference is cleared before the events are raised, so
					// a handler that reads the navigation property does not see the object for the
					// old key.
					this._UpToCableTypesByFKCableType = null;
					this.OnPropertyChanged("UpToCableTypesByFKCableType");
					OnPropertyChanged(CablePairsMetadata.PropertyNames.FKCableType);
				}
			}
		}
		
		[System.CLSCompliant(false)]
		internal protected CableTypes _UpToCableTypesByFKCableType;
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]		public virtual System.Nullable<System.Int32> PairID
		{
			get
			{
				return base.GetSystemInt32(CablePairsMetadata.ColumnNames.PairID);
			}
			
			set
			{
				if(base.SetSystemInt32(CablePairsMetadata.ColumnNames.PairID, value))
					OnPropertyChanged(CablePairsMetadata.PropertyNames.PairID);
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]		public virtual System.Nullable<System.Int32> CableTypeID
		{
			get
			{
				return base.GetSystemInt32(CablePairsMetadata.ColumnNames.CableTypeID);
			}
			
			set
			{
				if(base.SetSystemInt32(CablePairsMetadata.ColumnNames.CableTypeID, value))
					OnPropertyChanged(CablePairsMetadata.PropertyNames.CableTypeID);
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]		public virtual System.Nullable<System.Int32> PairNumber
		{
			get
			{
				return base.GetSystemInt32(CablePairsMetadata.ColumnNames.PairNumber);
			}
			
			set
			{
				if(base.SetSystemInt32(CablePairsMetadata.ColumnNames.PairNumber, value))
					OnPropertyChanged(CablePairsMetadata.PropertyNames.PairNumber);
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]		public virtual System.String PairColorCode
		{
			get
			{
				return base.GetSystemString(CablePairsMetadata.ColumnNames.PairColorCode);
			}
			
			set
			{
				// The length limit comes from the column metadata and is checked before storing,
				// so a rejected value leaves the entity unchanged. With a limit of 10, an
				// 11-character string throws, while null skips the check.
				if(value != null && value.Length > CablePairsMetadata.Meta().Columns[CablePairsMetadata.PropertyNames.PairColorCode].CharacterMaxLength)
					throw new ArgumentOutOfRangeException(String.Format("[{0}] data exceeds {1} characters", CablePairsMetadata.PropertyNames.PairColorCode, CablePairsMetadata.Meta().Columns[CablePairsMetadata.PropertyNames.PairColorCode].CharacterMaxLength));

				if(base.SetSystemString(CablePairsMetadata.ColumnNames.PairColorCode, value))
					OnPropertyChanged(CablePairsMetadata.PropertyNames.PairColorCode);
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]		public virtual System.String ConductorNumber
		{
			get
			{
				return base.GetSystemString(CablePairsMetadata.ColumnNames.ConductorNumber);
			}
			
			set
			{
				if(value != null && value.Length > CablePairsMetadata.Meta().Columns[CablePairsMetadata.PropertyNames.ConductorNumber].CharacterMaxLength)
					throw new ArgumentOutOfRangeException(String.Format("[{0}] data exceeds {1} characters", CablePairsMetadata.PropertyNames.ConductorNumber, CablePairsMetadata.Meta().Columns[CablePairsMetadata.PropertyNames.ConductorNumber].CharacterMaxLength));

				if(base.SetSystemString(CablePairsMetadata.ColumnNames.ConductorNumber, value))
					OnPropertyChanged(CablePairsMetadata.PropertyNames.ConductorNumber);
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]		public virtual System.String ConductorColor
		{
			get
			{
				return base.GetSystemString(CablePairsMetadata.ColumnNames.ConductorColor);
			}
			
			set
			{
				if(value != null && value.Length > CablePairsMetadata.Meta().Columns[CablePairsMetadata.PropertyNames.ConductorColor].CharacterMaxLength)
					throw new ArgumentOutOfRangeException(String.Format("[{0}] data exceeds {1} characters", CablePairsMetadata.PropertyNames.ConductorColor, CablePairsMetadata.Meta().Columns[CablePairsMetadata.PropertyNames.ConductorColor].CharacterMaxLength));

				if(base.SetSystemString(CablePairsMetadata.ColumnNames.ConductorColor, value))
					OnPropertyChanged(CablePairsMetadata.PropertyNames.ConductorColor);
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]		public virtual System.String ConductorGauge
		{
			get
			{
				return base.GetSystemString(CablePairsMetadata.ColumnNames.ConductorGauge);
			}
			
			set
			{
				if(value != null && value.Length > CablePairsMetadata.Meta().Columns[CablePairsMetadata.PropertyNames.ConductorGauge].CharacterMaxLength)
					throw new ArgumentOutOfRangeException(String.Format("[{0}] data exceeds {1} characters", CablePairsMetadata.PropertyNames.ConductorGauge, CablePairsMetadata.Meta().Columns[CablePairsMetadata.PropertyNames.ConductorGauge].CharacterMaxLength));

				if(base.SetSystemString(CablePairsMetadata.ColumnNames.ConductorGauge, value))
					OnPropertyChanged(CablePairsMetadata.PropertyNames.ConductorGauge);
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]		public virtual System.String Note
		{
			get
			{
				return base.GetSystemString(CablePairsMetadata.ColumnNames.Note);
			}
			
			set
			{
				if(value != null && value.Length > CablePairsMetadata.Meta().Columns[CablePairsMetadata.PropertyNames.Note].CharacterMaxLength)
					throw new ArgumentOutOfRangeException(String.Format("[{0}] data exceeds {1} characters", CablePairsMetadata.PropertyNames.Note, CablePairsMetadata.Meta().Columns[CablePairsMetadata.PropertyNames.Note].CharacterMaxLength));

				if(base.SetSystemString(CablePairsMetadata.ColumnNames.Note, value))
					OnPropertyChanged(CablePairsMetadata.PropertyNames.Note);
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]		public virtual System.Nullable<System.DateTime> CreatedOn
		{
			get
			{
				return base.GetSystemDateTime(CablePairsMetadata.ColumnNames.CreatedOn);
			}
			
			set
			{
				if(base.SetSystemDateTime(CablePairsMetadata.ColumnNames.CreatedOn, value))
					OnPropertyChanged(CablePairsMetadata.PropertyNames.CreatedOn);
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]		public virtual System.Nullable<System.DateTime> ModifiedOn
		{
			get
			{
				return base.GetSystemDateTime(CablePairsMetadata.ColumnNames.ModifiedOn);
			}
			
			set
			{
				if(base.SetSystemDateTime(CablePairsMetadata.ColumnNames.ModifiedOn, value))
					OnPropertyChanged(CablePairsMetadata.PropertyNames.ModifiedOn);
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]		public virtual System.String FiberMode
		{
			get
			{
				return base.GetSystemString(CablePairsMetadata.ColumnNames.FiberMode);
			}
			
			set
			{
				if(value != null && value.Length > CablePairsMetadata.Meta().Columns[CablePairsMetadata.PropertyNames.FiberMode].CharacterMaxLength)
					throw new ArgumentOutOfRangeException(String.Format("[{0}] data exceeds {1} characters", CablePairsMetadata.PropertyNames.FiberMode, CablePairsMetadata.Meta().Columns[CablePairsMetadata.PropertyNames.FiberMode].CharacterMaxLength));

				if(base.SetSystemString(CablePairsMetadata.ColumnNames.FiberMode, value))
					OnPropertyChanged(CablePairsMetadata.PropertyNames.FiberMode);
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]		public virtual System.String ModifiedByUser
		{
			get
			{
				return base.GetSystemString(CablePairsMetadata.ColumnNames.ModifiedByUser);
			}
			
			set
			{
				if(value != null && value.Length > CablePairsMetadata.Meta().Columns[CablePairsMetadata.PropertyNames.ModifiedByUser].CharacterMaxLength)
					throw new ArgumentOutOfRangeException(String.Format("[{0}] data exceeds {1} characters", CablePairsMetadata.PropertyNames.ModifiedByUser, CablePairsMetadata.Meta().Columns[CablePairsMetadata.PropertyNames.ModifiedByUser].CharacterMaxLength));

				if(base.SetSystemString(CablePairsMetadata.ColumnNames.ModifiedByUser, value))
					OnPropertyChanged(CablePairsMetadata.PropertyNames.ModifiedByUser);
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]		public virtual System.String CreatedBy
		{
			get
			{
				return base.GetSystemString(CablePairsMetadata.ColumnNames.CreatedBy);
			}
			
			set
			{
				if(value != null && value.Length > CablePairsMetadata.Meta().Columns[CablePairsMetadata.PropertyNames.CreatedBy].CharacterMaxLength)
					throw new ArgumentOutOfRangeException(String.Format("[{0}] data exceeds {1} characters", CablePairsMetadata.PropertyNames.CreatedBy, CablePairsMetadata.Meta().Columns[CablePairsMetadata.PropertyNames.CreatedBy].CharacterMaxLength));

				if(base.SetSystemString(CablePairsMetadata.ColumnNames.CreatedBy, value))
					OnPropertyChanged(CablePairsMetadata.PropertyNames.CreatedBy);
			}
		}
		#endregion	
		
		#region String Properties

		/// <summary>
		/// The esStrings wrapper is created on first use. Its field is not serialized, so after
		/// deserialization it is rebuilt on demand.
		/// </summary>
		public esStrings str()
		{
			if(esstrings == null) 
			{
				esstrings = new esStrings(this);
			}	
			return esstrings;
		}
		
		/// <summary>
		/// This type wraps the entity with string views of every column. Getters never return null,
		/// and setters treat null and an empty string alike as null.
		/// </summary>
		public sealed class esStrings
		{
			public esStrings(esCablePairs entity)
			{
				this.entity = entity;
			}
			
			
			public System.String PairGUID
			{
				get
				{
					System.Nullable<System.Guid> data = entity.PairGUID;
					// Null is shown as an empty string. The setter maps an empty string back to
					// null, so a get followed by a set keeps null.
					return (data == null) ? String.Empty : ((System.Nullable<System.Guid>)data).ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.PairGUID = null;
					else
						entity.PairGUID = new System.Nullable<System.Guid>(new System.Guid(value));
				}
			}
			
			public System.String FKCableType
			{
				get
				{
					System.Nullable<System.Guid> data = entity.FKCableType;
					return (data == null) ? String.Empty : ((System.Nullable<System.Guid>)data).ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.FKCableType = null;
					else
						entity.FKCableType = new System.Nullable<System.Guid>(new System.Guid(value));
				}
			}
			
			public System.String PairID
			{
				get
				{
					System.Nullable<System.Int32> data = entity.PairID;
					return (data == null) ? String.Empty : ((System.Nullable<System.Int32>)data).ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.PairID = null;
					else
						entity.PairID = new System.Nullable<System.Int32>(System.Int32.Parse(value));
				}
			}
			
			public System.String CableTypeID
			{
				get
				{
					System.Nullable<System.Int32> data = entity.CableTypeID;
					return (data == null) ? String.Empty : ((System.Nullable<System.Int32>)data).ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.CableTypeID = null;
					else
						entity.CableTypeID = new System.Nullable<System.Int32>(System.Int32.Parse(value));
				}
			}
			
			public System.String PairNumber
			{
				get
				{
					System.Nullable<System.Int32> data = entity.PairNumber;
					return (data == null) ? String.Empty : ((System.Nullable<System.Int32>)data).ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.PairNumber = null;
					else
						entity.PairNumber = new System.Nullable<System.Int32>(System.Int32.Parse(value));
				}
			}
			
			public System.String PairColorCode
			{
				get
				{
					System.String data = entity.PairColorCode;
					return (data == null) ? String.Empty : (System.String)data;
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.PairColorCode = null;
					else
						entity.PairColorCode = (System.String)value;
				}
			}
			
			public System.String ConductorNumber
			{
				get
				{
					System.String data = entity.ConductorNumber;
					return (data == null) ? String.Empty : (System.String)data;
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.ConductorNumber = null;
					else
						entity.ConductorNumber = (System.String)value;
				}
			}
			
			public System.String ConductorColor
			{
				get
				{
					System.String data = entity.ConductorColor;
					return (data == null) ? String.Empty : (System.String)data;
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.ConductorColor = null;
					else
						entity.ConductorColor = (System.String)value;
				}
			}
			
			public System.String ConductorGauge
			{
				get
				{
					System.String data = entity.ConductorGauge;
					return (data == null) ? String.Empty : (System.String)data;
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.ConductorGauge = null;
					else
						entity.ConductorGauge = (System.String)value;
				}
			}
			
			public System.String Note
			{
				get
				{
					System.String data = entity.Note;
					return (data == null) ? String.Empty : (System.String)data;
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Note = null;
					else
						entity.Note = (System.String)value;
				}
			}
			
			public System.String CreatedOn
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.CreatedOn;
					// DateTime.ToString here and Convert.ToDateTime in the setter both use the
					// current culture. A round trip through these strings only holds when both run
					// under the same culture.
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.CreatedOn = null;
					else
						entity.CreatedOn = new System.Nullable<System.DateTime>(Convert.ToDateTime(value));
				}
			}
			
			public System.String ModifiedOn
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.ModifiedOn;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.ModifiedOn = null;
					else
						entity.ModifiedOn = new System.Nullable<System.DateTime>(Convert.ToDateTime(value));
				}
			}
			
			public System.String FiberMode
			{
				get
				{
					System.String data = entity.FiberMode;
					return (data == null) ? String.Empty : (System.String)data;
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.FiberMode = null;
					else
						entity.FiberMode = (System.String)value;
				}
			}
			
			public System.String ModifiedByUser
			{
				get
				{
					System.String data = entity.ModifiedByUser;
					return (data == null) ? String.Empty : (System.String)data;
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.ModifiedByUser = null;
					else
						entity.ModifiedByUser = (System.String)value;
				}
			}
			
			public System.String CreatedBy
			{
				get
				{
					System.String data = entity.CreatedBy;
					return (data == null) ? String.Empty : (System.String)data;
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.CreatedBy = null;
					else
						entity.CreatedBy = (System.String)value;
				}
			}
			
			private esCablePairs entity;
		}
		#endregion
	
		#region Query Logic
		protected void InitQuery(CablePairsQuery query)
		{
			// Loaded rows are handed to this entity through OnLoadDelegate. Without it the query
			// would run but the entity would stay empty.
			query.OnLoadDelegate = this.OnQueryLoaded;
			
			// A connection already set on the query is kept. Only a query without one inherits
			// this entity's connection.
			if (!query.es2.HasConnection)
			{
				query.es2.Connection = ((IEntity)this).Connection;
			}			
		}
		#endregion
		
		/// <summary>
		/// This field is excluded from serialization and starts as null again on a deserialized
		/// copy.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings = null;
		
		protected override IMetadata Meta
		{
			get
			{
				return CablePairsMetadata.Meta();
			}
		}	
		
		
		#region Query Properties
		
		public CablePairsQuery Query
		{
			get
			{
				// The query is created and wired to this entity once, then reused until
				// Load(query) replaces it.
				if(query == null)
				{
					query = new CablePairsQuery();
					InitQuery(query);
				}
					
				return query;
			}
		}
		
		// we need our own version of this for the query parameter
		public bool Load(CablePairsQuery query)
		{
			// The query is stored before InitQuery, so the Query getter below finds it non-null
			// and returns this same object without creating a new one.
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}

		/// <summary>
		/// The query is not part of the data contract, so a deserialized entity gets a fresh one
		/// from the Query getter.
		/// </summary>
		[IgnoreDataMember]
		private CablePairsQuery query;
		#endregion
		
		
				
		override public void SetProperties(IDictionary values)
		{
			// Values are applied in the dictionary's enumeration order. If one throws, the values
			// set before it stay set.
			foreach (string propertyName in values.Keys)			
				this.SetProperty(propertyName, values[propertyName]);
		}		

		override public void SetProperty(string name, object value)
		{
			// Names known to the metadata are checked first. A name that is only a column of the
			// underlying row, such as an extra column from a custom query, falls through to
			// SetColumn. Any other name throws.
			if (this.Meta.Columns.FindByPropertyName(name) != null)
			{
				// Null and string values go through the str() converters. An empty string clears
				// the column to null, and a malformed string throws from Guid, Int32.Parse or
				// Convert.ToDateTime before anything is stored.
				if (value == null || value is System.String)
				{
					switch (name)
					{
						case "PairGUID": this.str().PairGUID = (string)value; break;
						case "FKCableType": this.str().FKCableType = (string)value; break;
						case "PairID": this.str().PairID = (string)value; break;
						case "CableTypeID": this.str().CableTypeID = (string)value; break;
						case "PairNumber": this.str().PairNumber = (string)value; break;
						case "PairColorCode": this.str().PairColorCode = (string)value; break;
						case "ConductorNumber": this.str().ConductorNumber = (string)value; break;
						case "ConductorColor": this.str().ConductorColor = (string)value; break;
						case "ConductorGauge": this.str().ConductorGauge = (string)value; break;
						case "Note": this.str().Note = (string)value; break;
						case "CreatedOn": this.str().CreatedOn = (string)value; break;
						case "ModifiedOn": this.str().ModifiedOn = (string)value; break;
						case "FiberMode": this.str().FiberMode = (string)value; break;
						case "ModifiedByUser": this.str().ModifiedByUser = (string)value; break;
						case "CreatedBy": this.str().CreatedBy = (string)value; break;
						default: break;
					}
				}
				else
				{
					switch (name)
					{
                      // A null value never reaches this branch, because it takes the string branch
                      // above. A boxed value of any other type, such as a long for PairID, leaves
                      // the column unchanged. String columns have no case here, so a non-string
                      // value for them is ignored.
                      case "PairGUID": if (value == null || value is System.Guid)
												this.PairGUID = (System.Nullable<System.Guid>)value;
                                              OnPropertyChanged("PairGUID");
                                              break; 
                      case "FKCableType": if (value == null || value is System.Guid)
												this.FKCableType = (System.Nullable<System.Guid>)value;
                                              OnPropertyChanged("FKCableType");
                                              break; 
                      case "PairID": if (value == null || value is System.Int32)
												this.PairID = (System.Nullable<System.Int32>)value;
                                              OnPropertyChanged("PairID");
                                              break; 
                      case "CableTypeID": if (value == null || value is System.Int32)
												this.CableTypeID = (System.Nullable<System.Int32>)value;
                                              OnPropertyChanged("CableTypeID");
                                              break; 
                      case "PairNumber": if (value == null || value is System.Int32)
												this.PairNumber = (System.Nullable<System.Int32>)value;
                                              OnPropertyChanged("PairNumber");
                                              break; 
                      case "CreatedOn": if (value == null || value is System.DateTime)
												this.CreatedOn = (System.Nullable<System.DateTime>)value;
                                              OnPropertyChanged("CreatedOn");
                                              break; 
                      case "ModifiedOn": if (value == null || value is System.DateTime)
												this.ModifiedOn = (System.Nullable<System.DateTime>)value;
                                              OnPropertyChanged("ModifiedOn");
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
				// A plain Exception is thrown here, so callers cannot catch this case by a
				// narrower type.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}	
		}
	}
	

	/// <summary>
	/// This is the base collection of CablePairs entities. It shares one lazily created query with
	/// GetDynamicQuery.
	/// </summary>
	[Serializable]
	abstract public class esCablePairsCollection : CollectionBase<CablePairs>
	{
		protected override IMetadata Meta
		{
			get
			{
				return CablePairsMetadata.Meta();
			}
		}	
		
		#region CollectionName
		
		/// <summary>
		/// This method returns the fixed name the collection reports for itself.
		/// </summary>
		protected override string GetCollectionName()
		{
			return "CablePairsCollection";
		}
		
		
		#endregion
		#region Query Properties
		
		/// <summary>
		/// The query is hidden from designer property grids.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public CablePairsQuery Query
		{
			get
			{
				if(query == null)
				{
					query = new CablePairsQuery();
					InitQuery(query);
				}
				
				return query;
			}
		}
		
		// we need our own version of this for the query parameter
		public bool Load(CablePairsQuery query)
		{
			// The query is stored before InitQuery so that the Query getter returns it unchanged.
			this.query = query;
			InitQuery(this.query);
			return this.Query.Load();
		}

		/// <summary>
		/// This method shares the query field with the Query property, so both return the same
		/// instance and it is wired only once.
		/// </summary>
		protected override esDynamicQuery GetDynamicQuery()
		{
			if(query == null)
			{
				query = new CablePairsQuery();
				InitQuery(query);
			}			
			return (esDynamicQuery)query;
		}
		#endregion
		
		private CablePairsQuery query;
		
		#region Query Logic
		protected void InitQuery(CablePairsQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			
			if (!query.es2.HasConnection)
			{
				// The connection is inherited from the collection only when the query has none of
				// its own.
				query.es2.Connection = ((IEntityCollection)this).Connection;
			}			
		}
		
		/// <summary>
		/// The cast requires a CablePairsQuery. Any other query type throws InvalidCastException.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
			InitQuery((CablePairsQuery)query);
		}
		#endregion
	}
	

	/// <summary>
	/// This is the base query over the CablePairs columns. Each column property builds a query item
	/// typed to match the entity property.
	/// </summary>
	[Serializable]
	abstract public class esCablePairsQuery : QueryBase
	{	
		protected override IMetadata Meta
		{
			get
			{
				return CablePairsMetadata.Meta();
			}
		}

		#region QueryItem
		
		/// <summary>
		/// Names are matched case-sensitively against the property names. An unknown name returns
		/// null instead of throwing.
		/// </summary>
		protected override esQueryItem QueryItemFromName(string name)
		{
			switch(name)
			{
				case "PairGUID": return this.PairGUID;
				case "FKCableType": return this.FKCableType;
				case "PairID": return this.PairID;
				case "CableTypeID": return this.CableTypeID;
				case "PairNumber": return this.PairNumber;
				case "PairColorCode": return this.PairColorCode;
				case "ConductorNumber": return this.ConductorNumber;
				case "ConductorColor": return this.ConductorColor;
				case "ConductorGauge": return this.ConductorGauge;
				case "Note": return this.Note;
				case "CreatedOn": return this.CreatedOn;
				case "ModifiedOn": return this.ModifiedOn;
				case "FiberMode": return this.FiberMode;
				case "ModifiedByUser": return this.ModifiedByUser;
				case "CreatedBy": return this.CreatedBy;
				default: return null;
			}
		}
		
		#endregion
			
		public esQueryItem PairGUID
		{
			// Each read builds a new query item. Two reads give separate objects that refer to the
			// same column.
			get { return new esQueryItem(this, CablePairsMetadata.ColumnNames.PairGUID, esSystemType.Guid); }
		}

		public esQueryItem FKCableType
		{
			get { return new esQueryItem(this, CablePairsMetadata.ColumnNames.FKCableType, esSystemType.Guid); }
		}

		public esQueryItem PairID
		{
			get { return new esQueryItem(this, CablePairsMetadata.ColumnNames.PairID, esSystemType.Int32); }
		}

		public esQueryItem CableTypeID
		{
			get { return new esQueryItem(this, CablePairsMetadata.ColumnNames.CableTypeID, esSystemType.Int32); }
		}

		public esQueryItem PairNumber
		{
			get { return new esQueryItem(this, CablePairsMetadata.ColumnNames.PairNumber, esSystemType.Int32); }
		}

		public esQueryItem PairColorCode
		{
			get { return new esQueryItem(this, CablePairsMetadata.ColumnNames.PairColorCode, esSystemType.String); }
		}

		public esQueryItem ConductorNumber
		{
			get { return new esQueryItem(this, CablePairsMetadata.ColumnNames.ConductorNumber, esSystemType.String); }
		}

		public esQueryItem ConductorColor
		{
			get { return new esQueryItem(this, CablePairsMetadata.ColumnNames.ConductorColor, esSystemType.String); }
		}

		public esQueryItem ConductorGauge
		{
			get { return new esQueryItem(this, CablePairsMetadata.ColumnNames.ConductorGauge, esSystemType.String); }
		}

		public esQueryItem Note
		{
			get { return new esQueryItem(this, CablePairsMetadata.ColumnNames.Note, esSystemType.String); }
		}

		public esQueryItem CreatedOn
		{
			get { return new esQueryItem(this, CablePairsMetadata.ColumnNames.CreatedOn, esSystemType.DateTime); }
		}

		public esQueryItem ModifiedOn
		{
			get { return new esQueryItem(this, CablePairsMetadata.ColumnNames.ModifiedOn, esSystemType.DateTime); }
		}

		public esQueryItem FiberMode
		{
			get { return new esQueryItem(this, CablePairsMetadata.ColumnNames.FiberMode, esSystemType.String); }
		}

		public esQueryItem ModifiedByUser
		{
			get { return new esQueryItem(this, CablePairsMetadata.ColumnNames.ModifiedByUser, esSystemType.String); }
		}

		public esQueryItem CreatedBy
		{
			get { return new esQueryItem(this, CablePairsMetadata.ColumnNames.CreatedBy, esSystemType.String); }
		}
	}
	

	
}
