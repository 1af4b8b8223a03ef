using System;
using System.Data;
using System.CodeDom.Compiler;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;


using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace AldaVio.GlobalDataAccess
{
	
	/// <summary>
	/// Base for the ColorCodes entity. Each property reads or writes one column through the
	/// EntityBase typed accessors.
	/// </summary>
	[Serializable]
	[DataContract]
	public abstract class esColorCodes : EntityBase
	{
        /// <summary>
        /// Not serialized; str() recreates it on first use after deserialization.
        /// </summary>
        [NonSerialized]
        private esStrings esstrings;

        [IgnoreDataMember]
        private ColorCodesQuery query;

        public esColorCodes()
        {
			
        }
		
		/// <summary>
		/// Anything other than DynamicSQL on the connection, including stored procedures, goes
		/// through es.spLoadByPrimaryKey.
		/// </summary>
		public virtual bool LoadByPrimaryKey(System.Guid colorCodeGUID)
		{
            if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
            {
                return LoadByPrimaryKeyDynamic(colorCodeGUID);
            }
            else
            {
                return LoadByPrimaryKeyStoredProcedure(colorCodeGUID);
            }
		}
 
        public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Guid colorCodeGUID)
        {
            if (sqlAccessType == esSqlAccessType.DynamicSQL)
            {
                return LoadByPrimaryKeyDynamic(colorCodeGUID);
            }
            else
            {
                return LoadByPrimaryKeyStoredProcedure(colorCodeGUID);
            }
        }

		private bool LoadByPrimaryKeyDynamic(System.Guid colorCodeGUID)
		{
            ColorCodesQuery query = new ColorCodesQuery();
			query.Where(query.ColorCodeGUID == colorCodeGUID);
			
			return Load(query);
		}
		
        private bool LoadByPrimaryKeyStoredProcedure(System.Guid colorCodeGUID)
        {
            esParameters parms = new esParameters();
            // The parameter name has to match the one the stored procedure expects.
            parms.Add("ColorCodeGUID", colorCodeGUID);

            return Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
        }
		
        #region Properties
		
			
	    /// <summary>
	    /// EmitDefaultValue=false drops null values from the data contract output, so a missing
	    /// member reads back as null.
	    /// </summary>
	    [DataMember(EmitDefaultValue=false)]	
		public virtual System.Guid? ColorCodeGUID
		{
			get
			{
				return base.GetSystemGuid("ColorCodeGUID");
			}
			
			set
			{
				// OnPropertyChanged fires only when SetSystemGuid reports that the stored value
				// changed.
				if(base.SetSystemGuid("ColorCodeGUID", value))
					OnPropertyChanged("ColorCodeGUID");
			}
		}
		
	    [DataMember(EmitDefaultValue=false)]	
		public virtual System.Int32? Ccid
		{
			get
			{
				// The column is named "CCID", but change notifications and SetProperty use the
				// property name "Ccid".
				return base.GetSystemInt32("CCID");
			}
			
			set
			{
				if(base.SetSystemInt32("CCID", value))
					OnPropertyChanged("Ccid");
			}
		}
		
	    [DataMember(EmitDefaultValue=false)]	
		public virtual System.String CCName
		{
			get
			{
				return base.GetSystemString("CCName");
			}
			
			set
			{
				if(base.SetSystemString("CCName", value))
					OnPropertyChanged("CCName");
			}
		}
		
	    [DataMember(EmitDefaultValue=false)]	
		public virtual System.String CCDescription
		{
			get
			{
				return base.GetSystemString("CCDescription");
			}
			
			set
			{
				if(base.SetSystemString("CCDescription", value))
					OnPropertyChanged("CCDescription");
			}
		}
		
	    [DataMember(EmitDefaultValue=false)]	
		public virtual System.String ConductorNumber
		{
			get
			{
				return base.GetSystemString("ConductorNumber");
			}
			
			set
			{
				if(base.SetSystemString("ConductorNumber", value))
					OnPropertyChanged("ConductorNumber");
			}
		}
		
	    [DataMember(EmitDefaultValue=false)]	
		public virtual System.String ColorCode
		{
			get
			{
				return base.GetSystemString("ColorCode");
			}
			
			set
			{
				if(base.SetSystemString("ColorCode", value))
					OnPropertyChanged("ColorCode");
			}
		}
		
	    [DataMember(EmitDefaultValue=false)]	
		public virtual System.String Notes
		{
			get
			{
				return base.GetSystemString("Notes");
			}
			
			set
			{
				if(base.SetSystemString("Notes", value))
					OnPropertyChanged("Notes");
			}
		}
		
	    [DataMember(EmitDefaultValue=false)]	
		public virtual System.Int32? ModifiedBy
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
		public virtual System.DateTime? ModifiedOn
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
		public virtual System.DateTime? CreatedOn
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

		#endregion
						
	    #region String Properties

        /// <summary>
        /// Keys are applied one by one; an unknown key throws partway through, and the keys already
        /// applied stay applied.
        /// </summary>
        public override void SetProperties(System.Collections.IDictionary values)
        {
            foreach (string propertyName in values.Keys)
            {
                this.SetProperty(propertyName, values[propertyName]);
            }
        }

        public override void SetProperty(string name, object value)
        {
	        // Names are matched against metadata property names first. Extra columns that exist
	        // only on this row go to SetColumn; any other name throws.
	        if(this.Meta.Columns.FindByPropertyName(name) != null)
	        {
	        	// Null and strings go through the str() converters. So "" or null clears the
	        	// column, and text that cannot be parsed throws from Guid or Convert.
	        	if (value == null || value is string)
	        	{
	        		switch (name)
	        		{
	        		
	        			case "ColorCodeGUID": this.str().ColorCodeGUID = (string)value; break;
	        			
	        			case "Ccid": this.str().Ccid = (string)value; break;
	        			
	        			case "CCName": this.str().CCName = (string)value; break;
	        			
	        			case "CCDescription": this.str().CCDescription = (string)value; break;
	        			
	        			case "ConductorNumber": this.str().ConductorNumber = (string)value; break;
	        			
	        			case "ColorCode": this.str().ColorCode = (string)value; break;
	        			
	        			case "Notes": this.str().Notes = (string)value; break;
	        			
	        			case "ModifiedBy": this.str().ModifiedBy = (string)value; break;
	        			
	        			case "ModifiedOn": this.str().ModifiedOn = (string)value; break;
	        			
	        			case "CreatedOn": this.str().CreatedOn = (string)value; break;
	        		}
	        	}
	        	else
	        	{
	        		switch (name)
	        		{
	        		
	        			// Only the non-string columns have typed cases. A non-string value for
	        			// CCName, Notes and the like matches no case and is ignored.
	        			case "ColorCodeGUID":
	        				
							// A value of another type is not assigned, yet OnPropertyChanged still
							// fires.
							if (value == null || value is System.Guid)
								this.ColorCodeGUID = (System.Guid?)value;
	        				
							OnPropertyChanged("ColorCodeGUID");
	        				
							break;
	        			
	        			case "Ccid":
	        				
							if (value == null || value is System.Int32)
								this.Ccid = (System.Int32?)value;
	        				
							OnPropertyChanged("Ccid");
	        				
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
                throw new Exception("SetProperty Error: '" + name + "' not found");
	        }
	    }

		/// <summary>
		/// Created lazily, one per entity instance.
		/// </summary>
		public esStrings str()
		{
			if (esstrings == null)
			{
				esstrings = new esStrings(this);
			}
			
			return esstrings;
		}
	
		/// <summary>
		/// String view of the entity. Reads turn null into "", and writes turn null or "" into
		/// null.
		/// </summary>
		public sealed class esStrings
		{
			public esStrings(esColorCodes entity)
			{
				this.entity = entity;
			}
			
				
			public System.String ColorCodeGUID
			{
				get
				{
					System.Guid? data = entity.ColorCodeGUID;
				    return data == null ? string.Empty : System.Convert.ToString((System.Guid)data);
				}
				
				set
				{
					if(string.IsNullOrEmpty(value))
						this.entity.ColorCodeGUID = null;
					else
						this.entity.ColorCodeGUID = new System.Guid(value);
				}
			}
				
			public System.String Ccid
			{
				get
				{
					System.Int32? data = entity.Ccid;
				    return data == null ? string.Empty : System.Convert.ToString((System.Int32)data);
				}
				
				set
				{
					if(string.IsNullOrEmpty(value))
						this.entity.Ccid = null;
					else
						this.entity.Ccid = System.Convert.ToInt32(value);
				}
			}
				
			public System.String CCName
			{
				get
				{
					System.String data = entity.CCName;
				    return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(string.IsNullOrEmpty(value))
						this.entity.CCName = null;
					else
						this.entity.CCName = System.Convert.ToString(value);
				}
			}
				
			public System.String CCDescription
			{
				get
				{
					System.String data = entity.CCDescription;
				    return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(string.IsNullOrEmpty(value))
						this.entity.CCDescription = null;
					else
						this.entity.CCDescription = System.Convert.ToString(value);
				}
			}
				
			public System.String ConductorNumber
			{
				get
				{
					System.String data = entity.ConductorNumber;
				    return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(string.IsNullOrEmpty(value))
						this.entity.ConductorNumber = null;
					else
						this.entity.ConductorNumber = System.Convert.ToString(value);
				}
			}
				
			public System.String ColorCode
			{
				get
				{
					System.String data = entity.ColorCode;
				    return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(string.IsNullOrEmpty(value))
						this.entity.ColorCode = null;
					else
						this.entity.ColorCode = System.Convert.ToString(value);
				}
			}
				
			public System.String Notes
			{
				get
				{
					System.String data = entity.Notes;
				    return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(string.IsNullOrEmpty(value))
						this.entity.Notes = null;
					else
						this.entity.Notes = System.Convert.ToString(value);
				}
			}
				
			public System.String ModifiedBy
			{
				get
				{
					System.Int32? data = entity.ModifiedBy;
				    return data == null ? string.Empty : System.Convert.ToString((System.Int32)data);
				}
				
				set
				{
					if(string.IsNullOrEmpty(value))
						this.entity.ModifiedBy = null;
					else
						this.entity.ModifiedBy = System.Convert.ToInt32(value);
				}
			}
				
			public System.String ModifiedOn
			{
				get
				{
					System.DateTime? data = entity.ModifiedOn;
				    // Formatting and parsing use the current culture, so a value written on one
				    // culture may fail to parse, or parse differently, on another.
				    return data == null ? string.Empty : System.Convert.ToString((System.DateTime)data);
				}
				
				set
				{
					if(string.IsNullOrEmpty(value))
						this.entity.ModifiedOn = null;
					else
						this.entity.ModifiedOn = System.Convert.ToDateTime(value);
				}
			}
				
			public System.String CreatedOn
			{
				get
				{
					System.DateTime? data = entity.CreatedOn;
				    return data == null ? string.Empty : System.Convert.ToString((System.DateTime)data);
				}
				
				set
				{
					if(string.IsNullOrEmpty(value))
						this.entity.CreatedOn = null;
					else
						this.entity.CreatedOn = System.Convert.ToDateTime(value);
				}
			}

			private esColorCodes entity;
		}
		#endregion
		
		#region Query Logic
		/// <summary>
		/// Attaches the load callback. A connection already set on the query is kept; only a query
		/// without one borrows the entity's connection.
		/// </summary>
		protected void InitQuery(ColorCodesQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;

			if(!query.es2.HasConnection)
                query.es2.Connection = ((IEntity)this).Connection;            
		}	
		
		#region Dynamic Query Mapping
		
		override protected IMetadata Meta { get { return ColorCodesMetadata.Meta(); } }
		
		/// <summary>
		/// Created once and reused, so criteria set through Query build up on the same instance.
		/// </summary>
		public ColorCodesQuery Query
		{
			get
			{
                if (this.query == null)
                {
                    this.query = new ColorCodesQuery();
				    this.InitQuery(query);
				}

				return this.query;
			}
		}		
		
		public bool Load(ColorCodesQuery query)
		{
            // Replaces the cached query, so later reads of Query return the one passed in.
            this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion	

		#endregion
						
	}
}
