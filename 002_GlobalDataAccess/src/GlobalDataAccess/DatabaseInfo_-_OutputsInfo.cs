namespace AldaVio.GlobalDataAccess
{
	using System;
	using System.Data;
	using System.Diagnostics;
	using System.Collections;
	using System.Collections.Generic;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	using System.ComponentModel;
	using EntitySpaces.Interfaces;
	using EntitySpaces.DynamicQuery;
	using EntitySpaces.Core;
	
	[System.Serializable]
	[System.Diagnostics.DebuggerDisplay("Data = {Debug}")]
	[DataContract]
	[System.Runtime.Serialization.KnownType(typeof(OutputsTombstones))]
	[XmlType("OutputsTombstones")]
	public class OutputsTombstones : esOutputsTombstones
	{
		[System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
		override protected EntitySpaces.Core.esEntityDebuggerView[] Debug 
		{ 
			get 
			{ 
				return base.Debug;
			}
		}
		
		override public EntitySpaces.Core.esEntity CreateInstance()
		{
			return new OutputsTombstones();
		}	

		#region Static Quick Access Methods
	
		/// <summary>
		/// Deletes by key without loading the row first. Only the key is set, so no other column
		/// values are read or sent.
		/// </summary>
		static public void Delete(System.Guid id)
		{
			OutputsTombstones entity = new OutputsTombstones();
			entity.Id = id;
			// Marks the freshly built entity as an existing, unchanged row so that MarkAsDeleted
			// yields a delete of the stored row rather than discarding a new one. Keep this call
			// before MarkAsDeleted.
			entity.AcceptChanges();
			entity.MarkAsDeleted();
			entity.Save();
		}

		/// <summary>
		/// Same as Delete(id), but saves with the given access type instead of the connection's
		/// default.
		/// </summary>
		static public void Delete(System.Guid id, EntitySpaces.Interfaces.esSqlAccessType sqlAccessType)
		{
			OutputsTombstones entity = new OutputsTombstones();
			entity.Id = id;
			entity.AcceptChanges();
			entity.MarkAsDeleted();
			entity.Save(sqlAccessType);
		}
	
		#endregion

		#region Custom Implicit Conversion Operators

		public static implicit operator OutputsTombstonesProxyStub(OutputsTombstones entity)
		{
			OutputsTombstonesProxyStub proxyStub = new OutputsTombstonesProxyStub(entity);
			return proxyStub;
		}
		
		#endregion
	}
}

namespace AldaVio.GlobalDataAccess
{
	using System;
	using System.Data;
	using System.Diagnostics;
	using System.Collections;
	using System.Collections.Generic;
	using System.Linq;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	using EntitySpaces.Interfaces;
	using EntitySpaces.DynamicQuery;
	using EntitySpaces.Core;
	
	[System.Serializable] 
	[XmlType("OutputsTombstonesCollection")]
	[System.Diagnostics.DebuggerDisplay("Count = {Count}")]
	[CollectionDataContract]
	public class OutputsTombstonesCollection : esOutputsTombstonesCollection, IEnumerable<OutputsTombstones>
	{
		public OutputsTombstones FindByPrimaryKey(System.Guid id)
		{
			// Searches only the rows already loaded, not the database. Returns null when no row
			// matches and throws when more than one row has the same id.
			return this.SingleOrDefault(e => e.Id == id);
		}

		#region Custom Implicit Conversion Operators

		public static implicit operator OutputsTombstonesCollectionProxyStub(OutputsTombstonesCollection coll)
		{
			OutputsTombstonesCollectionProxyStub proxyStub = new OutputsTombstonesCollectionProxyStub(coll);
			return proxyStub;
		}
		
		#endregion
		
		#region Collection Wrapper helper class

		/// <summary>
		/// Wraps the collection so it can travel as a WCF data contract. KnownType lets the
		/// serializer handle the element type.
		/// </summary>
		[DataContract]
		[KnownType(typeof(OutputsTombstones))]
		public class OutputsTombstonesCollectionWCFPacket : esCollectionWCFPacket<OutputsTombstonesCollection>
		{
			/// <summary>
			/// Unwraps to the carried collection, which may be null if the packet was never filled.
			/// </summary>
			public static implicit operator OutputsTombstonesCollection(OutputsTombstonesCollectionWCFPacket packet)
			{
				return packet.Collection;
			}

			public static implicit operator OutputsTombstonesCollectionWCFPacket(OutputsTombstonesCollection collection)
			{
				return new OutputsTombstonesCollectionWCFPacket { Collection = collection };
			}
		}					

		#endregion
	}
}

namespace AldaVio.GlobalDataAccess
{
	using System;
	using System.Data;
	using System.Diagnostics;
	using System.Collections;
	using System.Collections.Generic;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;

	using EntitySpaces.Interfaces;
	using EntitySpaces.DynamicQuery;
	using EntitySpaces.Core;

	[Serializable]
	[DataContract]
	public abstract class esOutputsTombstones : EntityBase
	{		
	#region Constructors
	
		public esOutputsTombstones()
		{
		}
	#endregion
		
	#region LoadByPrimaryKey Methods
	
		public virtual bool LoadByPrimaryKey( System.Guid id)
		{
			// The connection's access type decides between a generated query and the stored
			// procedure named in es.spLoadByPrimaryKey.
			if (this.es.Connection.SqlAccessType == EntitySpaces.Interfaces.esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(id); 
			else
				return this.LoadByPrimaryKeyStoredProcedure(id);
		}

		public virtual bool LoadByPrimaryKey(EntitySpaces.Interfaces.esSqlAccessType sqlAccessType, System.Guid id)
		{
			if (sqlAccessType == EntitySpaces.Interfaces.esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(id); 
			else
				return this.LoadByPrimaryKeyStoredProcedure(id);
		}

		private bool LoadByPrimaryKeyDynamic(System.Guid id)
		{
			OutputsTombstonesQuery query = new OutputsTombstonesQuery();
			query.Where(query.Id == id);
			return this.Load(query);
		}

		private bool LoadByPrimaryKeyStoredProcedure(System.Guid id)
		{
			EntitySpaces.Interfaces.esParameters parms = new EntitySpaces.Interfaces.esParameters();
			// The parameter name must match the stored procedure's parameter.
			parms.Add("Id",id);
			return base.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		#endregion

		#region Properties
	
		/// <summary>
		/// Maps to OutputsTombstones.ID
		/// </summary>
		[DataMember(EmitDefaultValue=false)]
		virtual public System.Guid? Id
		{
			get
			{
				return base.GetSystemGuid("ID");
			}
			
			set
			{
				// OnPropertyChanged is raised only when SetSystemGuid reports that the stored
				// value changed.
				if(base.SetSystemGuid("ID", value))
					this.OnPropertyChanged("Id");
			}
		}
		
		/// <summary>
		/// Maps to OutputsTombstones.DeletedPK
		/// </summary>
		[DataMember(EmitDefaultValue=false)]
		virtual public System.Guid? DeletedPK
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
		
		/// <summary>
		/// Maps to OutputsTombstones.DeletedDate
		/// </summary>
		[DataMember(EmitDefaultValue=false)]
		virtual public System.DateTime? DeletedDate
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

	#region ToString Overrides

		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		/// <summary>
		/// Accepts property names, not column names: "Id" here maps to column "ID". Names that are
		/// not properties but exist as extra columns in the loaded data go through SetColumn. Any
		/// other name throws.
		/// </summary>
		public override void SetProperty(string name, object value)
		{
			if (OutputsTombstonesMetadata.Meta().Columns.FindByPropertyName(name) != null)
			{
				// Null and text go through str(). There, empty text becomes null, a Guid is parsed
				// with Guid.Parse, which throws on bad text, and a date is parsed with
				// Convert.ToDateTime under the current culture.
				if (value == null || value is System.String)
				{				
					switch (name)
					{
						case "Id":
							this.str().Id = (string)value;
							break;
							
						case "DeletedPK":
							this.str().DeletedPK = (string)value;
							break;
							
						case "DeletedDate":
							this.str().DeletedDate = (string)value;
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
							// A value of any other type leaves the property as it was.
							// OnPropertyChanged is still raised.
							if (value == null || value is System.Guid)
								this.Id = (System.Guid?)value;
							this.OnPropertyChanged("Id");
							break;
						
						case "DeletedPK":
							if (value == null || value is System.Guid)
								this.DeletedPK = (System.Guid?)value;
							this.OnPropertyChanged("DeletedPK");
							break;
						
						case "DeletedDate":
							if (value == null || value is System.DateTime)
								this.DeletedDate = (System.DateTime?)value;
							this.OnPropertyChanged("DeletedDate");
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
		/// Created on first use. The field is not serialized, so after deserialization it is
		/// rebuilt here.
		/// </summary>
		public esOutputsTombstones.esStrings str()
		{
			if (esstrings == null)
			{
				esstrings = new esOutputsTombstones.esStrings(this);
			}

			return esstrings;
		}

		protected override EntitySpaces.Interfaces.IMetadata Meta
		{
			get { return OutputsTombstonesMetadata.Meta(); }
		}

		public sealed class esStrings
		{
			public esStrings(esOutputsTombstones entity)
			{
				this.entity = entity;
			}
			public System.String Id
			{
				get
				{
					System.Guid? data = entity.Id;
					// A null value reads as an empty string, and an empty string written back
					// becomes null, so the two round-trip.
					return data == null ? string.Empty : data.ToString();
				}
				set
				{
					if (value == null || value.Length == 0) 
						entity.Id = null;
					else
					{
						entity.Id = System.Guid.Parse(value);
					}
				}
			}
			
			public System.String DeletedPK
			{
				get
				{
					System.Guid? data = entity.DeletedPK;
					return data == null ? string.Empty : data.ToString();
				}
				set
				{
					if (value == null || value.Length == 0) 
						entity.DeletedPK = null;
					else
					{
						entity.DeletedPK = System.Guid.Parse(value);
					}
				}
			}
			
			public System.String DeletedDate
			{
				get
				{
					System.DateTime? data = entity.DeletedDate;
					return data == null ? string.Empty : data.ToString();
				}
				set
				{
					if (value == null || value.Length == 0) 
						entity.DeletedDate = null;
					else
					{
						entity.DeletedDate = Convert.ToDateTime(value);
					}
				}
			}
			
			private esOutputsTombstones entity;
		}

		/// <summary>
		/// Holds only a back reference to this entity, so it is left out of serialization.
		/// </summary>
		[NonSerialized]
		private esOutputsTombstones.esStrings esstrings;

		#endregion
		
		#region Query Logic

		/// <summary>
		/// Created on first access and wired to this entity's connection and load callback.
		/// </summary>
		public OutputsTombstonesQuery Query
		{
			get 
			{ 
				if(this.query == null)
				{
					this.query = new OutputsTombstonesQuery();
					InitQuery(this.query);
				}

				return this.query; 
			}
		}

		/// <summary>
		/// Replaces any cached query, so later reads of Query return this one.
		/// </summary>
		public bool Load(OutputsTombstonesQuery query)
		{
			this.query = query;
			InitQuery(this.query);
			return this.Query.Load();
		}

		protected void InitQuery(OutputsTombstonesQuery query)
		{
			// Rows loaded by the query flow back into this object through OnQueryLoaded.
			query.OnLoadDelegate = OnQueryLoaded;
			// A query that already carries its own connection keeps it.
			if (!query.es2.HasConnection)
			{
				query.es2.Connection = ((IEntity)this).Connection;
			}		
		}

		[IgnoreDataMember]
		private OutputsTombstonesQuery query;

		#endregion
	}
}

namespace AldaVio.GlobalDataAccess
{
	using System;
	using System.Data;
	using System.Diagnostics;
	using System.Collections;
	using System.Collections.Generic;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;

	using EntitySpaces.Interfaces;
	using EntitySpaces.DynamicQuery;
	using EntitySpaces.Core;

	[Serializable]
	public abstract class esOutputsTombstonesCollection : CollectionBase<OutputsTombstones>
	{
		protected override EntitySpaces.Interfaces.IMetadata Meta
		{
			get { return OutputsTombstonesMetadata.Meta(); }
		}

		override protected string GetCollectionName()
		{
			return "OutputsTombstonesCollection";
		}

		#region Query Logic
		[System.ComponentModel.Browsable(false)]
		public OutputsTombstonesQuery Query
		{
			get 
			{ 
				if(this.query == null)
				{
					this.query = new OutputsTombstonesQuery();
					InitQuery(this.query);
				}

				return this.query; 
			}
		}

		public bool Load(OutputsTombstonesQuery query)
		{
			this.query = query;
			InitQuery(this.query);
			return this.Query.Load();
		}

		/// <summary>
		/// Same lazy creation as Query, so the base class always gets a wired query.
		/// </summary>
		override protected EntitySpaces.Interfaces.esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new OutputsTombstonesQuery();
				InitQuery(this.query);
			}
			return this.query;
		}		

		protected void InitQuery(OutputsTombstonesQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			if (!query.es2.HasConnection)
			{
				query.es2.Connection = ((IEntityCollection)this).Connection;
			}		
		}
			
		override protected void HookupQuery(EntitySpaces.Interfaces.esDynamicQuery query)
		{
			// Throws InvalidCastException if handed any query type other than
			// OutputsTombstonesQuery.
			this.InitQuery((OutputsTombstonesQuery)query);
		}
	
		private OutputsTombstonesQuery query;
		
		#endregion
	}
}

namespace AldaVio.GlobalDataAccess
{
	using System;
	using System.Data;
	using System.Diagnostics;
	using System.Collections;
	using System.Collections.Generic;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	using System.ComponentModel;
	using EntitySpaces.Interfaces;
	using EntitySpaces.DynamicQuery;
	using EntitySpaces.Core;
	
	[Serializable]
	public abstract class esOutputsTombstonesQuery : QueryBase
	{		
		override protected EntitySpaces.Interfaces.IMetadata Meta
		{
			get { return OutputsTombstonesMetadata.Meta(); }
		}

		/// <summary>
		/// Maps property names to query items. An unknown name gives null, not an exception.
		/// </summary>
		override protected EntitySpaces.DynamicQuery.esQueryItem QueryItemFromName(string name)
		{
			switch (name)
			{
				case "Id":
					return this.Id;
					
				case "DeletedPK":
					return this.DeletedPK;
					
				case "DeletedDate":
					return this.DeletedDate;
					
				default:
					return null;
			}
		}

		public EntitySpaces.DynamicQuery.esQueryItem Id
		{
			// Uses the column name "ID", which differs in case from the property name "Id".
			get { return new esQueryItem(this, "ID", esSystemType.Guid); }
		}
		
		public EntitySpaces.DynamicQuery.esQueryItem DeletedPK
		{
			get { return new esQueryItem(this, "DeletedPK", esSystemType.Guid); }
		}
		
		public EntitySpaces.DynamicQuery.esQueryItem DeletedDate
		{
			get { return new esQueryItem(this, "DeletedDate", esSystemType.DateTime); }
		}
		
	}
	
}
