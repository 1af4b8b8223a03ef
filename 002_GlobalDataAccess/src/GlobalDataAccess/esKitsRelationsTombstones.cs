using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;

using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Core;

namespace AldaVio.GlobalDataAccess
{
	[Serializable]
	[System.Runtime.Serialization.DataContract]
	abstract public class esKitsRelationsTombstones : EntityBase
	{
		public esKitsRelationsTombstones()
		{
		}
		
		#region LoadBy Methods
		
 		/// <summary>
 		/// The connection's access type chooses between a dynamic query and the spLoadByPrimaryKey
 		/// procedure.
 		/// </summary>
 		public virtual bool LoadByPrimaryKey(System.Guid id)
		{
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(id);
			else
				return this.LoadByPrimaryKeyStoredProcedure(id);
		}

		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Guid id)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(id);
			else
				return this.LoadByPrimaryKeyStoredProcedure(id);
		}
		
		private bool LoadByPrimaryKeyDynamic(System.Guid id)
		{
			KitsRelationsTombstonesQuery query = new KitsRelationsTombstonesQuery();
			query.Where(query.Id == id);
			return this.Load(query);
		}
		
		private bool LoadByPrimaryKeyStoredProcedure(System.Guid id)
		{
			esParameters parms = new esParameters();
			// The parameter name must match the one the stored procedure declares.
			parms.Add("Id",id);
			return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		#endregion
		

		
		#region Properties
		
		[System.Runtime.Serialization.DataMember(EmitDefaultValue=false)]
		 public virtual System.Guid? Id
		{
			get
			{
				// The stored column is "ID", which differs in case from the property name "Id".
				return this.GetSystemGuid("ID");
			}
			
			set
			{
				if(this.SetSystemGuid("ID", value))
					this.OnPropertyChanged("Id");
			}
		}		
		
		[System.Runtime.Serialization.DataMember(EmitDefaultValue=false)]
		 public virtual System.Guid? DeletedPK
		{
			get
			{
				return this.GetSystemGuid("DeletedPK");
			}
			
			set
			{
				if(this.SetSystemGuid("DeletedPK", value))
					this.OnPropertyChanged("DeletedPK");
			}
		}		
		
		[System.Runtime.Serialization.DataMember(EmitDefaultValue=false)]
		 public virtual System.DateTime? DeletedDate
		{
			get
			{
				return this.GetSystemDateTime("DeletedDate");
			}
			
			set
			{
				if(this.SetSystemDateTime("DeletedDate", value))
					this.OnPropertyChanged("DeletedDate");
			}
		}		
		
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
				// Null and string values go through str(), which parses the text, so null clears
				// the property.
				if (value == null || value is string)
				{
					switch (name)
					{
						case "Id": this.str().Id = (string)value; break;
						case "DeletedPK": this.str().DeletedPK = (string)value; break;
						case "DeletedDate": this.str().DeletedDate = (string)value; break;
					}
				}
				else
				{
					switch (name)
					{
						case "Id":
							// A value of another type leaves Id unchanged, but the change
							// notification is still raised.
							if (value == null || value is System.Guid)
								this.Id = (System.Guid?)value;
							OnPropertyChanged("Id");
							break;
						
						case "DeletedPK":
							if (value == null || value is System.Guid)
								this.DeletedPK = (System.Guid?)value;
							OnPropertyChanged("DeletedPK");
							break;
						
						case "DeletedDate":
							if (value == null || value is System.DateTime)
								this.DeletedDate = (System.DateTime?)value;
							OnPropertyChanged("DeletedDate");
							break;
					}
				}
			}
			else if (base.ContainsColumn(name))
			{
				base.SetColumn(name, value);
			}
			else
			{
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		
		#endregion
		
		#region String Properties
		
		/// <summary>
		/// Created lazily and not serialized, so it is recreated after deserialization.
		/// </summary>
		public esStrings str()
		{
			if (esstrings == null)
			{
				esstrings = new esStrings(this);
			}
			
			return esstrings;
		}

		public sealed class esStrings
		{
			public esStrings(esKitsRelationsTombstones entity)
			{
				this.entity = entity;
			}
			
			public System.String Id
			{
				get
				{
					System.Guid? data = entity.Id;
					// Null becomes an empty string, never null.
					return data == null ? System.String.Empty : data.ToString() ;
				}
				
				set
				{
					// Null or empty text clears the value. Text that is not a valid Guid throws
					// FormatException.
					if (value == null || value.Length == 0)
						entity.Id = null;
					else
						entity.Id = new Guid(value);
				}
			}
			
			public System.String DeletedPK
			{
				get
				{
					System.Guid? data = entity.DeletedPK;
					return data == null ? System.String.Empty : data.ToString() ;
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.DeletedPK = null;
					else
						entity.DeletedPK = new Guid(value);
				}
			}
			
			public System.String DeletedDate
			{
				get
				{
					System.DateTime? data = entity.DeletedDate;
					return data == null ? System.String.Empty : data.ToString() ;
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.DeletedDate = null;
					else
						entity.DeletedDate = Convert.ToDateTime(value);
				}
			}
			
			private esKitsRelationsTombstones entity;
		}
		#endregion
		
		#region Query Logic
		protected void InitQuery(KitsRelationsTombstonesQuery query)
		{
			// The load callback fills this entity from the results. The entity's own connection is
			// used only when the query has none.
			query.OnLoadDelegate = this.OnQueryLoaded;
			
			if (!query.es2.HasConnection)
			{
				query.es2.Connection = ((IEntity)this).Connection;
			}
		}
		#endregion
		
				
		#region Query Properties
		
		public KitsRelationsTombstonesQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new KitsRelationsTombstonesQuery();
					this.InitQuery(query);
				}
				
				return this.query;
			}
		}
		
		
		public bool Load(KitsRelationsTombstonesQuery query)
		{
			// Replaces the cached query, so later reads of Query return the caller's query.
			this.query = query;
			this.InitQuery(query);
			return this.Query.Load();
		}
		#endregion

		#region IEntity Members
		override protected EntitySpaces.Interfaces.IMetadata Meta
		{
			get
			{
				return KitsRelationsTombstonesMetadata.Meta();
			}
		}
		#endregion
		
		
		
		
		
		#region Private objects
		[NonSerialized] private esStrings esstrings;
		[System.Runtime.Serialization.IgnoreDataMember]
		private KitsRelationsTombstonesQuery query;
		#endregion
	}
}
