using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Collections;
using System.Runtime.Serialization;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;
using AldaVio.GlobalDataAccess;

namespace AldaVio.GlobalDataAccess
{
	/// <summary>
	/// Abstract base for a CableTypes row. It is marked both Serializable and DataContract, so
	/// binary and data-contract serialization each see their own set of members.
	/// </summary>
	[Serializable, DataContract]
	abstract public class esCableTypes : EntityBase
	{
		
		/// <summary>
		/// Not serialized, so after deserialization the field starts out null and str() builds a
		/// new wrapper on first use.
		/// </summary>
		[NonSerialized]
		private esCableTypes.esStrings esstrings;

		#region Constructors
		
		public esCableTypes()
		{
		}
				
		#endregion
		
		#region LoadByPrimaryKey
		
		virtual public bool LoadByPrimaryKey(Guid cableTypeGUID)
		{
			// The connection's SqlAccessType decides the path. Every value other than DynamicSQL
			// goes to the stored procedure.
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(cableTypeGUID);
			else
				return LoadByPrimaryKeyStoredProcedure(cableTypeGUID);
		}

		/// <summary>
		/// Lets the caller choose the load path regardless of the connection's setting. Any value
		/// other than DynamicSQL again means the stored procedure.
		/// </summary>
		virtual public bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, Guid cableTypeGUID)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(cableTypeGUID);
			else
				return LoadByPrimaryKeyStoredProcedure(cableTypeGUID);
		}

		private bool LoadByPrimaryKeyDynamic(Guid cableTypeGUID)
		{
			
			CableTypesQuery query = new CableTypesQuery();
			query.Where(query.CableTypeGUID == cableTypeGUID);
			
			// Load stores this query as the entity's current query before running it.
			return Load(query);
		}

		private bool LoadByPrimaryKeyStoredProcedure(Guid cableTypeGUID)
		{
			esParameters parms = new esParameters();
			// The parameter name must match the stored procedure's parameter, and the procedure
			// name comes from es.spLoadByPrimaryKey.
			parms.Add("CableTypeGUID",cableTypeGUID);

            return Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}

		#endregion
		
		#region Properties
		
		/// <summary>
		/// With EmitDefaultValue set to false, a null value is left out of serialized output
		/// instead of being written as null.
		/// </summary>
		[DataMember(EmitDefaultValue=false)]
		virtual public Guid? CableTypeGUID
		{
			get
			{
				return base.GetSystemGuid("CableTypeGUID");
			}
			
			set
			{
				// Listeners are notified only when the base setter returns true.
				if(base.SetSystemGuid("CableTypeGUID", value))
					OnPropertyChanged("CableTypeGUID");
			}
		}
		
		[DataMember(EmitDefaultValue=false)]
		virtual public int? CableTypeID
		{
			get
			{
				return base.GetSystemInt32("CableTypeID");
			}
			
			set
			{
				if(base.SetSystemInt32("CableTypeID", value))
					OnPropertyChanged("CableTypeID");
			}
		}
		
		[DataMember(EmitDefaultValue=false)]
		virtual public System.String ManufacturerID
		{
			get
			{
				return base.GetSystemString("ManufacturerID");
			}
			
			set
			{
                // The limit comes from the column metadata, and the check runs before the value is
                // stored. A value that is too long throws and leaves the column unchanged. Null
                // skips the check.
                if (value != null && value.Length > Meta.Columns["ManufacturerID"].CharacterMaxLength)
                    throw new ArgumentOutOfRangeException(string.Format("[{0}] data exceeds {1} characters", "ManufacturerID", Meta.Columns["ManufacturerID"].CharacterMaxLength));

				if(base.SetSystemString("ManufacturerID", value))
					OnPropertyChanged("ManufacturerID");
			}
		}
		
		[DataMember(EmitDefaultValue=false)]
		virtual public System.String CableType
		{
			get
			{
				return base.GetSystemString("CableType");
			}
			
			set
			{
                if (value != null && value.Length > Meta.Columns["CableType"].CharacterMaxLength)
                    throw new ArgumentOutOfRangeException(string.Format("[{0}] data exceeds {1} characters", "CableType", Meta.Columns["CableType"].CharacterMaxLength));

				if(base.SetSystemString("CableType", value))
					OnPropertyChanged("CableType");
			}
		}
		
		[DataMember(EmitDefaultValue=false)]
		virtual public System.String CableDescription
		{
			get
			{
				return base.GetSystemString("CableDescription");
			}
			
			set
			{
                if (value != null && value.Length > Meta.Columns["CableDescription"].CharacterMaxLength)
                    throw new ArgumentOutOfRangeException(string.Format("[{0}] data exceeds {1} characters", "CableDescription", Meta.Columns["CableDescription"].CharacterMaxLength));

				if(base.SetSystemString("CableDescription", value))
					OnPropertyChanged("CableDescription");
			}
		}
		
		[DataMember(EmitDefaultValue=false)]
		virtual public System.Boolean? CableMultiCore
		{
			get
			{
				return base.GetSystemBoolean("CableMultiCore");
			}
			
			set
			{
				if(base.SetSystemBoolean("CableMultiCore", value))
					OnPropertyChanged("CableMultiCore");
			}
		}
		
		[DataMember(EmitDefaultValue=false)]
		virtual public System.String CableCoreNumber
		{
			get
			{
				return base.GetSystemString("CableCoreNumber");
			}
			
			set
			{
                if (value != null && value.Length > Meta.Columns["CableCoreNumber"].CharacterMaxLength)
                    throw new ArgumentOutOfRangeException(string.Format("[{0}] data exceeds {1} characters", "CableCoreNumber", Meta.Columns["CableCoreNumber"].CharacterMaxLength));

				if(base.SetSystemString("CableCoreNumber", value))
					OnPropertyChanged("CableCoreNumber");
			}
		}
		
		[DataMember(EmitDefaultValue=false)]
		virtual public System.String CableCoreScheme
		{
			get
			{
				return base.GetSystemString("CableCoreScheme");
			}
			
			set
			{
                if (value != null && value.Length > Meta.Columns["CableCoreScheme"].CharacterMaxLength)
                    throw new ArgumentOutOfRangeException(string.Format("[{0}] data exceeds {1} characters", "CableCoreScheme", Meta.Columns["CableCoreScheme"].CharacterMaxLength));

				if(base.SetSystemString("CableCoreScheme", value))
					OnPropertyChanged("CableCoreScheme");
			}
		}
		
		[DataMember(EmitDefaultValue=false)]
		virtual public System.String CableRating
		{
			get
			{
				return base.GetSystemString("CableRating");
			}
			
			set
			{
                if (value != null && value.Length > Meta.Columns["CableRating"].CharacterMaxLength)
                    throw new ArgumentOutOfRangeException(string.Format("[{0}] data exceeds {1} characters", "CableRating", Meta.Columns["CableRating"].CharacterMaxLength));

				if(base.SetSystemString("CableRating", value))
					OnPropertyChanged("CableRating");
			}
		}
		
		[DataMember(EmitDefaultValue=false)]
		virtual public System.String CableConductors
		{
			get
			{
				return base.GetSystemString("CableConductors");
			}
			
			set
			{
                if (value != null && value.Length > Meta.Columns["CableConductors"].CharacterMaxLength)
                    throw new ArgumentOutOfRangeException(string.Format("[{0}] data exceeds {1} characters", "CableConductors", Meta.Columns["CableConductors"].CharacterMaxLength));

				if(base.SetSystemString("CableConductors", value))
					OnPropertyChanged("CableConductors");
			}
		}
		
		[DataMember(EmitDefaultValue=false)]
		virtual public System.String CableStandardLen
		{
			get
			{
				return base.GetSystemString("CableStandardLen");
			}
			
			set
			{
                if (value != null && value.Length > Meta.Columns["CableStandardLen"].CharacterMaxLength)
                    throw new ArgumentOutOfRangeException(string.Format("[{0}] data exceeds {1} characters", "CableStandardLen", Meta.Columns["CableStandardLen"].CharacterMaxLength));

				if(base.SetSystemString("CableStandardLen", value))
					OnPropertyChanged("CableStandardLen");
			}
		}
		
		[DataMember(EmitDefaultValue=false)]
		virtual public System.String CableWeight
		{
			get
			{
				return base.GetSystemString("CableWeight");
			}
			
			set
			{
                if (value != null && value.Length > Meta.Columns["CableWeight"].CharacterMaxLength)
                    throw new ArgumentOutOfRangeException(string.Format("[{0}] data exceeds {1} characters", "CableWeight", Meta.Columns["CableWeight"].CharacterMaxLength));

				if(base.SetSystemString("CableWeight", value))
					OnPropertyChanged("CableWeight");
			}
		}
		
		[DataMember(EmitDefaultValue=false)]
		virtual public System.String CableOD
		{
			get
			{
				return base.GetSystemString("CableOD");
			}
			
			set
			{
                if (value != null && value.Length > Meta.Columns["CableOD"].CharacterMaxLength)
                    throw new ArgumentOutOfRangeException(string.Format("[{0}] data exceeds {1} characters", "CableOD", Meta.Columns["CableOD"].CharacterMaxLength));

				if(base.SetSystemString("CableOD", value))
					OnPropertyChanged("CableOD");
			}
		}
		
		[DataMember(EmitDefaultValue=false)]
		virtual public System.String CableCharZ
		{
			get
			{
				return base.GetSystemString("CableCharZ");
			}
			
			set
			{
                if (value != null && value.Length > Meta.Columns["CableCharZ"].CharacterMaxLength)
                    throw new ArgumentOutOfRangeException(string.Format("[{0}] data exceeds {1} characters", "CableCharZ", Meta.Columns["CableCharZ"].CharacterMaxLength));

				if(base.SetSystemString("CableCharZ", value))
					OnPropertyChanged("CableCharZ");
			}
		}
		
		[DataMember(EmitDefaultValue=false)]
		virtual public System.String CableGuage
		{
			get
			{
				return base.GetSystemString("CableGuage");
			}
			
			set
			{
                if (value != null && value.Length > Meta.Columns["CableGuage"].CharacterMaxLength)
                    throw new ArgumentOutOfRangeException(string.Format("[{0}] data exceeds {1} characters", "CableGuage", Meta.Columns["CableGuage"].CharacterMaxLength));

				if(base.SetSystemString("CableGuage", value))
					OnPropertyChanged("CableGuage");
			}
		}
		
		[DataMember(EmitDefaultValue=false)]
		virtual public System.String CableVendor1
		{
			get
			{
				return base.GetSystemString("CableVendor1");
			}
			
			set
			{
                if (value != null && value.Length > Meta.Columns["CableVendor1"].CharacterMaxLength)
                    throw new ArgumentOutOfRangeException(string.Format("[{0}] data exceeds {1} characters", "CableVendor1", Meta.Columns["CableVendor1"].CharacterMaxLength));

				if(base.SetSystemString("CableVendor1", value))
					OnPropertyChanged("CableVendor1");
			}
		}
		
		[DataMember(EmitDefaultValue=false)]
		virtual public System.String CableVendor2
		{
			get
			{
				return base.GetSystemString("CableVendor2");
			}
			
			set
			{
                if (value != null && value.Length > Meta.Columns["CableVendor2"].CharacterMaxLength)
                    throw new ArgumentOutOfRangeException(string.Format("[{0}] data exceeds {1} characters", "CableVendor2", Meta.Columns["CableVendor2"].CharacterMaxLength));

				if(base.SetSystemString("CableVendor2", value))
					OnPropertyChanged("CableVendor2");
			}
		}
		
		[DataMember(EmitDefaultValue=false)]
		virtual public System.Decimal? CableCost1
		{
			get
			{
				return base.GetSystemDecimal("CableCost1");
			}
			
			set
			{
				if(base.SetSystemDecimal("CableCost1", value))
					OnPropertyChanged("CableCost1");
			}
		}
		
		[DataMember(EmitDefaultValue=false)]
		virtual public System.Decimal? CableCost2
		{
			get
			{
				return base.GetSystemDecimal("CableCost2");
			}
			
			set
			{
				if(base.SetSystemDecimal("CableCost2", value))
					OnPropertyChanged("CableCost2");
			}
		}
		
		[DataMember(EmitDefaultValue=false)]
		virtual public System.String CableShielding
		{
			get
			{
				return base.GetSystemString("CableShielding");
			}
			
			set
			{
                if (value != null && value.Length > Meta.Columns["CableShielding"].CharacterMaxLength)
                    throw new ArgumentOutOfRangeException(string.Format("[{0}] data exceeds {1} characters", "CableShielding", Meta.Columns["CableShielding"].CharacterMaxLength));

				if(base.SetSystemString("CableShielding", value))
					OnPropertyChanged("CableShielding");
			}
		}
		
		[DataMember(EmitDefaultValue=false)]
		virtual public System.Int32? ModifiedBy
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
		virtual public System.DateTime? ModifiedOn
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
		virtual public System.DateTime? CreatedOn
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
		virtual public System.String ModifiedByUser
		{
			get
			{
				return base.GetSystemString("ModifiedByUser");
			}
			
			set
			{
                if (value != null && value.Length > Meta.Columns["ModifiedByUser"].CharacterMaxLength)
                    throw new ArgumentOutOfRangeException(string.Format("[{0}] data exceeds {1} characters", "ModifiedByUser", Meta.Columns["ModifiedByUser"].CharacterMaxLength));

				if(base.SetSystemString("ModifiedByUser", value))
					OnPropertyChanged("ModifiedByUser");
			}
		}
		
		[DataMember(EmitDefaultValue=false)]
		virtual public System.String CreatedBy
		{
			get
			{
				return base.GetSystemString("CreatedBy");
			}
			
			set
			{
                if (value != null && value.Length > Meta.Columns["CreatedBy"].CharacterMaxLength)
                    throw new ArgumentOutOfRangeException(string.Format("[{0}] data exceeds {1} characters", "CreatedBy", Meta.Columns["CreatedBy"].CharacterMaxLength));

				if(base.SetSystemString("CreatedBy", value))
					OnPropertyChanged("CreatedBy");
			}
		}
		
		#endregion
		
		#region String Properties

        /// <summary>
        /// Each key goes through SetProperty in the dictionary's enumeration order. A key that is
        /// not a string fails the cast in the foreach, and an unknown name throws part-way through.
        /// </summary>
        public override void SetProperties(IDictionary values)
        {
            foreach (string propertyName in values.Keys)
            {
                this.SetProperty(propertyName, values[propertyName]);
            }
        }

        public override void SetProperty(string name, object value)
        {
            if (this.Meta.Columns.FindByPropertyName(name) != null)
            {
                // Strings and null both go through the esStrings converters, which parse text into
                // the typed columns. Null therefore never reaches the typed branch below, and
                // clears the column through the empty-or-null rule of those setters.
                if (value == null || value is System.String)
                {
                    switch (name)
                    {
                        case "CableTypeGUID": this.str().CableTypeGUID = (string)value; break;
                        case "CableTypeID": this.str().CableTypeID = (string)value; break;
                        case "ManufacturerID": this.str().ManufacturerID = (string)value; break;
                        case "CableType": this.str().CableType = (string)value; break;
                        case "CableDescription": this.str().CableDescription = (string)value; break;
                        case "CableMultiCore": this.str().CableMultiCore = (string)value; break;
                        case "CableCoreNumber": this.str().CableCoreNumber = (string)value; break;
                        case "CableCoreScheme": this.str().CableCoreScheme = (string)value; break;
                        case "CableRating": this.str().CableRating = (string)value; break;
                        case "CableConductors": this.str().CableConductors = (string)value; break;
                        case "CableStandardLen": this.str().CableStandardLen = (string)value; break;
                        case "CableWeight": this.str().CableWeight = (string)value; break;
                        case "CableOD": this.str().CableOD = (string)value; break;
                        case "CableCharZ": this.str().CableCharZ = (string)value; break;
                        case "CableGuage": this.str().CableGuage = (string)value; break;
                        case "CableVendor1": this.str().CableVendor1 = (string)value; break;
                        case "CableVendor2": this.str().CableVendor2 = (string)value; break;
                        case "CableCost1": this.str().CableCost1 = (string)value; break;
                        case "CableCost2": this.str().CableCost2 = (string)value; break;
                        case "CableShielding": this.str().CableShielding = (string)value; break;
                        case "ModifiedBy": this.str().ModifiedBy = (string)value; break;
                        case "ModifiedOn": this.str().ModifiedOn = (string)value; break;
                        case "CreatedOn": this.str().CreatedOn = (string)value; break;
                        case "ModifiedByUser": this.str().ModifiedByUser = (string)value; break;
                        case "CreatedBy": this.str().CreatedBy = (string)value; break;
                    }
                }
                else
                {
                    // Only the non-string columns appear here. A non-string value for a string
                    // column matches no case and is dropped without an exception.
                    switch (name)
                    {
                        case "CableTypeGUID":
                            // A value of another type is not assigned, but the change notification
                            // below is raised either way. When the value is assigned, the property
                            // setter may already have raised it once.
                            if (value == null || value is System.Guid)
                                this.CableTypeGUID = (System.Guid?)value;
                            OnPropertyChanged("CableTypeGUID");
                            break;
                        case "CableTypeID":
                            if (value == null || value is System.Int32)
                                this.CableTypeID = (System.Int32?)value;
                            OnPropertyChanged("CableTypeID");
                            break;
                        case "CableMultiCore":
                            if (value == null || value is System.Boolean)
                                this.CableMultiCore = (System.Boolean?)value;
                            OnPropertyChanged("CableMultiCore");
                            break;
                        case "CableCost1":
                            if (value == null || value is System.Decimal)
                                this.CableCost1 = (System.Decimal?)value;
                            OnPropertyChanged("CableCost1");
                            break;
                        case "CableCost2":
                            if (value == null || value is System.Decimal)
                                this.CableCost2 = (System.Decimal?)value;
                            OnPropertyChanged("CableCost2");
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
                    }
                }
            }
            else if (this.ContainsColumn(name))
            {
                this.SetColumn(name, value);
            }
            else
            {
                // Any other name fails with a plain Exception. Within SetProperties, keys handled
                // before the failing one stay applied.
                throw new Exception("SetProperty Error: '" + name + "' not found");
            }
        }		

		#endregion
		
		/// <summary>
		/// Excluded from the data contract, so a deserialized entity rebuilds its query on first
		/// use of Query.
		/// </summary>
		[IgnoreDataMember]
		private CableTypesQuery query;
		
		#region IQueryable<CableTypesQuery> Members
		
		/// <summary>
		/// Built on first access and then reused. The same instance is returned until Load replaces
		/// it.
		/// </summary>
		public CableTypesQuery Query
		{
			get
			{
                if (this.query == null)
                {
                    this.query = new CableTypesQuery();
                    InitQuery(this.query);
                }
			
				return this.query;
			}
		}

        #region QueryLoader
		
		public bool Load(CableTypesQuery query)
		{
			// Load replaces the cached query, so afterwards the Query property returns this
			// instance rather than any query built earlier.
			this.query = query;
            InitQuery(this.query);
			return Query.Load();
		}

        #endregion QueryLoader

		/// <summary>
		/// Points the query's load callback at this entity's OnQueryLoaded, so rows the query
		/// fetches fill this object. A connection is copied from the entity only when the query has
		/// none, so a query given its own connection keeps it.
		/// </summary>
		protected void InitQuery(CableTypesQuery query)
		{
			query.OnLoadDelegate = new esDynamicQuery.QueryLoadedDelegate(base.OnQueryLoaded);

			if (!query.es2.HasConnection)
				query.es2.Connection = ((IEntity)this).Connection;
		}
		
		#endregion

        #region protected esStrings
		
        protected override IMetadata Meta
        {
            // Column metadata used for the length limits in the setters and for name lookup in
            // SetProperty.
            get { return CableTypesMetadata.Meta(); }
        }
		
		/// <summary>
		/// Text view of the entity. Getters turn null into an empty string, and setters turn null
		/// or an empty string into null. An empty string can therefore never be stored in a string
		/// column through this view.
		/// </summary>
		public sealed class esStrings
		{
			public esStrings(esCableTypes entity)
			{
				this.entity = entity;
			}

			public System.String CableTypeGUID
			{
				get
				{
					System.Guid? data = entity.CableTypeGUID;
					// Convert.ToString on the boxed nullable formats the underlying value. For
					// Decimal and DateTime columns the result follows the current culture.
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.CableTypeGUID = null;
					else
						entity.CableTypeGUID = new Guid(value);
				}
			}
				
			public System.String CableTypeID
			{
				get
				{
					System.Int32? data = entity.CableTypeID;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.CableTypeID = null;
					else
						entity.CableTypeID = System.Convert.ToInt32(value);
				}
			}
				
			public System.String ManufacturerID
			{
				get
				{
					System.String data = entity.ManufacturerID;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Assigning through the entity property keeps the metadata length check. Text
					// that is too long throws ArgumentOutOfRangeException here as well.
					if(value == null || value.Length == 0)
						entity.ManufacturerID = null;
					else
						entity.ManufacturerID = System.Convert.ToString(value);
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
				
			public System.String CableDescription
			{
				get
				{
					System.String data = entity.CableDescription;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.CableDescription = null;
					else
						entity.CableDescription = System.Convert.ToString(value);
				}
			}
				
			public System.String CableMultiCore
			{
				get
				{
					System.Boolean? data = entity.CableMultiCore;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.CableMultiCore = null;
					else
						entity.CableMultiCore = System.Convert.ToBoolean(value);
				}
			}
				
			public System.String CableCoreNumber
			{
				get
				{
					System.String data = entity.CableCoreNumber;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.CableCoreNumber = null;
					else
						entity.CableCoreNumber = System.Convert.ToString(value);
				}
			}
				
			public System.String CableCoreScheme
			{
				get
				{
					System.String data = entity.CableCoreScheme;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.CableCoreScheme = null;
					else
						entity.CableCoreScheme = System.Convert.ToString(value);
				}
			}
				
			public System.String CableRating
			{
				get
				{
					System.String data = entity.CableRating;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.CableRating = null;
					else
						entity.CableRating = System.Convert.ToString(value);
				}
			}
				
			public System.String CableConductors
			{
				get
				{
					System.String data = entity.CableConductors;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.CableConductors = null;
					else
						entity.CableConductors = System.Convert.ToString(value);
				}
			}
				
			public System.String CableStandardLen
			{
				get
				{
					System.String data = entity.CableStandardLen;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.CableStandardLen = null;
					else
						entity.CableStandardLen = System.Convert.ToString(value);
				}
			}
				
			public System.String CableWeight
			{
				get
				{
					System.String data = entity.CableWeight;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.CableWeight = null;
					else
						entity.CableWeight = System.Convert.ToString(value);
				}
			}
				
			public System.String CableOD
			{
				get
				{
					System.String data = entity.CableOD;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.CableOD = null;
					else
						entity.CableOD = System.Convert.ToString(value);
				}
			}
				
			public System.String CableCharZ
			{
				get
				{
					System.String data = entity.CableCharZ;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.CableCharZ = null;
					else
						entity.CableCharZ = System.Convert.ToString(value);
				}
			}
				
			public System.String CableGuage
			{
				get
				{
					System.String data = entity.CableGuage;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.CableGuage = null;
					else
						entity.CableGuage = System.Convert.ToString(value);
				}
			}
				
			public System.String CableVendor1
			{
				get
				{
					System.String data = entity.CableVendor1;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.CableVendor1 = null;
					else
						entity.CableVendor1 = System.Convert.ToString(value);
				}
			}
				
			public System.String CableVendor2
			{
				get
				{
					System.String data = entity.CableVendor2;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.CableVendor2 = null;
					else
						entity.CableVendor2 = System.Convert.ToString(value);
				}
			}
				
			public System.String CableCost1
			{
				get
				{
					System.Decimal? data = entity.CableCost1;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.CableCost1 = null;
					else
						entity.CableCost1 = System.Convert.ToDecimal(value);
				}
			}
				
			public System.String CableCost2
			{
				get
				{
					System.Decimal? data = entity.CableCost2;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.CableCost2 = null;
					else
						entity.CableCost2 = System.Convert.ToDecimal(value);
				}
			}
				
			public System.String CableShielding
			{
				get
				{
					System.String data = entity.CableShielding;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.CableShielding = null;
					else
						entity.CableShielding = System.Convert.ToString(value);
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
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Parsing uses the current culture, so text produced by the getter only reads
					// back reliably under the same culture. Unparseable text throws
					// FormatException.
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
			

			private esCableTypes entity;
		}
		#endregion
	
		/// <summary>
		/// Creates the wrapper lazily, at most one per entity instance while the field holds it.
		/// The wrapper reads and writes through this entity and holds no values of its own.
		/// </summary>
		public esStrings str()
		{
			if(esstrings == null)
			{
				esstrings = new esStrings(this);
			}
			
			return (esStrings)esstrings;
		}
	}
}
