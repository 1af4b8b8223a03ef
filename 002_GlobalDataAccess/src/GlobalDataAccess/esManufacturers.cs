using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Runtime.Serialization;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;

namespace AldaVio.GlobalDataAccess{

	/// <summary>
	/// Abstract entity for one Manufacturers row. Each typed property reads and writes a named
	/// column through the EntityBase Get/Set helpers, and the setters check string lengths against
	/// the column metadata.
	/// </summary>
	[Serializable]
	[DataContract]
	abstract public class esManufacturers : EntityBase
	{
		/// <summary>
		/// Marked NonSerialized, so this is null after deserialization and str() builds a new
		/// wrapper on first use.
		/// </summary>
		[NonSerialized] private esStrings esstrings; 
		
		public esManufacturers()
		{
		}
		
		#region LoadByPrimaryKey
 
		/// <summary>
		/// Loads an entity by primary key.
		/// 
		/// For entities with Identity fields, EntitySpaces will use the Identity column for loading the entity.  
		/// If the primary key is a compound key it will use all columns that comprise the compound key.
		/// 
		/// If you want to load this collection with a where clause on a different column, and not use the
		/// primary key, then use the .Query.Load() method instead.   The name of this method is totally 
		/// misleading, as it will load an entity using a non-primary key (you CAN use your primary key
		/// too, since you're writing the query, but at this point in the code you may or may not know).
		/// </summary>
		/// <param name="manuGUID">System.Guid</param>
		/// <returns>bool - True if the entity is found, False if not found.</returns>
		public virtual bool LoadByPrimaryKey(System.Guid manuGUID) 
		{
			// The connection's SqlAccessType picks the path: DynamicSQL builds a query, and any
			// other value calls the stored procedure.
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(manuGUID); 
			else
				return this.LoadByPrimaryKeyStoredProcedure(manuGUID);
		}
        
        /// <summary>
		/// Loads an entity by primary key.
		/// 
		/// For entities with Identity fields, EntitySpaces will use the Identity column for loading the entity.  
		/// If the primary key is a compound key it will use all columns that comprise the compound key.
		/// 
		/// If you want to load this collection with a where clause on a different column, and not use the
		/// primary key, then use the .Query.Load() method instead.   The name of this method is totally 
		/// misleading, as it will load an entity using a non-primary key (you CAN use your primary key
		/// too, since you're writing the query, but at this point in the code you may or may not know).
		/// </summary>
		/// <param name="sqlAccessType">Dynamic SQL or a Stored Procedure?</param>
		/// <param name="manuGUID">System.Guid</param>
		/// <returns>bool - True if the entity is found, False if not found.</returns>
	    public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Guid manuGUID)
        {
            // Uses the caller's access type instead of the connection setting.
            if (sqlAccessType == esSqlAccessType.DynamicSQL)
                return this.LoadByPrimaryKeyDynamic(manuGUID);
            else
                return this.LoadByPrimaryKeyStoredProcedure(manuGUID);
        }
	
        /// <summary>
		/// Loads an entity by primary key using Dynamic SQL.
		/// 
		/// For entities with Identity fields, EntitySpaces will use the Identity column for loading the entity.  
		/// If the primary key is a compound key it will use all columns that comprise the compound key.
		/// 
		/// If you want to load this collection with a where clause on a different column, and not use the
		/// primary key, then use the .Query.Load() method instead.   The name of this method is totally 
		/// misleading, as it will load an entity using a non-primary key (you CAN use your primary key
		/// too, since you're writing the query, but at this point in the code you may or may not know).
		/// </summary>
		/// <param name="manuGUID">System.Guid</param>
		/// <returns>bool - True if the entity is found, False if not found.</returns>
		private bool LoadByPrimaryKeyDynamic(System.Guid manuGUID)
		{
			ManufacturersQuery query = new ManufacturersQuery();
			// Load replaces the cached query, so Query afterwards returns this one with the
			// ManuGUID filter still applied.
			query.Where(query.ManuGUID == manuGUID);
			return this.Load(query);
		}
		
		/// <summary>
		/// Loads an entity by primary key using the stored procedure spLoadByPrimaryKey.
		/// 
		/// For entities with Identity fields, EntitySpaces will use the Identity column for loading the entity.  
		/// If the primary key is a compound key it will use all columns that comprise the compound key.
		/// 
		/// If you want to load this collection with a where clause on a different column, and not use the
		/// primary key, then use the .Query.Load() method instead.   The name of this method is totally 
		/// misleading, as it will load an entity using a non-primary key (you CAN use your primary key
		/// too, since you're writing the query, but at this point in the code you may or may not know).
		/// </summary>
		/// <param name="manuGUID">System.Guid</param>
		/// <returns>bool - True if the entity is found, False if not found.</returns>
		private bool LoadByPrimaryKeyStoredProcedure(System.Guid manuGUID)
		{
			esParameters parms = new esParameters();
			// The parameter name must match the name the stored procedure declares.
			parms.Add("ManuGUID", manuGUID);

			return base.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
        #endregion

        #region Properties


        [DataMember(EmitDefaultValue = false)]
		virtual public System.Nullable<System.Guid> ManuGUID
		{
			get
			{
				return base.GetSystemGuid("ManuGUID");
			}
			
			set
			{
				// OnPropertyChanged is raised only when SetSystemGuid returns true.
				if(base.SetSystemGuid("ManuGUID", value))
					OnPropertyChanged("ManuGUID");
			}
		}
		
		[DataMember(EmitDefaultValue = false)]
		virtual public System.String ManufacturerID
		{
			get
			{
				return base.GetSystemString("ManufacturerID");
			}
			
			set
			{
				// A null value skips the check. The check runs before the store, so an overlong
				// value throws and leaves the column unchanged. For example, with a
				// CharacterMaxLength of 50, a 51-character string throws
				// ArgumentOutOfRangeException.
				if(value != null && value.Length > this.Meta.Columns["ManufacturerID"].CharacterMaxLength)
					throw new System.ArgumentOutOfRangeException(string.Format("[{0}] data exceeds {1} characters", "ManufacturerID", this.Meta.Columns["ManufacturerID"].CharacterMaxLength));

				if(base.SetSystemString("ManufacturerID", value))
					OnPropertyChanged("ManufacturerID");
			}
		}
		
		[DataMember(EmitDefaultValue = false)]
		virtual public System.String ManufacturerName
		{
			get
			{
				return base.GetSystemString("ManufacturerName");
			}
			
			set
			{
				if(value != null && value.Length > this.Meta.Columns["ManufacturerName"].CharacterMaxLength)
					throw new System.ArgumentOutOfRangeException(string.Format("[{0}] data exceeds {1} characters", "ManufacturerName", this.Meta.Columns["ManufacturerName"].CharacterMaxLength));

			    // Allows only ASCII letters, digits, underscore, dollar, hyphen, space and period,
			    // and needs at least one character. An empty string or "Café" throws
			    // FormatException. The length check runs first, so an overlong value reports
			    // ArgumentOutOfRangeException instead.
			    if (value != null && !System.Text.RegularExpressions.Regex.IsMatch(value, @"^[a-zA-Z0-9_\$\-\ \.]+$"))
                    throw new System.FormatException("Input string was in the wrong format. Allowed chars a-zA-Z0-9_ $-");

			    if (base.SetSystemString("ManufacturerName", value))
					OnPropertyChanged("ManufacturerName");
			}
		}
		
		[DataMember(EmitDefaultValue = false)]
		virtual public System.Nullable<System.Boolean> DisplayInEquipment
		{
			get
			{
				return base.GetSystemBoolean("DisplayInEquipment");
			}
			
			set
			{
				if(base.SetSystemBoolean("DisplayInEquipment", value))
					OnPropertyChanged("DisplayInEquipment");
			}
		}
		
		[DataMember(EmitDefaultValue = false)]
		virtual public System.Nullable<System.Boolean> DisplayInCableTypes
		{
			get
			{
				return base.GetSystemBoolean("DisplayInCableTypes");
			}
			
			set
			{
				if(base.SetSystemBoolean("DisplayInCableTypes", value))
					OnPropertyChanged("DisplayInCableTypes");
			}
		}
		
		[DataMember(EmitDefaultValue = false)]
		virtual public System.String ManfacturerWebSite
		{
			get
			{
				return base.GetSystemString("ManfacturerWebSite");
			}
			
			set
			{
				if(value != null && value.Length > this.Meta.Columns["ManfacturerWebSite"].CharacterMaxLength)
					throw new System.ArgumentOutOfRangeException(string.Format("[{0}] data exceeds {1} characters", "ManfacturerWebSite", this.Meta.Columns["ManfacturerWebSite"].CharacterMaxLength));

				if(base.SetSystemString("ManfacturerWebSite", value))
					OnPropertyChanged("ManfacturerWebSite");
			}
		}
		
		[DataMember(EmitDefaultValue = false)]
		virtual public System.Byte[] ManufacturerImage
		{
			get
			{
				return base.GetSystemByteArray("ManufacturerImage");
			}
			
			set
			{
				// No length check here; the byte array goes to the column as given.
				if(base.SetSystemByteArray("ManufacturerImage", value))
					OnPropertyChanged("ManufacturerImage");
			}
		}
		
		[DataMember(EmitDefaultValue = false)]
		virtual public System.String UserAdded
		{
			get
			{
				return base.GetSystemString("UserAdded");
			}
			
			set
			{
				if(value != null && value.Length > this.Meta.Columns["UserAdded"].CharacterMaxLength)
					throw new System.ArgumentOutOfRangeException(string.Format("[{0}] data exceeds {1} characters", "UserAdded", this.Meta.Columns["UserAdded"].CharacterMaxLength));

				if(base.SetSystemString("UserAdded", value))
					OnPropertyChanged("UserAdded");
			}
		}
		
		[DataMember(EmitDefaultValue = false)]
		virtual public System.Nullable<System.Int32> ModifiedBy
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
		
		[DataMember(EmitDefaultValue = false)]
		virtual public System.Nullable<System.DateTime> ModifiedOn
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
		
		[DataMember(EmitDefaultValue = false)]
		virtual public System.Nullable<System.DateTime> CreatedOn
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
		
		[DataMember(EmitDefaultValue = false)]
		virtual public System.String ModifiedByUser
		{
			get
			{
				return base.GetSystemString("ModifiedByUser");
			}
			
			set
			{
				if(value != null && value.Length > this.Meta.Columns["ModifiedByUser"].CharacterMaxLength)
					throw new System.ArgumentOutOfRangeException(string.Format("[{0}] data exceeds {1} characters", "ModifiedByUser", this.Meta.Columns["ModifiedByUser"].CharacterMaxLength));

				if(base.SetSystemString("ModifiedByUser", value))
					OnPropertyChanged("ModifiedByUser");
			}
		}
		
		[DataMember(EmitDefaultValue = false)]
		virtual public System.String CreatedBy
		{
			get
			{
				return base.GetSystemString("CreatedBy");
			}
			
			set
			{
				if(value != null && value.Length > this.Meta.Columns["CreatedBy"].CharacterMaxLength)
					throw new System.ArgumentOutOfRangeException(string.Format("[{0}] data exceeds {1} characters", "CreatedBy", this.Meta.Columns["CreatedBy"].CharacterMaxLength));

				if(base.SetSystemString("CreatedBy", value))
					OnPropertyChanged("CreatedBy");
			}
		}


        #endregion

		#region String Properties

		/// <summary>
		/// Each key goes through SetProperty in enumeration order. Keys must be strings for the
		/// foreach cast, and when one key throws, the keys set before it stay applied.
		/// </summary>
		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys) 
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		} 
		/// <summary>
		/// Matches the name against mapped properties first. Strings and null go through the str()
		/// parsers and typed values through the typed properties. Names not in the metadata fall
		/// back to extra columns on the entity.
		/// </summary>
		public override void SetProperty(string name, object value)
		{
            if (this.Meta.Columns.FindByPropertyName(name) != null)
            {
                // A null value takes this string path, and the str() setters turn null into a null
                // column.
                if (value == null || value is string)
                {
                    switch (name)
                    {
                        case "ManuGUID":
							this.str().ManuGUID = (string)value; 
							break;
						case "ManufacturerID":
							this.str().ManufacturerID = (string)value; 
							break;
						case "ManufacturerName":
							this.str().ManufacturerName = (string)value; 
							break;
						case "DisplayInEquipment":
							this.str().DisplayInEquipment = (string)value; 
							break;
						case "DisplayInCableTypes":
							this.str().DisplayInCableTypes = (string)value; 
							break;
						case "ManfacturerWebSite":
							this.str().ManfacturerWebSite = (string)value; 
							break;
						case "UserAdded":
							this.str().UserAdded = (string)value; 
							break;
						case "ModifiedBy":
							this.str().ModifiedBy = (string)value; 
							break;
						case "ModifiedOn":
							this.str().ModifiedOn = (string)value; 
							break;
						case "CreatedOn":
							this.str().CreatedOn = (string)value; 
							break;
						case "ModifiedByUser":
							this.str().ModifiedByUser = (string)value; 
							break;
						case "CreatedBy":
							this.str().CreatedBy = (string)value; 
							break;
					}
                }
                else
                {
                    switch (name)
                    {
                        case "ManuGUID":
							if (value == null || value is System.Guid)
								this.ManuGUID = (System.Guid?)value;
							OnPropertyChanged("ManuGUID");
							break;
						case "DisplayInEquipment":
							if (value == null || value is System.Boolean)
								this.DisplayInEquipment = (System.Boolean?)value;
							OnPropertyChanged("DisplayInEquipment");
							break;
						case "DisplayInCableTypes":
							if (value == null || value is System.Boolean)
								this.DisplayInCableTypes = (System.Boolean?)value;
							OnPropertyChanged("DisplayInCableTypes");
							break;
						case "ManufacturerImage":
							if (value == null || value is System.Byte[])
								this.ManufacturerImage = (System.Byte[])value;
							OnPropertyChanged("ManufacturerImage");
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
            else
            {
                // Covers columns that exist on the entity but not in the metadata. Any other name
                // throws.
                if (base.ContainsColumn(name))
                {
                    base.SetColumn(name, value);
                }
                else
                    throw new Exception("SetProperty Error: '" + name + "' not found");
            }
		}

		/// <summary>
		/// Provides direct access to the columns as string types, primarily used for 
		/// databinding in ASP.NET.  Normal .NET code should use the typesafe 
		/// properties to assign values to the entity.
		/// </summary>
		public esStrings str()
		{
			// Created once per entity and then reused.
			if (esstrings == null)
			{
				esstrings = new esStrings(this);
			}
			return esstrings;
		}		


		/// <summary>
		/// String view of the entity for data binding. The getters return an empty string for null,
		/// and the setters store null for a null or empty string, so null and "" round-trip into
		/// each other.
		/// </summary>
		public sealed class esStrings
		{
			public esStrings(esManufacturers entity)
			{
				this.entity = entity;
			}
			public System.String ManuGUID
			{
				get
				{
					System.Nullable<System.Guid> data = entity.ManuGUID;
					// Convert.ToString on a Guid gives the hyphenated 36-character form. The
					// setter's new Guid(value) throws FormatException on text it cannot parse.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.ManuGUID = null;
					else
						entity.ManuGUID = new System.Guid(value);
				}
			}			
			
			public System.String ManufacturerID
			{
				get
				{
					System.String data = entity.ManufacturerID;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.ManufacturerID = null;
					else
						entity.ManufacturerID = Convert.ToString(value);
				}
			}			
			
			public System.String ManufacturerName
			{
				get
				{
					System.String data = entity.ManufacturerName;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.ManufacturerName = null;
					else
						entity.ManufacturerName = Convert.ToString(value);
				}
			}			
			
			public System.String DisplayInEquipment
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.DisplayInEquipment;
					// Gives "True" or "False". Convert.ToBoolean accepts only "true" or "false" in
					// any letter case, so "1" throws FormatException.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.DisplayInEquipment = null;
					else
						entity.DisplayInEquipment = Convert.ToBoolean(value);
				}
			}			
			
			public System.String DisplayInCableTypes
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.DisplayInCableTypes;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.DisplayInCableTypes = null;
					else
						entity.DisplayInCableTypes = Convert.ToBoolean(value);
				}
			}			
			
			public System.String ManfacturerWebSite
			{
				get
				{
					System.String data = entity.ManfacturerWebSite;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.ManfacturerWebSite = null;
					else
						entity.ManfacturerWebSite = Convert.ToString(value);
				}
			}			
			
			public System.String UserAdded
			{
				get
				{
					System.String data = entity.UserAdded;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.UserAdded = null;
					else
						entity.UserAdded = Convert.ToString(value);
				}
			}			
			
			public System.String ModifiedBy
			{
				get
				{
					System.Nullable<System.Int32> data = entity.ModifiedBy;
					// Convert.ToInt32 throws FormatException for non-numeric text and
					// OverflowException for out-of-range text such as "2147483648".
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.ModifiedBy = null;
					else
						entity.ModifiedBy = Convert.ToInt32(value);
				}
			}			
			
			public System.String ModifiedOn
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.ModifiedOn;
					// Both directions use the current culture's date format, so text written under
					// one culture may not parse under another.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.ModifiedOn = null;
					else
						entity.ModifiedOn = Convert.ToDateTime(value);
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
					if(value == null || value.Length == 0)
						entity.CreatedOn = null;
					else
						entity.CreatedOn = Convert.ToDateTime(value);
				}
			}			
			
			public System.String ModifiedByUser
			{
				get
				{
					System.String data = entity.ModifiedByUser;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.ModifiedByUser = null;
					else
						entity.ModifiedByUser = Convert.ToString(value);
				}
			}			
			
			public System.String CreatedBy
			{
				get
				{
					System.String data = entity.CreatedBy;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.CreatedBy = null;
					else
						entity.CreatedBy = Convert.ToString(value);
				}
			}			
			

			/// <summary>
			/// The owning entity; every property reads and writes through it.
			/// </summary>
			private esManufacturers entity;
		}
		#endregion

		#region Protected Overrides Properties

		protected override IMetadata Meta
		{
			get
			{
				// Supplies the column metadata used by FindByPropertyName and the
				// CharacterMaxLength checks.
				return ManufacturersMetadata.Meta();
			}
		}

		#endregion
		
		#region Query Logic

		/// <summary>
		/// Created on first access and wired to this entity by InitQuery.
		/// </summary>
		public ManufacturersQuery Query
		{
			get
			{
				if (query == null)
				{
					query = new ManufacturersQuery();
					this.InitQuery(query);
				}

				return query;
			}
		}

		public bool Load(ManufacturersQuery query)
		{
			// The given query replaces any cached one and becomes what Query returns afterwards.
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}

		protected void InitQuery(ManufacturersQuery query)
		{
			// Routes the loaded rows back into this entity.
			query.OnLoadDelegate = this.OnQueryLoaded;
			
			// Assigns the entity's connection only when the query has none, so a connection set on
			// the query is kept.
			if (!query.es2.HasConnection)
				query.es2.Connection = this.Connection;
		}
		#endregion
		
    	
		/// <summary>
		/// Kept out of data-contract serialization.
		/// </summary>
		[IgnoreDataMember]
		private ManufacturersQuery query;		
	}
}
