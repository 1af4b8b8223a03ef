using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.Data;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;

namespace AldaVio.GlobalDataAccess
{
	/// <summary>
	/// Base class that holds the columns, string accessors and query wiring for
	/// ColorCodesTombstones.
	/// </summary>
	[Serializable, DataContract]
	abstract public class esColorCodesTombstones : EntityBase
	{
		/// <summary>
		/// Not serialized. str() rebuilds it on demand after deserialization because it checks for
		/// null.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings;

		/// <summary>
		/// Not carried in data contracts. Query creates and wires a fresh one when this is null.
		/// </summary>
		[IgnoreDataMember]
		private ColorCodesTombstonesQuery query;

		public esColorCodesTombstones()
		{
		}
	
		/// <summary>
		/// Any access type other than DynamicSQL goes to the stored procedure path.
		/// </summary>
		public virtual bool LoadByPrimaryKey(System.Guid id)
		{
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}

		/// <summary>
		/// The explicit sqlAccessType overrides the connection's setting, for this call only.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Guid id)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}

		private bool LoadByPrimaryKeyDynamic(System.Guid id)
		{
            ColorCodesTombstonesQuery query = new ColorCodesTombstonesQuery();
            query.Where(query.Id == id);
            return this.Load(query);
		}

		private bool LoadByPrimaryKeyStoredProcedure(System.Guid id)
		{
            esParameters parms = new esParameters();
            parms.Add("Id", id);
            // The procedure name comes from the entity's provider metadata, and the key is passed
            // as parameter "Id".
            return base.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
	
		#region Properties

		#region Id

		/// <summary>
		/// Maps to ColorCodesTombstones.ID
		/// </summary>
		[DataMember(EmitDefaultValue=false)]
		virtual public System.Nullable<System.Guid> Id
		{
			get
			{
				// The property Id is stored under the column name "ID", which is the name to use
				// for raw column access.
				return base.GetSystemGuid("ID");
			}
			
			set
			{
				// The change notification is raised only when SetSystemGuid reports that the value
				// changed.
				if(base.SetSystemGuid("ID", value))
					this.OnPropertyChanged("Id");
			}
		}
		#endregion
		
		#region DeletedPK

		/// <summary>
		/// Maps to ColorCodesTombstones.DeletedPK
		/// </summary>
		[DataMember(EmitDefaultValue=false)]
		virtual public System.Nullable<System.Guid> DeletedPK
		{
			get
			{
				return base.GetSystemGuid("DeletedPK");
			}
			
			set
			{
				if(base.SetSystemGuid("DeletedPK", value))
					this.OnPropertyChanged("DeletedPK");
			}
		}
		#endregion
		
		#region DeletedDate

		/// <summary>
		/// Maps to ColorCodesTombstones.DeletedDate
		/// </summary>
		[DataMember(EmitDefaultValue=false)]
		virtual public System.Nullable<System.DateTime> DeletedDate
		{
			get
			{
				return base.GetSystemDateTime("DeletedDate");
			}
			
			set
			{
				if(base.SetSystemDateTime("DeletedDate", value))
					this.OnPropertyChanged("DeletedDate");
			}
		}
		#endregion
		
		#endregion

		#region String Properties

		#region str - Convenience String Properties
		
		public esStrings str()
		{
			if (esstrings == null)
			{
				esstrings = new esStrings(this);
			}
			
			return esstrings;
		}

		/// <summary>
		/// Sets the values of the named properties.
		/// </summary>
		/// <param name="values">A collection of name-value pairs.</param>
		public override void SetProperties(System.Collections.IDictionary values)
		{
			// Every key must be a property or column name. SetProperty throws on the first unknown
			// name, and properties set before it stay set.
			foreach(string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		/// <summary>
		/// Sets the value for named property.
		/// </summary>
		/// <param name="name">The propery name.</param>
		/// <param name="value">The propery value.</param>
		/// <exception cref="Exception">
		///     Throws an exception when name is not a valid column or property name.
		/// </exception>
		public override void SetProperty(string name, object value)
		{
			// Property names are tried first, then raw column names, so a loaded column that is
			// not in the metadata can still be set. Null and string values are parsed through
			// str(); typed values are assigned directly.
			if(this.Meta.Columns.FindByPropertyName(name) != null)
			{
				if (value == null || value is System.String)
				{
					switch(name)
					{
						case "Id":
							this.str().Id = (System.String)value;
							break;
						case "DeletedPK":
							this.str().DeletedPK = (System.String)value;
							break;
						case "DeletedDate":
							this.str().DeletedDate = (System.String)value;
							break;
						default:
							break;
					}
				}
				else
				{
					switch (name)
					{
						case "Id":
							if (value == null || value is System.Guid)
								this.Id = (System.Nullable<System.Guid>)value;
							this.OnPropertyChanged("Id");
							break;
						case "DeletedPK":
							if (value == null || value is System.Guid)
								this.DeletedPK = (System.Nullable<System.Guid>)value;
							this.OnPropertyChanged("DeletedPK");
							break;
						case "DeletedDate":
							if (value == null || value is System.DateTime)
								this.DeletedDate = (System.Nullable<System.DateTime>)value;
							this.OnPropertyChanged("DeletedDate");
							break;
					}
				}
			}
			else if (this.ContainsColumn(name))
			{
				base.SetColumn(name, value);
			}
			else
			{
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		
		#endregion
		
		#region esStrings Class (Convenience String Property Manager)

		/// <summary>
		/// String views of the typed properties. Null reads as an empty string, and writing a null
		/// or empty string stores null.
		/// </summary>
		public sealed class esStrings
		{
			public esStrings(esColorCodesTombstones entity)
			{
				this.entity = entity;
			}
			
	
			#region Id
			
			public System.String Id
			{
				get
				{
					System.Nullable<System.Guid> data = entity.Id;
					return (data == null) ? System.String.Empty : ((System.Nullable<System.Guid>)data).ToString();
				}

				set
				{
					// A malformed string throws FormatException from the Guid constructor.
					if (value == null || value.Length == 0) 
						entity.Id = null;
					else
						entity.Id = new System.Guid(value);
				}
			}
			
			#endregion
			

			#region DeletedPK
			
			public System.String DeletedPK
			{
				get
				{
					System.Nullable<System.Guid> data = entity.DeletedPK;
					return (data == null) ? System.String.Empty : ((System.Nullable<System.Guid>)data).ToString();
				}

				set
				{
					if (value == null || value.Length == 0) 
						entity.DeletedPK = null;
					else
						entity.DeletedPK = new System.Guid(value);
				}
			}
			
			#endregion
			

			#region DeletedDate
			
			/// <summary>
			/// Formats and parses with the current culture, so a value read here parses back
			/// reliably only under the same culture.
			/// </summary>
			public System.String DeletedDate
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.DeletedDate;
					return (data == null) ? System.String.Empty : ((System.Nullable<System.DateTime>)data).ToString();
				}

				set
				{
					if (value == null || value.Length == 0) 
						entity.DeletedDate = null;
					else
						entity.DeletedDate = Convert.ToDateTime(value);
				}
			}
			
			#endregion
			

			private esColorCodesTombstones entity;
		}
		#endregion
		
		#endregion
			
		protected override EntitySpaces.Interfaces.IMetadata Meta
		{
			get { return ColorCodesTombstonesMetadata.Meta(); }
		}
		
		
		
		#region Query Logic
				
		protected void InitQuery(ColorCodesTombstonesQuery query)
		{
			// The delegate routes loaded rows into this entity. A query that already has a
			// connection keeps it; otherwise it borrows this entity's connection.
			query.OnLoadDelegate = this.OnQueryLoaded;
			
			if (!query.es2.HasConnection)
			{
				query.es2.Connection = ((IEntity)this).Connection;
			}
		}
	
		public bool Load(ColorCodesTombstonesQuery query)
		{
			// Replaces any earlier query, and Query returns this one afterwards.
			this.query = query;
			this.InitQuery(this.query);
			
			return this.Query.Load();
		}
		
		public ColorCodesTombstonesQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ColorCodesTombstonesQuery();
					this.InitQuery(query);
				}

				return this.query;
			}
		}		
		
		#endregion
	}
}
