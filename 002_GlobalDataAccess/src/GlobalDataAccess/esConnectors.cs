using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using AldaVio.GlobalDataAccess;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;
namespace AldaVio.GlobalDataAccess
{
	// esConnectors                          
	[SerializableAttribute]
	[DataContract]
	abstract public class esConnectors : EntityBase
	{				
		/// <summary>
		/// Not serialized; after deserialization the field is null and str() builds a new wrapper
		/// on first use.
		/// </summary>
		[NonSerialized]		
		private esStrings esstrings;	
		
		/// <summary>
		/// Excluded from the data contract; the Query property recreates and wires a fresh query
		/// when this is null.
		/// </summary>
		[IgnoreDataMember]		
		private ConnectorsQuery query;
		
		public esConnectors()
		{
		}

		/// <summary>
		/// Loads an entity from the database.
		/// </summary>
		/// <returns>True if the query succeeds in finding a record, otherwise returns false.</returns>
		public virtual bool LoadByPrimaryKey(System.Guid connectorGUID)
		{
			// The connection's configured access type picks the path, so a caller reaches the
			// stored procedure without naming it; the two-argument overload below overrides this
			// per call.
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL) { return LoadByPrimaryKeyDynamic(connectorGUID); }
			else { return LoadByPrimaryKeyStoredProcedure(connectorGUID); }
		}
		
		/// <summary>
		/// Loads an entity from the database given some sqlAccessType.
		/// </summary>
		/// <returns>True if the query succeeds in finding a record, otherwise returns false.</returns>
		public virtual bool LoadByPrimaryKey(EntitySpaces.Interfaces.esSqlAccessType sqlAccessType, System.Guid connectorGUID)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL) { return LoadByPrimaryKeyDynamic(connectorGUID); }
			else { return LoadByPrimaryKeyStoredProcedure(connectorGUID); }
		}
		
		/// <summary>
		/// Loads an entity using dynamic SQL from the database. Unlike the normal LoadByPrimaryKey(), this method will use dynamic SQL.
		/// </summary>
		/// <returns>True if the query succeeds in finding a record, otherwise returns false.</returns>
		private bool LoadByPrimaryKeyDynamic(System.Guid connectorGUID)
		{
			// This local shadows the field; Load(query) stores it into this.query, so afterwards
			// the Query property returns this filtered query rather than any earlier one.
			ConnectorsQuery query = new ConnectorsQuery();
			query.Where(query.ConnectorGUID == connectorGUID);
			return Load(query);

		}
		
		/// <summary>
		/// Loads an entity using the stored procedure spLoadByPrimaryKey from the database, 
		/// rather than loading the entity through using dynamic SQL.
		/// </summary>
		/// <returns>True if the query succeeds in finding a record, otherwise returns false.</returns>
		private bool LoadByPrimaryKeyStoredProcedure(System.Guid connectorGUID)
		{
			esParameters parms = new esParameters();
			// The name must match the stored procedure's parameter name; a mismatch fails at
			// execution time, not here.
			parms.Add("ConnectorGUID",connectorGUID);
			return base.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		
		#region Properties
		
	
		/// <summary>
		/// Maps to Connectors.ConnectorGUID
		/// </summary>
		[System.Runtime.Serialization.DataMember(EmitDefaultValue=false)]
		virtual public System.Guid? ConnectorGUID
		{
			get
			{
				return base.GetSystemGuid("ConnectorGUID");
			}
			
			set
			{
				// OnPropertyChanged is raised only when SetSystemGuid returns true, so listeners
				// are not notified when the setter reports false.
				if(base.SetSystemGuid("ConnectorGUID", value))
					OnPropertyChanged("ConnectorGUID");
			}
		}
		
	
		/// <summary>
		/// Maps to Connectors.Primary key
		/// </summary>
		[System.Runtime.Serialization.DataMember(EmitDefaultValue=false)]
		virtual public System.Int32? PrimaryKey
		{
			get
			{
				// The column name contains a space and differs from the property name; storage
				// uses "Primary key", while change notification uses "PrimaryKey".
				return base.GetSystemInt32("Primary key");
			}
			
			set
			{
				if(base.SetSystemInt32("Primary key", value))
					OnPropertyChanged("PrimaryKey");
			}
		}
		
	
		/// <summary>
		/// Maps to Connectors.Connector
		/// </summary>
		[System.Runtime.Serialization.DataMember(EmitDefaultValue=false)]
		virtual public System.String Connector
		{
			get
			{
				return base.GetSystemString("Connector");
			}
			
			set
			{
				// The limit comes from the column metadata; an over-long value throws before
				// anything is stored, and null skips the check. Length counts UTF-16 code units.
				if(value != null && value.Length > this.Meta.Columns["Connector"].CharacterMaxLength)
					throw new ArgumentOutOfRangeException(String.Format("[{0}] data exceeds {1} characters", "Connector", this.Meta.Columns["Connector"].CharacterMaxLength));
				if(base.SetSystemString("Connector", value))
					OnPropertyChanged("Connector");
			}
		}		
	
		/// <summary>
		/// Maps to Connectors.Description
		/// </summary>
		[System.Runtime.Serialization.DataMember(EmitDefaultValue=false)]
		virtual public System.String Description
		{
			get
			{
				return base.GetSystemString("Description");
			}
			
			set
			{
				if(value != null && value.Length > this.Meta.Columns["Description"].CharacterMaxLength)
					throw new ArgumentOutOfRangeException(String.Format("[{0}] data exceeds {1} characters", "Description", this.Meta.Columns["Description"].CharacterMaxLength));
				if(base.SetSystemString("Description", value))
					OnPropertyChanged("Description");
			}
		}		
	
		/// <summary>
		/// Maps to Connectors.DefaultPinOut
		/// </summary>
		[System.Runtime.Serialization.DataMember(EmitDefaultValue=false)]
		virtual public System.String DefaultPinOut
		{
			get
			{
				return base.GetSystemString("DefaultPinOut");
			}
			
			set
			{
				if(value != null && value.Length > this.Meta.Columns["DefaultPinOut"].CharacterMaxLength)
					throw new ArgumentOutOfRangeException(String.Format("[{0}] data exceeds {1} characters", "DefaultPinOut", this.Meta.Columns["DefaultPinOut"].CharacterMaxLength));
				if(base.SetSystemString("DefaultPinOut", value))
					OnPropertyChanged("DefaultPinOut");
			}
		}		
	
		/// <summary>
		/// Maps to Connectors.Manufacturer
		/// </summary>
		[System.Runtime.Serialization.DataMember(EmitDefaultValue=false)]
		virtual public System.String Manufacturer
		{
			get
			{
				return base.GetSystemString("Manufacturer");
			}
			
			set
			{
				if(value != null && value.Length > this.Meta.Columns["Manufacturer"].CharacterMaxLength)
					throw new ArgumentOutOfRangeException(String.Format("[{0}] data exceeds {1} characters", "Manufacturer", this.Meta.Columns["Manufacturer"].CharacterMaxLength));
				if(base.SetSystemString("Manufacturer", value))
					OnPropertyChanged("Manufacturer");
			}
		}		
	
		/// <summary>
		/// Maps to Connectors.PartNumber
		/// </summary>
		[System.Runtime.Serialization.DataMember(EmitDefaultValue=false)]
		virtual public System.String PartNumber
		{
			get
			{
				return base.GetSystemString("PartNumber");
			}
			
			set
			{
				if(value != null && value.Length > this.Meta.Columns["PartNumber"].CharacterMaxLength)
					throw new ArgumentOutOfRangeException(String.Format("[{0}] data exceeds {1} characters", "PartNumber", this.Meta.Columns["PartNumber"].CharacterMaxLength));
				if(base.SetSystemString("PartNumber", value))
					OnPropertyChanged("PartNumber");
			}
		}		
	
		/// <summary>
		/// Maps to Connectors.TerminationMethod
		/// </summary>
		[System.Runtime.Serialization.DataMember(EmitDefaultValue=false)]
		virtual public System.String TerminationMethod
		{
			get
			{
				return base.GetSystemString("TerminationMethod");
			}
			
			set
			{
				if(value != null && value.Length > this.Meta.Columns["TerminationMethod"].CharacterMaxLength)
					throw new ArgumentOutOfRangeException(String.Format("[{0}] data exceeds {1} characters", "TerminationMethod", this.Meta.Columns["TerminationMethod"].CharacterMaxLength));
				if(base.SetSystemString("TerminationMethod", value))
					OnPropertyChanged("TerminationMethod");
			}
		}		
	
		/// <summary>
		/// Maps to Connectors.ConnVendor1
		/// </summary>
		[System.Runtime.Serialization.DataMember(EmitDefaultValue=false)]
		virtual public System.String ConnVendor1
		{
			get
			{
				return base.GetSystemString("ConnVendor1");
			}
			
			set
			{
				if(value != null && value.Length > this.Meta.Columns["ConnVendor1"].CharacterMaxLength)
					throw new ArgumentOutOfRangeException(String.Format("[{0}] data exceeds {1} characters", "ConnVendor1", this.Meta.Columns["ConnVendor1"].CharacterMaxLength));
				if(base.SetSystemString("ConnVendor1", value))
					OnPropertyChanged("ConnVendor1");
			}
		}		
	
		/// <summary>
		/// Maps to Connectors.ConnVendor2
		/// </summary>
		[System.Runtime.Serialization.DataMember(EmitDefaultValue=false)]
		virtual public System.String ConnVendor2
		{
			get
			{
				return base.GetSystemString("ConnVendor2");
			}
			
			set
			{
				if(value != null && value.Length > this.Meta.Columns["ConnVendor2"].CharacterMaxLength)
					throw new ArgumentOutOfRangeException(String.Format("[{0}] data exceeds {1} characters", "ConnVendor2", this.Meta.Columns["ConnVendor2"].CharacterMaxLength));
				if(base.SetSystemString("ConnVendor2", value))
					OnPropertyChanged("ConnVendor2");
			}
		}		
	
		/// <summary>
		/// Maps to Connectors.ConnCost1
		/// </summary>
		[System.Runtime.Serialization.DataMember(EmitDefaultValue=false)]
		virtual public System.Decimal? ConnCost1
		{
			get
			{
				return base.GetSystemDecimal("ConnCost1");
			}
			
			set
			{
				if(base.SetSystemDecimal("ConnCost1", value))
					OnPropertyChanged("ConnCost1");
			}
		}
		
	
		/// <summary>
		/// Maps to Connectors.ConnCost2
		/// </summary>
		[System.Runtime.Serialization.DataMember(EmitDefaultValue=false)]
		virtual public System.Decimal? ConnCost2
		{
			get
			{
				return base.GetSystemDecimal("ConnCost2");
			}
			
			set
			{
				if(base.SetSystemDecimal("ConnCost2", value))
					OnPropertyChanged("ConnCost2");
			}
		}
		
	
		/// <summary>
		/// Maps to Connectors.ModifiedBy
		/// </summary>
		[System.Runtime.Serialization.DataMember(EmitDefaultValue=false)]
		virtual public System.Int32? ModifiedBy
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
		
	
		/// <summary>
		/// Maps to Connectors.ModifiedOn
		/// </summary>
		[System.Runtime.Serialization.DataMember(EmitDefaultValue=false)]
		virtual public System.DateTime? ModifiedOn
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
		
	
		/// <summary>
		/// Maps to Connectors.CreatedOn
		/// </summary>
		[System.Runtime.Serialization.DataMember(EmitDefaultValue=false)]
		virtual public System.DateTime? CreatedOn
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
		
	
		/// <summary>
		/// Maps to Connectors.ModifiedByUser
		/// </summary>
		[System.Runtime.Serialization.DataMember(EmitDefaultValue=false)]
		virtual public System.String ModifiedByUser
		{
			get
			{
				return base.GetSystemString("ModifiedByUser");
			}
			
			set
			{
				if(value != null && value.Length > this.Meta.Columns["ModifiedByUser"].CharacterMaxLength)
					throw new ArgumentOutOfRangeException(String.Format("[{0}] data exceeds {1} characters", "ModifiedByUser", this.Meta.Columns["ModifiedByUser"].CharacterMaxLength));
				if(base.SetSystemString("ModifiedByUser", value))
					OnPropertyChanged("ModifiedByUser");
			}
		}		
	
		/// <summary>
		/// Maps to Connectors.CreatedBy
		/// </summary>
		[System.Runtime.Serialization.DataMember(EmitDefaultValue=false)]
		virtual public System.String CreatedBy
		{
			get
			{
				return base.GetSystemString("CreatedBy");
			}
			
			set
			{
				if(value != null && value.Length > this.Meta.Columns["CreatedBy"].CharacterMaxLength)
					throw new ArgumentOutOfRangeException(String.Format("[{0}] data exceeds {1} characters", "CreatedBy", this.Meta.Columns["CreatedBy"].CharacterMaxLength));
				if(base.SetSystemString("CreatedBy", value))
					OnPropertyChanged("CreatedBy");
			}
		}		
	
		/// <summary>
		/// Maps to Connectors.Image
		/// </summary>
		[System.Runtime.Serialization.DataMember(EmitDefaultValue=false)]
		virtual public System.Byte[] Image
		{
			get
			{
				return base.GetSystemByteArray("Image");
			}
			
			set
			{
				if(base.SetSystemByteArray("Image", value))
					OnPropertyChanged("Image");
			}
		}		
		
		#endregion
		
		#region Query Logic

		/// <summary>
		/// Created lazily so that every access path returns a query whose load delegate and
		/// connection are already set.
		/// </summary>
		public ConnectorsQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ConnectorsQuery();
					this.InitQuery(this.query);
				}

				return this.query;
			}
		}

		public bool Load(ConnectorsQuery query)
		{
			// Any query already held is replaced, and the caller's query is re-initialized so its
			// results are loaded into this entity.
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}

		protected void InitQuery(ConnectorsQuery query)
		{
			// The query calls OnQueryLoaded when it loads, which is how the rows it reads reach
			// this entity.
			query.OnLoadDelegate = this.OnQueryLoaded;
			
			// A connection already set on the query is kept; only a query without one inherits the
			// entity's connection.
			if (!query.es2.HasConnection)
			{
				query.es2.Connection = ((IEntity)this).Connection;
			}
		}
		#endregion

		public override void SetProperties(IDictionary values)
		{
			// Each key goes through SetProperty, so an unknown name throws part-way, and the
			// values applied before it stay set.
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		public override void SetProperty(string name, object value)
		{
			// Mapped property names are tried first, then any other column the entity holds (such
			// as extra columns from a join); anything else throws.
			if (this.Meta.Columns.FindByPropertyName(name) != null)
			{
				// Null values also take this branch, so a null is routed through str(), which
				// clears the column to null.
				if (value == null || value is System.String)
				{
					switch (name)
					{
						case "ConnectorGUID": this.str().ConnectorGUID = (string)value; break;
						case "PrimaryKey": this.str().PrimaryKey = (string)value; break;
						case "Connector": this.str().Connector = (string)value; break;
						case "Description": this.str().Description = (string)value; break;
						case "DefaultPinOut": this.str().DefaultPinOut = (string)value; break;
						case "Manufacturer": this.str().Manufacturer = (string)value; break;
						case "PartNumber": this.str().PartNumber = (string)value; break;
						case "TerminationMethod": this.str().TerminationMethod = (string)value; break;
						case "ConnVendor1": this.str().ConnVendor1 = (string)value; break;
						case "ConnVendor2": this.str().ConnVendor2 = (string)value; break;
						case "ConnCost1": this.str().ConnCost1 = (string)value; break;
						case "ConnCost2": this.str().ConnCost2 = (string)value; break;
						case "ModifiedBy": this.str().ModifiedBy = (string)value; break;
						case "ModifiedOn": this.str().ModifiedOn = (string)value; break;
						case "CreatedOn": this.str().CreatedOn = (string)value; break;
						case "ModifiedByUser": this.str().ModifiedByUser = (string)value; break;
						case "CreatedBy": this.str().CreatedBy = (string)value; break;
					}
				}
				else
				{
					switch (name)
					{
						// The cast runs only when the value is null or already of the column's CLR
						// type; no conversion is attempted.
						case "ConnectorGUID": if (value == null || value is System.Guid)
												ConnectorGUID = (System.Guid?)value;
						OnPropertyChanged("ConnectorGUID");
						break;
						case "PrimaryKey": if (value == null || value is System.Int32)
												PrimaryKey = (System.Int32?)value;
						OnPropertyChanged("PrimaryKey");
						break;
						case "ConnCost1": if (value == null || value is System.Decimal)
												ConnCost1 = (System.Decimal?)value;
						OnPropertyChanged("ConnCost1");
						break;
						case "ConnCost2": if (value == null || value is System.Decimal)
												ConnCost2 = (System.Decimal?)value;
						OnPropertyChanged("ConnCost2");
						break;
						case "ModifiedBy": if (value == null || value is System.Int32)
												ModifiedBy = (System.Int32?)value;
						OnPropertyChanged("ModifiedBy");
						break;
						case "ModifiedOn": if (value == null || value is System.DateTime)
												ModifiedOn = (System.DateTime?)value;
						OnPropertyChanged("ModifiedOn");
						break;
						case "CreatedOn": if (value == null || value is System.DateTime)
												CreatedOn = (System.DateTime?)value;
						OnPropertyChanged("CreatedOn");
						break;
						case "Image": if (value == null || value is System.Byte[])
												Image = (System.Byte[])value;
						OnPropertyChanged("Image");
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

		#region esStrings

		/// <summary>
		/// Provides direct string access to the fields of the entity
		/// and enables the use of empty strings instead of NULL values.
		/// </summary>
		public esStrings str()
		{
			// One wrapper is cached per entity; it holds no values of its own, so sharing it is
			// harmless.
			if (esstrings == null)
			{
				esstrings = new esStrings(this);
			}

			return esstrings;
		}
		
		protected override IMetadata Meta
		{
			// The column lookups in the string setters, including CharacterMaxLength, read this
			// shared metadata.
			get { return ConnectorsMetadata.Meta(); }
		}

		/// <summary>
		/// String view of the columns: a null column reads as an empty string, and an empty or null
		/// string writes null. For example, setting Connector to "" stores null, and reading it
		/// back gives "". An empty string can therefore never be stored through this wrapper.
		/// </summary>
		public sealed class esStrings
		{
			/// <summary>
			/// The entity is not null-checked here; a null entity surfaces as a
			/// NullReferenceException on the first property access.
			/// </summary>
			public esStrings(esConnectors entity)
			{
				this.entity = entity;
			}
							
			public System.String ConnectorGUID
			{
				get
				{
					System.Guid? data = entity.ConnectorGUID;
					// Uses the default Guid format, which the Guid(string) constructor in the
					// setter accepts, so values round-trip.
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					// Text that is not a valid Guid throws a FormatException from the constructor,
					// and the entity is left unchanged.
					if(value == null || value.Length == 0)
						entity.ConnectorGUID = null;
					else
						entity.ConnectorGUID = new System.Guid(value);
				}
			}
				
			public System.String PrimaryKey
			{
				get
				{
					System.Int32? data = entity.PrimaryKey;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					// Convert.ToInt32 throws a FormatException for non-numeric text and an
					// OverflowException outside the Int32 range, for example "2147483648".
					if(value == null || value.Length == 0)
						entity.PrimaryKey = null;
					else
						entity.PrimaryKey = Convert.ToInt32(value);
				}
			}
				
			public System.String Connector
			{
				get
				{
					System.String data = entity.Connector;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Connector = null;
					else
						entity.Connector = Convert.ToString(value);
				}
			}
				
			public System.String Description
			{
				get
				{
					System.String data = entity.Description;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Description = null;
					else
						entity.Description = Convert.ToString(value);
				}
			}
				
			public System.String DefaultPinOut
			{
				get
				{
					System.String data = entity.DefaultPinOut;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.DefaultPinOut = null;
					else
						entity.DefaultPinOut = Convert.ToString(value);
				}
			}
				
			public System.String Manufacturer
			{
				get
				{
					System.String data = entity.Manufacturer;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Manufacturer = null;
					else
						entity.Manufacturer = Convert.ToString(value);
				}
			}
				
			public System.String PartNumber
			{
				get
				{
					System.String data = entity.PartNumber;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.PartNumber = null;
					else
						entity.PartNumber = Convert.ToString(value);
				}
			}
				
			public System.String TerminationMethod
			{
				get
				{
					System.String data = entity.TerminationMethod;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.TerminationMethod = null;
					else
						entity.TerminationMethod = Convert.ToString(value);
				}
			}
				
			public System.String ConnVendor1
			{
				get
				{
					System.String data = entity.ConnVendor1;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.ConnVendor1 = null;
					else
						entity.ConnVendor1 = Convert.ToString(value);
				}
			}
				
			public System.String ConnVendor2
			{
				get
				{
					System.String data = entity.ConnVendor2;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.ConnVendor2 = null;
					else
						entity.ConnVendor2 = Convert.ToString(value);
				}
			}
				
			public System.String ConnCost1
			{
				get
				{
					System.Decimal? data = entity.ConnCost1;
					// Decimal keeps its scale when formatted, so 2.50m reads back as "2.50", not
					// "2.5".
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					// Parsing uses the current culture. Under en-US, "1,5" is read with the comma
					// as a group separator and gives 15. Under a culture with a comma decimal
					// separator, it gives 1.5.
					if(value == null || value.Length == 0)
						entity.ConnCost1 = null;
					else
						entity.ConnCost1 = Convert.ToDecimal(value);
				}
			}
				
			public System.String ConnCost2
			{
				get
				{
					System.Decimal? data = entity.ConnCost2;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.ConnCost2 = null;
					else
						entity.ConnCost2 = Convert.ToDecimal(value);
				}
			}
				
			public System.String ModifiedBy
			{
				get
				{
					System.Int32? data = entity.ModifiedBy;
					return data == null ? System.String.Empty : data.ToString();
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
					System.DateTime? data = entity.ModifiedOn;
					// Formatting and the setter's parse both use the current culture, so the text
					// round-trips only when it is read and written under the same culture.
					return data == null ? System.String.Empty : data.ToString();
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
					System.DateTime? data = entity.CreatedOn;
					return data == null ? System.String.Empty : data.ToString();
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
					return data == null ? System.String.Empty : data.ToString();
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
					return data == null ? System.String.Empty : data.ToString();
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
			/// Assigned once in the constructor; every property reads and writes through this
			/// entity's typed properties.
			/// </summary>
			private esConnectors entity;
		}
		#endregion		
	}
}
