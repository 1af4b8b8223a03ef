using System;
using System.Data;
using System.Data.SqlTypes;
using System.Collections;
using System.Runtime.Serialization;

using EntitySpaces.DynamicQuery;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

using AldaVio.GlobalDataAccess;

namespace AldaVio.GlobalDataAccess
{

	/// <summary>
	/// Abstract entity for one Documents row. Typed properties read and write columns through
	/// EntityBase, and str() gives a string view of the same values.
	/// </summary>
	[Serializable]
	[System.Runtime.Serialization.DataContractAttribute]
	public abstract class esDocuments : EntityBase
	{
		public esDocuments()
		{
		}
	


		#region LoadByPrimaryKey
		
		/// <summary>
		/// The connection's SqlAccessType picks the load path. Any value other than DynamicSQL goes
		/// to the stored procedure. The result is whatever Load returns.
		/// </summary>
		public virtual bool LoadByPrimaryKey(System.Guid pKDoc)
		{
			if(es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(pKDoc);
			else
				return LoadByPrimaryKeyStoredProcedure(pKDoc);
		}

		/// <summary>
		/// Same as the overload above, but the caller's access type replaces the connection's for
		/// this call only.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Guid pKDoc)
		{
			if(sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(pKDoc);
			else
				return LoadByPrimaryKeyStoredProcedure(pKDoc);
		}

		private bool LoadByPrimaryKeyDynamic(System.Guid pKDoc)
		{
		    DocumentsQuery query = new DocumentsQuery();
		    // Load keeps this query as the entity's Query, so later reads of Query see this PKDoc
		    // filter.
		    query.Where(query.PKDoc == pKDoc);
		    return Load(query);
		}

		private bool LoadByPrimaryKeyStoredProcedure(System.Guid pKDoc)
		{
			esParameters parms = new esParameters();
			// The name "PKDoc" must match the parameter declared by the procedure that
			// es.spLoadByPrimaryKey names.
			parms.Add("PKDoc", pKDoc);
			return Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		
		#endregion
		
		#region Properties
	
		/// <summary>
		/// Keys are applied one by one. An unknown name throws partway through, and properties set
		/// before it keep their new values.
		/// </summary>
		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				SetProperty(propertyName, values[propertyName]);
			}
		}
		
		/// <summary>
		/// Metadata columns go through the typed properties. Row columns that have no metadata
		/// entry go straight to SetColumn. Any other name throws.
		/// </summary>
		public override void SetProperty(string name, object value)
		{
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{				
				// Strings are parsed through str(). "" or null clears the column, a badly formed
				// Guid string throws FormatException, and dates follow the current culture.
				if (value == null || value is System.String)
				{
					// Use the strongly typed property
					switch (name)
					{
						case "PKDoc":				this.str().PKDoc = (string)value; break;
						case "FKOthers":			this.str().FKOthers = (string)value; break;
						case "Name":				this.str().Name = (string)value; break;
						case "Description":			this.str().Description = (string)value; break;
						case "Origin":				this.str().Origin = (string)value; break;
						case "CreatedBy":			this.str().CreatedBy = (string)value; break;
						case "CreatedOn":			this.str().CreatedOn = (string)value; break;
						case "ModifiedOn":			this.str().ModifiedOn = (string)value; break;
						case "FKCableTypes":		this.str().FKCableTypes = (string)value; break;
						case "FKConnectors":		this.str().FKConnectors = (string)value; break;
						case "FKEquipment":			this.str().FKEquipment = (string)value; break;
						case "FKManufacturers":		this.str().FKManufacturers = (string)value; break;
						case "FKPinoutProfiles":	this.str().FKPinoutProfiles = (string)value; break;
					}
				}
				else
				{
					// A value of any other type is skipped without error, but the change
					// notification below is still raised.
					switch (name)
					{
						case "PKDoc":
							
							if (value == null || value is System.Guid)
								this.PKDoc = (System.Guid?)value;
							this.OnPropertyChanged("PKDoc");
							break;
						case "FKOthers":
							
							if (value == null || value is System.Guid)
								this.FKOthers = (System.Guid?)value;
							this.OnPropertyChanged("FKOthers");
							break;
						case "CreatedOn":
							
							if (value == null || value is System.DateTime)
								this.CreatedOn = (System.DateTime?)value;
							this.OnPropertyChanged("CreatedOn");
							break;
						case "ModifiedOn":
							
							if (value == null || value is System.DateTime)
								this.ModifiedOn = (System.DateTime?)value;
							this.OnPropertyChanged("ModifiedOn");
							break;
						case "DocumentBlob":
							
							if (value == null || value is System.Byte[])
								this.DocumentBlob = (System.Byte[])value;
							this.OnPropertyChanged("DocumentBlob");
							break;
						case "FKCableTypes":
							
							if (value == null || value is System.Guid)
								this.FKCableTypes = (System.Guid?)value;
							this.OnPropertyChanged("FKCableTypes");
							break;
						case "FKConnectors":
							
							if (value == null || value is System.Guid)
								this.FKConnectors = (System.Guid?)value;
							this.OnPropertyChanged("FKConnectors");
							break;
						case "FKEquipment":
							
							if (value == null || value is System.Guid)
								this.FKEquipment = (System.Guid?)value;
							this.OnPropertyChanged("FKEquipment");
							break;
						case "FKManufacturers":
							
							if (value == null || value is System.Guid)
								this.FKManufacturers = (System.Guid?)value;
							this.OnPropertyChanged("FKManufacturers");
							break;
						case "FKPinoutProfiles":
							
							if (value == null || value is System.Guid)
								this.FKPinoutProfiles = (System.Guid?)value;
							this.OnPropertyChanged("FKPinoutProfiles");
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
		/// One esStrings wrapper is made on first use and reused. The field is not serialized, so a
		/// deserialized entity builds a new one.
		/// </summary>
		public esDocuments.esStrings str()
		{
			if (esstrings == null)
			{
				esstrings = new esDocuments.esStrings(this);
			}
			
			return esstrings;
		}
		
		#endregion

		protected override IMetadata Meta
		{
			get
			{
				return DocumentsMetadata.Meta();
			}
		}
		
		/// <summary>
		/// The query is runtime state and is left out of the data contract.
		/// </summary>
		[IgnoreDataMember]
		private DocumentsQuery query;
		
		[DataMember(EmitDefaultValue=false)]
		public virtual System.Guid? PKDoc
		{
			get
			{
				return this.GetSystemGuid(DocumentsMetadata.ColumnNames.PKDoc);
			}
			
			set
			{
				// Listeners are notified only when SetSystemGuid returns true.
				if(base.SetSystemGuid(DocumentsMetadata.ColumnNames.PKDoc, value))
					OnPropertyChanged(DocumentsMetadata.PropertyNames.PKDoc);
			}
		}		

		[DataMember(EmitDefaultValue=false)]
		public virtual System.Guid? FKOthers
		{
			get
			{
				return this.GetSystemGuid(DocumentsMetadata.ColumnNames.FKOthers);
			}
			
			set
			{
				if(base.SetSystemGuid(DocumentsMetadata.ColumnNames.FKOthers, value))
					OnPropertyChanged(DocumentsMetadata.PropertyNames.FKOthers);
			}
		}		

		[DataMember(EmitDefaultValue=false)]
		public virtual System.String Name
		{
			get
			{
				return base.GetSystemString(DocumentsMetadata.ColumnNames.Name);
			}
			
			set
			{
				// A null value skips the length check. An over-long value throws before anything
				// is stored, so the old value stays.
				if(value != null && value.Length > Meta.Columns[DocumentsMetadata.ColumnNames.Name].CharacterMaxLength)
					throw new System.ArgumentOutOfRangeException(string.Format("[{0}] data exceeds {1} characters", "Name", Meta.Columns[DocumentsMetadata.ColumnNames.Name].CharacterMaxLength));
				
				if(base.SetSystemString(DocumentsMetadata.ColumnNames.Name, value))
					OnPropertyChanged(DocumentsMetadata.PropertyNames.Name);
			}
		}		

		[DataMember(EmitDefaultValue=false)]
		public virtual System.String Description
		{
			get
			{
				return base.GetSystemString(DocumentsMetadata.ColumnNames.Description);
			}
			
			set
			{
				if(value != null && value.Length > Meta.Columns[DocumentsMetadata.ColumnNames.Description].CharacterMaxLength)
					throw new System.ArgumentOutOfRangeException(string.Format("[{0}] data exceeds {1} characters", "Description", Meta.Columns[DocumentsMetadata.ColumnNames.Description].CharacterMaxLength));
				
				if(base.SetSystemString(DocumentsMetadata.ColumnNames.Description, value))
					OnPropertyChanged(DocumentsMetadata.PropertyNames.Description);
			}
		}		

		[DataMember(EmitDefaultValue=false)]
		public virtual System.String Origin
		{
			get
			{
				return base.GetSystemString(DocumentsMetadata.ColumnNames.Origin);
			}
			
			set
			{
				if(value != null && value.Length > Meta.Columns[DocumentsMetadata.ColumnNames.Origin].CharacterMaxLength)
					throw new System.ArgumentOutOfRangeException(string.Format("[{0}] data exceeds {1} characters", "Origin", Meta.Columns[DocumentsMetadata.ColumnNames.Origin].CharacterMaxLength));
				
				if(base.SetSystemString(DocumentsMetadata.ColumnNames.Origin, value))
					OnPropertyChanged(DocumentsMetadata.PropertyNames.Origin);
			}
		}		

		[DataMember(EmitDefaultValue=false)]
		public virtual System.String CreatedBy
		{
			get
			{
				return base.GetSystemString(DocumentsMetadata.ColumnNames.CreatedBy);
			}
			
			set
			{
				if(value != null && value.Length > Meta.Columns[DocumentsMetadata.ColumnNames.CreatedBy].CharacterMaxLength)
					throw new System.ArgumentOutOfRangeException(string.Format("[{0}] data exceeds {1} characters", "CreatedBy", Meta.Columns[DocumentsMetadata.ColumnNames.CreatedBy].CharacterMaxLength));
				
				if(base.SetSystemString(DocumentsMetadata.ColumnNames.CreatedBy, value))
					OnPropertyChanged(DocumentsMetadata.PropertyNames.CreatedBy);
			}
		}		

		[DataMember(EmitDefaultValue=false)]
		public virtual System.DateTime? CreatedOn
		{
			get
			{
				return base.GetSystemDateTime(DocumentsMetadata.ColumnNames.CreatedOn);
			}
			
			set
			{
				if(base.SetSystemDateTime(DocumentsMetadata.ColumnNames.CreatedOn, value))
					OnPropertyChanged(DocumentsMetadata.PropertyNames.CreatedOn);
			}
		}		

		[DataMember(EmitDefaultValue=false)]
		public virtual System.DateTime? ModifiedOn
		{
			get
			{
				return base.GetSystemDateTime(DocumentsMetadata.ColumnNames.ModifiedOn);
			}
			
			set
			{
				if(base.SetSystemDateTime(DocumentsMetadata.ColumnNames.ModifiedOn, value))
					OnPropertyChanged(DocumentsMetadata.PropertyNames.ModifiedOn);
			}
		}		

		[DataMember(EmitDefaultValue=false)]
		public virtual System.Byte[] DocumentBlob
		{
			get
			{
				return base.GetSystemByteArray(DocumentsMetadata.ColumnNames.DocumentBlob);
			}
			
			set
			{
				if(base.SetSystemByteArray(DocumentsMetadata.ColumnNames.DocumentBlob, value))
					OnPropertyChanged(DocumentsMetadata.PropertyNames.DocumentBlob);
			}
		}		

		/// <summary>
		/// Cached related CableTypes for FKCableTypes. The setter clears it whenever the key
		/// changes, so it never stays paired with an old key.
		/// </summary>
		[CLSCompliant(false)]
		protected internal CableTypes _UpToCableTypesByFKCableTypes;
		[DataMember(EmitDefaultValue=false)]
		public virtual System.Guid? FKCableTypes
		{
			get
			{
				return this.GetSystemGuid(DocumentsMetadata.ColumnNames.FKCableTypes);
			}
			
			set
			{
				if(base.SetSystemGuid(DocumentsMetadata.ColumnNames.FKCableTypes, value))
				{
					// The cache is dropped before the notifications, so handlers never read the
					// stale object.
					_UpToCableTypesByFKCableTypes = null;
					OnPropertyChanged("UpToCableTypesByFKCableTypes");
					OnPropertyChanged(DocumentsMetadata.PropertyNames.FKCableTypes);
				}
			}
		}		

		[CLSCompliant(false)]
		protected internal Connectors _UpToConnectorsByFKConnectors;
		[DataMember(EmitDefaultValue=false)]
		public virtual System.Guid? FKConnectors
		{
			get
			{
				return this.GetSystemGuid(DocumentsMetadata.ColumnNames.FKConnectors);
			}
			
			set
			{
				if(base.SetSystemGuid(DocumentsMetadata.ColumnNames.FKConnectors, value))
				{
					_UpToConnectorsByFKConnectors = null;
					OnPropertyChanged("UpToConnectorsByFKConnectors");
					OnPropertyChanged(DocumentsMetadata.PropertyNames.FKConnectors);
				}
			}
		}		

		[CLSCompliant(false)]
		protected internal Equipment _UpToEquipmentByFKEquipment;
		[DataMember(EmitDefaultValue=false)]
		public virtual System.Guid? FKEquipment
		{
			get
			{
				return this.GetSystemGuid(DocumentsMetadata.ColumnNames.FKEquipment);
			}
			
			set
			{
				if(base.SetSystemGuid(DocumentsMetadata.ColumnNames.FKEquipment, value))
				{
					_UpToEquipmentByFKEquipment = null;
					OnPropertyChanged("UpToEquipmentByFKEquipment");
					OnPropertyChanged(DocumentsMetadata.PropertyNames.FKEquipment);
				}
			}
		}		

		[CLSCompliant(false)]
		protected internal Manufacturers _UpToManufacturersByFKManufacturers;
		[DataMember(EmitDefaultValue=false)]
		public virtual System.Guid? FKManufacturers
		{
			get
			{
				return this.GetSystemGuid(DocumentsMetadata.ColumnNames.FKManufacturers);
			}
			
			set
			{
				if(base.SetSystemGuid(DocumentsMetadata.ColumnNames.FKManufacturers, value))
				{
					_UpToManufacturersByFKManufacturers = null;
					OnPropertyChanged("UpToManufacturersByFKManufacturers");
					OnPropertyChanged(DocumentsMetadata.PropertyNames.FKManufacturers);
				}
			}
		}		

		[CLSCompliant(false)]
		protected internal PinOutProfiles _UpToPinOutProfilesByFKPinoutProfiles;
		[DataMember(EmitDefaultValue=false)]
		public virtual System.Guid? FKPinoutProfiles
		{
			get
			{
				return this.GetSystemGuid(DocumentsMetadata.ColumnNames.FKPinoutProfiles);
			}
			
			set
			{
				if(base.SetSystemGuid(DocumentsMetadata.ColumnNames.FKPinoutProfiles, value))
				{
					_UpToPinOutProfilesByFKPinoutProfiles = null;
					OnPropertyChanged("UpToPinOutProfilesByFKPinoutProfiles");
					OnPropertyChanged(DocumentsMetadata.PropertyNames.FKPinoutProfiles);
				}
			}
		}		
		
		#region String Properties

		/// <summary>
		/// String view over an esDocuments. Getters turn null into "". Setters turn null or "" into
		/// null and convert everything else to the column's type.
		/// </summary>
		public sealed class esStrings
		{
			public esStrings(esDocuments entity)
			{
				this.entity = entity;
			}
			
	
			public System.String PKDoc
			{
				get
				{
					System.Guid? data = entity.PKDoc;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					// new Guid throws FormatException for text that is not a Guid. The entity is
					// then left unchanged.
					entity.PKDoc = value == null || System.String.Empty.Equals(value) ?
						(System.Guid?)null : new System.Guid(value);
				}
			}
				
			public System.String FKOthers
			{
				get
				{
					System.Guid? data = entity.FKOthers;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					entity.FKOthers = value == null || System.String.Empty.Equals(value) ?
						(System.Guid?)null : new System.Guid(value);
				}
			}
				
			public System.String Name
			{
				get
				{
					System.String data = entity.Name;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					// Storing "" yields null, so the column can never hold an empty string through
					// this wrapper.
					entity.Name = value == null || System.String.Empty.Equals(value) ?
						(System.String)null : System.Convert.ToString(value);
				}
			}
				
			public System.String Description
			{
				get
				{
					System.String data = entity.Description;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					entity.Description = value == null || System.String.Empty.Equals(value) ?
						(System.String)null : System.Convert.ToString(value);
				}
			}
				
			public System.String Origin
			{
				get
				{
					System.String data = entity.Origin;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					entity.Origin = value == null || System.String.Empty.Equals(value) ?
						(System.String)null : System.Convert.ToString(value);
				}
			}
				
			public System.String CreatedBy
			{
				get
				{
					System.String data = entity.CreatedBy;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					entity.CreatedBy = value == null || System.String.Empty.Equals(value) ?
						(System.String)null : System.Convert.ToString(value);
				}
			}
				
			public System.String CreatedOn
			{
				get
				{
					System.DateTime? data = entity.CreatedOn;
					// Convert.ToString and Convert.ToDateTime both use the current culture. A
					// value written under one culture may not parse back under another.
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					entity.CreatedOn = value == null || System.String.Empty.Equals(value) ?
						(System.DateTime?)null : System.Convert.ToDateTime(value);
				}
			}
				
			public System.String ModifiedOn
			{
				get
				{
					System.DateTime? data = entity.ModifiedOn;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					entity.ModifiedOn = value == null || System.String.Empty.Equals(value) ?
						(System.DateTime?)null : System.Convert.ToDateTime(value);
				}
			}
				
			public System.String FKCableTypes
			{
				get
				{
					System.Guid? data = entity.FKCableTypes;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					entity.FKCableTypes = value == null || System.String.Empty.Equals(value) ?
						(System.Guid?)null : new System.Guid(value);
				}
			}
				
			public System.String FKConnectors
			{
				get
				{
					System.Guid? data = entity.FKConnectors;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					entity.FKConnectors = value == null || System.String.Empty.Equals(value) ?
						(System.Guid?)null : new System.Guid(value);
				}
			}
				
			public System.String FKEquipment
			{
				get
				{
					System.Guid? data = entity.FKEquipment;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					entity.FKEquipment = value == null || System.String.Empty.Equals(value) ?
						(System.Guid?)null : new System.Guid(value);
				}
			}
				
			public System.String FKManufacturers
			{
				get
				{
					System.Guid? data = entity.FKManufacturers;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					entity.FKManufacturers = value == null || System.String.Empty.Equals(value) ?
						(System.Guid?)null : new System.Guid(value);
				}
			}
				
			public System.String FKPinoutProfiles
			{
				get
				{
					System.Guid? data = entity.FKPinoutProfiles;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					entity.FKPinoutProfiles = value == null || System.String.Empty.Equals(value) ?
						(System.Guid?)null : new System.Guid(value);
				}
			}
			

			private esDocuments entity;
		}
		#endregion
		
		#region Query Logic
		/// <summary>
		/// OnQueryLoaded is hooked so loaded rows fill this entity. A connection already set on the
		/// query is kept; only a query with none gets the entity's connection.
		/// </summary>
		protected void InitQuery(DocumentsQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			
			if (!query.es2.HasConnection)
			{
				query.es2.Connection = ((IEntity)this).Connection;
			}
		}
		
		/// <summary>
		/// This replaces any earlier query, so Query then returns this one.
		/// </summary>
		public bool Load(DocumentsQuery query)
		{
			this.query = query;
			this.InitQuery(query);
			return this.Query.Load();
		}
		
		/// <summary>
		/// Created on first access, so Query is never null.
		/// </summary>
		public DocumentsQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new DocumentsQuery();
					this.InitQuery(query);
				}
				
				return this.query;
			}
		}
		
		#endregion
		
		/// <summary>
		/// Not serialized; str() rebuilds it on demand.
		/// </summary>
		[NonSerialized]
		private esDocuments.esStrings esstrings = null;
	}
}
