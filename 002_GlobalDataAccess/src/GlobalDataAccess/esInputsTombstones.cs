using System;
using System.Collections;
using System.Data;
using System.Collections.Generic;
using System.Runtime.Serialization;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;

namespace AldaVio.GlobalDataAccess
{
	[Serializable]
	[DataContract]
	public abstract class esInputsTombstones : EntityBase
	{
		public esInputsTombstones()
		{

		}
		
		#region LoadBy Primary Key - Stored Procedure Version
		
		public virtual bool LoadByPrimaryKey(Guid id)
		{
			// Any access type other than DynamicSQL, read from the connection, goes the stored
			// procedure way.
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}

		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, Guid id)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}
 
		private bool LoadByPrimaryKeyDynamic(Guid id)
		{
			InputsTombstonesQuery query = new InputsTombstonesQuery();
			query.Where(query.Id == id);
			// This replaces the entity's cached Query with the new one.
			return this.Load(query);
		}

		private bool LoadByPrimaryKeyStoredProcedure(Guid id)
		{
			esParameters parms = new esParameters();
			// The parameter name "Id" must match the stored procedure's parameter name.
			parms.Add("Id", id);
			return Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
				
		#endregion
		#region Properties
	
		#region Id
		/// <summary>
		/// Maps to InputsTombstones.ID
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		virtual public Guid? Id
		{
			get
			{
				// The storage column is "ID" while the property name is "Id". Lookups by name in
				// SetProperty and QueryItemFromName use the property name.
				return base.GetSystemGuid("ID");
			}
			
			set
			{
				// Listeners hear of a change only when SetSystemGuid reports the value actually
				// changed.
				if(base.SetSystemGuid("ID", value))
					OnPropertyChanged("Id");
			}
		}
		#endregion
		

		#region DeletedPK
		/// <summary>
		/// Maps to InputsTombstones.DeletedPK
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		virtual public Guid? DeletedPK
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
		

		#region DeletedDate
		/// <summary>
		/// Maps to InputsTombstones.DeletedDate
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		virtual public DateTime? DeletedDate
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
				this.SetProperty(propertyName, values[propertyName]);
		}

		public override void SetProperty(string name, object value)
		{
			// Names here are property names. Anything else falls back to extra columns on the row,
			// such as joined ones, and is rejected otherwise.
			if (this.Meta.Columns.FindByPropertyName(name) != null)
			{
				// Null and strings are parsed through str(). Empty or null clears the value, and
				// malformed text throws from the parser.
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
					// A value of any other type leaves the property unchanged, but the change
					// notification is still raised.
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
					}
				}
			}
			else
			{
				if (this.ContainsColumn(name))
					this.SetColumn(name, value);
				else
					throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		
		public esStrings str()
		{
			// Created on first use. The field is not serialized, so after deserialization it is
			// rebuilt here.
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
			public esStrings(esInputsTombstones entity)
			{
				this.entity = entity;
			}
			

			public System.String Id
			{
				get
				{
					Guid? data = entity.Id;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				set
				{
					if (string.IsNullOrEmpty(value))
						entity.Id = null;
					else
						entity.Id = new Guid(value);
				}
			}
				
			public System.String DeletedPK
			{
				get
				{
					Guid? data = entity.DeletedPK;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				set
				{
					if (string.IsNullOrEmpty(value))
						entity.DeletedPK = null;
					else
						entity.DeletedPK = new Guid(value);
				}
			}
				
			public System.String DeletedDate
			{
				get
				{
					DateTime? data = entity.DeletedDate;
					// Convert.ToString and Convert.ToDateTime both use the current culture. Text
					// written under one culture may fail to parse under another.
					return data == null ? string.Empty : Convert.ToString(data);
				}
				set
				{
					if (string.IsNullOrEmpty(value))
						entity.DeletedDate = null;
					else
						entity.DeletedDate = Convert.ToDateTime(value);
				}
			}
			

			private esInputsTombstones entity;
		}
		#endregion
		
		#region Query Logic
		protected void InitQuery(InputsTombstonesQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			
			// A connection already set on the query is kept. Only a query with no connection gets
			// the entity's connection.
			if (!query.es2.HasConnection)
				query.es2.Connection = ((IEntity)this).Connection;
		}
		#endregion
		
		[IgnoreDataMember]
		private InputsTombstonesQuery query;

		#region IEntity Members

		protected override IMetadata Meta
		{
			get { return InputsTombstonesMetadata.Meta(); }
		}

		#endregion

		public InputsTombstonesQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new InputsTombstonesQuery();
					this.InitQuery(query);
				}
				
				return this.query;
			}
		}

		public bool Load(InputsTombstonesQuery query)
		{
			// After this call the Query property returns the query passed in, not the one built
			// earlier.
			this.query = query;
			this.InitQuery(query);
			return this.Query.Load();
		}
	}
}
