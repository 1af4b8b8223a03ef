using System;
using System.Data;
using System.Collections;
using System.Collections.Generic; 
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization; 
using System.Xml.Serialization; 

using EntitySpaces.Core; 
using EntitySpaces.Interfaces; 
using EntitySpaces.DynamicQuery;

namespace AldaVio.GlobalDataAccess
{
	[Serializable]
	[DataContract]
	public abstract class esRevisionNoTombstones : EntityBase
	{
		#region Constructors
		public esRevisionNoTombstones()
		{

		}
		#endregion
		
		#region LoadByPrimaryKey
		/// <summary>
		/// Any access type other than DynamicSQL uses the stored procedure path.
		/// </summary>
		public virtual bool LoadByPrimaryKey(System.Guid id)
		{
			if(this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}
		
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Guid id)
		{
			if(sqlAccessType == esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}
		
		private bool LoadByPrimaryKeyDynamic(System.Guid id)
		{
			RevisionNoTombstonesQuery query = new RevisionNoTombstonesQuery();
		    query.Where(query.Id == id);
			return this.Load(query);
			
		}
		
		private bool LoadByPrimaryKeyStoredProcedure(System.Guid id)
		{
		    esParameters parms = new esParameters();
			// The parameter name must match the stored procedure's Id parameter.
			parms.Add("Id",id);
		
			return base.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		#endregion
		
		#region Properties
			
		/// <summary>
		/// Maps to RevisionNoTombstones.ID
		/// </summary>
		[DataMember(EmitDefaultValue=false)]
		virtual public System.Nullable<System.Guid> Id
		{
			get 
			{ 
				return base.GetSystemGuid(RevisionNoTombstonesMetadata.ColumnNames.Id);
			}
			
			set 
			{ 
				if(base.SetSystemGuid(RevisionNoTombstonesMetadata.ColumnNames.Id, value))
					OnPropertyChanged(RevisionNoTombstonesMetadata.PropertyNames.Id);
			}
		}		
		
		/// <summary>
		/// Maps to RevisionNoTombstones.DeletedPK
		/// </summary>
		[DataMember(EmitDefaultValue=false)]
		virtual public System.Nullable<System.Guid> DeletedPK
		{
			get 
			{ 
				return base.GetSystemGuid(RevisionNoTombstonesMetadata.ColumnNames.DeletedPK);
			}
			
			set 
			{ 
				if(base.SetSystemGuid(RevisionNoTombstonesMetadata.ColumnNames.DeletedPK, value))
					OnPropertyChanged(RevisionNoTombstonesMetadata.PropertyNames.DeletedPK);
			}
		}		
		
		/// <summary>
		/// Maps to RevisionNoTombstones.DeletedDate
		/// </summary>
		[DataMember(EmitDefaultValue=false)]
		virtual public System.Nullable<System.DateTime> DeletedDate
		{
			get 
			{ 
				return base.GetSystemDateTime(RevisionNoTombstonesMetadata.ColumnNames.DeletedDate);
			}
			
			set 
			{ 
				if(base.SetSystemDateTime(RevisionNoTombstonesMetadata.ColumnNames.DeletedDate, value))
					OnPropertyChanged(RevisionNoTombstonesMetadata.PropertyNames.DeletedDate);
			}
		}		
		
		#endregion

		#region String Properties
		
		#region SetProperties
		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
				this.SetProperty(propertyName, values[propertyName]);
		}
		
		public override void SetProperty(string name, object value)
		{
			if (this.Meta.Columns.FindByPropertyName(name) != null)
			{
				// A null or string value goes through str(), so null clears the property and text
				// is parsed into the typed value.
				if (value == null || value is System.String)
				{
					switch (name)
					{
						case "Id": this.str().Id = (string)value; break;
						case "DeletedPK": this.str().DeletedPK = (string)value; break;
						case "DeletedDate": this.str().DeletedDate = (string)value; break;
						default: break;
					}
				}
				else
				{
					switch (name)
					{
						case "Id":
							// A value of the wrong type is ignored without error, yet
							// OnPropertyChanged is still raised.
							if (value == null || value is System.Guid)
								this.Id = (System.Nullable<System.Guid>)value;
							OnPropertyChanged(RevisionNoTombstonesMetadata.PropertyNames.Id);
							break;
						case "DeletedPK":
							if (value == null || value is System.Guid)
								this.DeletedPK = (System.Nullable<System.Guid>)value;
							OnPropertyChanged(RevisionNoTombstonesMetadata.PropertyNames.DeletedPK);
							break;
						case "DeletedDate":
							if (value == null || value is System.DateTime)
								this.DeletedDate = (System.Nullable<System.DateTime>)value;
							OnPropertyChanged(RevisionNoTombstonesMetadata.PropertyNames.DeletedDate);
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
		/// Used internally for retrieving AbstractEntity objects.
		/// </summary>
		public esStrings str()
		{
			// Created lazily. The field is NonSerialized, so after deserialization it starts null
			// and is rebuilt here.
			if (esstrings == null)
			{
				esstrings = new esStrings(this);
			}
	
			return esstrings;
		}
		
		[NonSerialized]
		private esStrings esstrings;	
		
		/// <summary>
		/// Used internally for retrieving AbstractEntity objects.
		/// </summary>
		public sealed class esStrings
		{
			public esStrings(esRevisionNoTombstones entity)
			{
				this.entity = entity;
			}
			
	
			public System.String Id
			{
				get
				{
					System.Nullable<System.Guid> data = entity.Id;
				
					// A null value reads as an empty string. The setter turns empty or null back
					// into null, so the two round-trip.
					if (data == null)
						return string.Empty;
						
					return System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
					{
						entity.Id = null;
					}
					else
					{
						// new Guid throws FormatException for text that is not a GUID.
						entity.Id = new System.Guid(value);
					}
				}
			}
				
	
			public System.String DeletedPK
			{
				get
				{
					System.Nullable<System.Guid> data = entity.DeletedPK;
				
					if (data == null)
						return string.Empty;
						
					return System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
					{
						entity.DeletedPK = null;
					}
					else
					{
						entity.DeletedPK = new System.Guid(value);
					}
				}
			}
				
	
			public System.String DeletedDate
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.DeletedDate;
				
					if (data == null)
						return string.Empty;
						
					// Formatting here and parsing in the setter both use the current culture. A
					// string written under one culture may fail or misparse under another.
					return System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
					{
						entity.DeletedDate = null;
					}
					else
					{
						entity.DeletedDate = System.Convert.ToDateTime(value);
					}
				}
			}
			

			private esRevisionNoTombstones entity;
		}
		#endregion

		#region Housekeeping methods
		protected override IMetadata Meta
		{
			get
			{
				return RevisionNoTombstonesMetadata.Meta();
			}
		}
		#endregion

		#region Query Logic
		/// <summary>
		/// Created on first access and wired to this entity's load callback and connection.
		/// </summary>
		public RevisionNoTombstonesQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new RevisionNoTombstonesQuery();
					InitQuery(this.query);
				}

				return this.query;
			}
		}

		public bool Load(RevisionNoTombstonesQuery query)
		{
			// Replaces any earlier query. The following Query access returns this one, already
			// initialised.
			this.query = query;
			InitQuery(this.query);
			return this.Query.Load();
		}

		protected void InitQuery(RevisionNoTombstonesQuery query)
		{
			// Routes loaded rows back into this entity.
			query.OnLoadDelegate = this.OnQueryLoaded;
			
			// A connection already on the query is kept. Only a bare query inherits this entity's
			// connection.
			if(!query.es2.HasConnection)
			{
				query.es2.Connection = ((IEntity)this).Connection;
			}
		}		
		#endregion
		
		[IgnoreDataMember]
		private RevisionNoTombstonesQuery query;
	}



	[Serializable]
	public abstract class esRevisionNoTombstonesCollection : CollectionBase<RevisionNoTombstones>
	{
		#region Housekeeping methods
		protected override IMetadata Meta
		{
			get
			{
				return RevisionNoTombstonesMetadata.Meta();
			}
		}

		protected override string GetCollectionName()
		{
			return "RevisionNoTombstonesCollection";
		}
		#endregion

		#region Query Logic
		[BrowsableAttribute( false )]
		public RevisionNoTombstonesQuery Query
		{
			get
			{
				if(this.query == null)
				{
					this.query = new RevisionNoTombstonesQuery();
					this.InitQuery(query);
				}
			
				return this.query;
			}
		}

		public bool Load(RevisionNoTombstonesQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}

		/// <summary>
		/// Builds the same lazily initialised query as the Query property, so both share one
		/// instance.
		/// </summary>
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new RevisionNoTombstonesQuery();
				this.InitQuery(query);
			}

			return this.query;
		}
		
		protected void InitQuery(RevisionNoTombstonesQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
	
			if(!query.es2.HasConnection)
			{
				query.es2.Connection = ((IEntityCollection)this).Connection;
			}
		}
		
		protected override void HookupQuery(esDynamicQuery query)
		{
			// Throws InvalidCastException if handed a query of another type.
			this.InitQuery((RevisionNoTombstonesQuery)query);
		}
		#endregion
		
		private RevisionNoTombstonesQuery query;		
	}

	[Serializable]
	public abstract class esRevisionNoTombstonesQuery : QueryBase
	{
		protected override IMetadata Meta
		{
			get
			{
				return RevisionNoTombstonesMetadata.Meta();
			}
		}

		protected override EntitySpaces.DynamicQuery.esQueryItem QueryItemFromName(string name)
		{
			switch (name)
			{
				case "Id": return this.Id;
				case "DeletedPK": return this.DeletedPK;
				case "DeletedDate": return this.DeletedDate;
				// Unknown or differently cased names yield null, not an exception.
				default: return null;
			}
		}
		
		/// <summary>
		/// Each access returns a new query item bound to this query.
		/// </summary>
		public EntitySpaces.DynamicQuery.esQueryItem Id
		{
			get { return new EntitySpaces.DynamicQuery.esQueryItem(this, RevisionNoTombstonesMetadata.ColumnNames.Id, EntitySpaces.DynamicQuery.esSystemType.Guid); }
		}
		
		public EntitySpaces.DynamicQuery.esQueryItem DeletedPK
		{
			get { return new EntitySpaces.DynamicQuery.esQueryItem(this, RevisionNoTombstonesMetadata.ColumnNames.DeletedPK, EntitySpaces.DynamicQuery.esSystemType.Guid); }
		}
		
		public EntitySpaces.DynamicQuery.esQueryItem DeletedDate
		{
			get { return new EntitySpaces.DynamicQuery.esQueryItem(this, RevisionNoTombstonesMetadata.ColumnNames.DeletedDate, EntitySpaces.DynamicQuery.esSystemType.DateTime); }
		}
		
	}
}
