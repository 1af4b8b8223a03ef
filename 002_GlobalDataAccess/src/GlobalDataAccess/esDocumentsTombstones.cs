namespace AldaVio.GlobalDataAccess
{
	using System;

	/// <summary>
	/// Encapsulates the 'DocumentsTombstones' table
	/// </summary>

	[Serializable]
	[System.Runtime.Serialization.DataContractAttribute]
	public abstract class esDocumentsTombstones : EntityBase
	{
		public esDocumentsTombstones()
		{

		}
	
		#region LoadByPrimaryKey
		
    	/// <summary>
    	/// Any access type other than DynamicSQL falls through to the stored procedure path.
    	/// </summary>
    	public virtual bool LoadByPrimaryKey(System.Guid id)
		{
			if(this.es.Connection.SqlAccessType == EntitySpaces.Interfaces.esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}
		
		/// <summary>
		/// Loads an entity by primary key
		/// </summary>
		/// <remarks>
		/// There are times that you may want to force use of the SQL or the StoredProcedure, ignoring the setting 
		/// in your config file. This allows you to use a specific data access approach for a single database call. 
		/// Most EntitySpaces developers should stick with the decision made at development time, and so shouldn't have 
		/// a need for using this function.
		/// </remarks>
		/// <param name="sqlAccessType">EntitySpaces.Interfaces.esSqlAccessType.DynamicSQL or EntitySpaces.Interfaces.esSqlAccessType.StoredProcedure</param> 
		/// <returns>true if the entity was loaded</returns>
		public virtual bool LoadByPrimaryKey(EntitySpaces.Interfaces.esSqlAccessType sqlAccessType, System.Guid id)
		{
			if(sqlAccessType == EntitySpaces.Interfaces.esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}

		private bool LoadByPrimaryKeyDynamic(System.Guid id)
		{
		    // A fresh query is used, and Load replaces any query already cached on this entity.
		    var query = new DocumentsTombstonesQuery();
		    query.Where(query.Id == id);
		    return Load(query);
		}

		private bool LoadByPrimaryKeyStoredProcedure(System.Guid id)
		{
			EntitySpaces.Interfaces.esParameters parms = new EntitySpaces.Interfaces.esParameters();

			// The parameter name must match the one expected by the spLoadByPrimaryKey procedure.
			parms.Add("Id", id);

			return base.Load(EntitySpaces.DynamicQuery.esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		
		#endregion
		
		#region Properties
		

		/// <summary>
		/// Maps to DocumentsTombstones.ID
		/// </summary>
		[System.Runtime.Serialization.DataMember(EmitDefaultValue=false)]
        public virtual System.Guid? Id
        {
			get
			{
				// The underlying column is "ID", while the property is "Id". The setter raises the
				// change event only when SetSystemGuid returns true.
				return base.GetSystemGuid("ID");
			}
			
			set
			{
				if(base.SetSystemGuid("ID", value))
					OnPropertyChanged("Id");
			}
		}		

		/// <summary>
		/// Maps to DocumentsTombstones.DeletedPK
		/// </summary>
		[System.Runtime.Serialization.DataMember(EmitDefaultValue=false)]
        public virtual System.Guid? DeletedPK
        {
			get
			{
				return base.GetSystemGuid("DeletedPK");
			}
			
			set
			{
				if(base.SetSystemGuid("DeletedPK", value))
					OnPropertyChanged("DeletedPK");
			}
		}		

		/// <summary>
		/// Maps to DocumentsTombstones.DeletedDate
		/// </summary>
		[System.Runtime.Serialization.DataMember(EmitDefaultValue=false)]
        public virtual System.DateTime? DeletedDate
        {
			get
			{
				return base.GetSystemDateTime("DeletedDate");
			}
			
			set
			{
				if(base.SetSystemDateTime("DeletedDate", value))
					OnPropertyChanged("DeletedDate");
			}
		}		
		#endregion

		#region String Properties
		
		public override void SetProperties(System.Collections.IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}
		
		/// <summary>
		/// A null or string value is parsed through str(). A typed value of the wrong type is
		/// ignored, yet the change event still fires. A name missing from the metadata falls back
		/// to an extra column, and if there is none it throws.
		/// </summary>
		public override void SetProperty(string name, object value)
		{
			if (this.Meta.Columns.FindByPropertyName(name) != null)
			{
				// A null value takes the string branch, which clears the property to null.
				if(value == null || value is System.String)
				{
					switch (name)
					{				
						case "Id" : this.str().Id = (string)value; break; 					
						case "DeletedPK" : this.str().DeletedPK = (string)value; break; 					
						case "DeletedDate" : this.str().DeletedDate = (string)value; break; 						
						default: break;
					}
				}
				else
				{
					switch (name)
					{				
						case "Id" : 
						
							if (value == null || value is System.Guid)
								this.Id = (System.Guid?)value;
							
							OnPropertyChanged("Id");
							break;						
						case "DeletedPK" : 
						
							if (value == null || value is System.Guid)
								this.DeletedPK = (System.Guid?)value;
							
							OnPropertyChanged("DeletedPK");
							break;						
						case "DeletedDate" : 
						
							if (value == null || value is System.DateTime)
								this.DeletedDate = (System.DateTime?)value;
							
							OnPropertyChanged("DeletedDate");
							break;						
						default:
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
		/// Used internally by EntitySpaces.
		/// </summary>
		public esStrings str()
		{
			// Created lazily. It is not serialized, so it is recreated after deserialization.
			if (esstrings == null)
			{
				esstrings = new esStrings(this);
			}
			return esstrings;
		}
		
		/// <summary>
		/// Used internally by EntitySpaces.
		/// </summary>
		public sealed class esStrings
		{
			public esStrings(esDocumentsTombstones entity)
			{
				this.entity = entity;
			}

			public System.String Id
			{
				get
				{
					System.Guid? data = entity.Id;
					// A null value reads as an empty string, and an empty string written back
					// becomes null again.
					return data == null ? String.Empty : Convert.ToString(data);
				}
			
				set
				{
				    // A null or empty string clears the value. Any other text that is not a valid
				    // Guid throws FormatException.
				    entity.Id = (value == null || value.Length == 0) ? new System.Nullable<System.Guid>() : new System.Nullable<System.Guid>(new System.Guid(value));
				}
			}		
			
			public System.String DeletedPK
			{
				get
				{
					System.Guid? data = entity.DeletedPK;
					return data == null ? String.Empty : Convert.ToString(data);
				}
			
				set
				{
				    entity.DeletedPK = (value == null || value.Length == 0) ? new System.Nullable<System.Guid>() : new System.Nullable<System.Guid>(new System.Guid(value));
				}
			}		
			
			public System.String DeletedDate
			{
				get
				{
					System.DateTime? data = entity.DeletedDate;
					// Conversion in both directions uses the current culture, so a date string may
					// not read back the same under a different culture.
					return data == null ? String.Empty : Convert.ToString(data);
				}
			
				set
				{
				    entity.DeletedDate = (value == null || value.Length == 0) ? new System.Nullable<System.DateTime>() : new System.Nullable<System.DateTime>(Convert.ToDateTime(value));
				}
			}		
			

			private esDocumentsTombstones entity;
		}
		#endregion
		
		#region Query Logic
		protected override EntitySpaces.Interfaces.IMetadata Meta
		{
			get
			{
				return DocumentsTombstonesMetadata.Meta();
			}
		}
		

		
		/// <summary>
		/// Query used by EntitySpaces Query Logic
		/// </summary>
		public DocumentsTombstonesQuery Query
		{
			get
			{
				// Built on first use and wired to this entity's load callback and connection.
				if (this.query == null)
				{
					this.query = new DocumentsTombstonesQuery();
					this.InitQuery(this.query);
				}
				
				return this.query;
			}
		}
		
        /// <summary>
        /// Loads this entity using a DocumentsTombstonesQuery object
        /// </summary>
        public bool Load(DocumentsTombstonesQuery query)
        {
			this.query = query;
			
			this.InitQuery(this.query);

			return this.Query.Load();
        }
		
		protected void InitQuery(DocumentsTombstonesQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
		
			// A connection already set on the query is kept. The entity's connection is used only
			// as a fallback.
			if (!query.es2.HasConnection)
			{
				query.es2.Connection = ((EntitySpaces.Core.IEntity)this).Connection;
			}
		}
		
		#endregion
		
		[System.NonSerialized]
		private esStrings esstrings = null;

		[System.Runtime.Serialization.IgnoreDataMember]
		private DocumentsTombstonesQuery query;
	}
}
