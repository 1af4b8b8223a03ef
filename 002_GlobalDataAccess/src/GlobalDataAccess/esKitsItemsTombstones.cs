using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Runtime.Serialization;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;

namespace AldaVio.GlobalDataAccess
{
	[Serializable]
	[System.Runtime.Serialization.DataContract]
	public abstract class esKitsItemsTombstones : EntityBase
	{
		#region Primary Key Load Functions
		
		/// <summary>
		/// Any access type other than DynamicSQL goes through the stored procedure.
		/// </summary>
		public virtual bool LoadByPrimaryKey(System.Guid id)
		{
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}
		
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Guid id)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}
		
		private bool LoadByPrimaryKeyDynamic(System.Guid id)
		{
			KitsItemsTombstonesQuery query = new KitsItemsTombstonesQuery();
			query.Where(query.Id == id);
			return Load(query);
		}
		
		private bool LoadByPrimaryKeyStoredProcedure(System.Guid id)
		{
			esParameters parms = new esParameters();
			parms.Add("Id", id);
			// The parameter name "Id" must match the parameter of the spLoadByPrimaryKey
			// procedure.
			return Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		#endregion
		

		

		#region Properties
	
		#region PK - Primary Key
		
		/// <summary>
		/// EmitDefaultValue=false leaves null values out of the DataContract output.
		/// </summary>
		[System.Runtime.Serialization.DataMember(EmitDefaultValue=false)]
		
		virtual public System.Guid? Id
		{
			get
			{
				// The property Id is backed by the column "ID". QueryItemFromName and the proxy
				// stub rely on that spelling.
				return base.GetSystemGuid("ID");
			}
			
			set
			{
				// The change notification fires only when SetSystemGuid returns true.
				if(base.SetSystemGuid("ID", value))
					OnPropertyChanged("Id");
			}
		}
		#endregion
		
		#region DeletedPK - Primary Key After Delete
		
		[System.Runtime.Serialization.DataMember(EmitDefaultValue=false)]
		
		virtual public System.Guid? DeletedPK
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
		#endregion
		
		#region DeletedDate - Date of the delete
		
		[System.Runtime.Serialization.DataMember(EmitDefaultValue=false)]
		
		virtual public System.DateTime? DeletedDate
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
		
		#endregion

	
		#region String Properties
	

		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}
		
		/// <summary>
		/// Null and string values are parsed through str(). Values of the matching type are
		/// assigned directly. Values of any other type are not assigned, but OnPropertyChanged is
		/// still raised. Names outside the metadata fall back to extra columns, and a name that is
		/// neither throws.
		/// </summary>
		public override void SetProperty(string name, object value)
		{
			if (this.Meta.Columns.FindByPropertyName(name) != null)
			{
				if (value == null || value is System.String)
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
		/// Created on first use and then reused.
		/// </summary>
		public esStrings str()
		{
			if (esstrings == null)
			{
				esstrings = new esStrings(this);
			}
			
			return esstrings;
		}

		[NonSerialized]
		private esStrings esstrings;
		
		public sealed class esStrings
		{
			public esStrings(esKitsItemsTombstones entity)
			{
				this.entity = entity;
			}
			
			
			public System.String Id
			{
				get
				{
					System.Guid? data = entity.Id;
					// Null becomes an empty string. On set, null or "" becomes null.
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// new Guid throws FormatException if the text is not a valid GUID.
					entity.Id = value == null || value.Length == 0 ? (System.Guid?)null : new System.Guid(value);
				}
			}

			public System.String DeletedPK
			{
				get
				{
					System.Guid? data = entity.DeletedPK;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.DeletedPK = value == null || value.Length == 0 ? (System.Guid?)null : new System.Guid(value);
				}
			}

			public System.String DeletedDate
			{
				get
				{
					System.DateTime? data = entity.DeletedDate;
					// Convert.ToString and Convert.ToDateTime both use the current culture, so
					// round-tripping the text depends on the thread's culture.
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.DeletedDate = value == null || value.Length == 0 ? (System.DateTime?)null : System.Convert.ToDateTime(value);
				}
			}

			private esKitsItemsTombstones entity;
		}
		#endregion
		
		public esKitsItemsTombstones() : base()
		{

		}
	
		protected override IMetadata Meta
		{
			get
			{
				return KitsItemsTombstonesMetadata.Meta();
			}
		}

		#region Query Logic

		[System.Runtime.Serialization.IgnoreDataMember]
		private KitsItemsTombstonesQuery query;

		/// <summary>
		/// Created lazily and wired to this entity on first access.
		/// </summary>
		public KitsItemsTombstonesQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new KitsItemsTombstonesQuery();
					InitQuery(this.query);
				}
				
				return this.query;
			}
		}		
		
		/// <summary>
		/// Replaces the stored query, so later reads of Query return this one.
		/// </summary>
		public bool Load(KitsItemsTombstonesQuery query)
		{
			this.query = query;
			InitQuery(this.query);
			return this.Query.Load();
		}
		
		protected void InitQuery(KitsItemsTombstonesQuery query)
		{
			// OnLoadDelegate routes the loaded rows into this entity. A query that already has its
			// own connection keeps it.
			query.OnLoadDelegate = this.OnQueryLoaded;
			
			if (!query.es2.HasConnection)
			{
				query.es2.Connection = ((IEntity)this).Connection;
			}
		}
		#endregion
				
	}
}
