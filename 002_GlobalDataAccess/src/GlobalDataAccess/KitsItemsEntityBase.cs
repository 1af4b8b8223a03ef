using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;
using AldaVio.ES.Common;
using AldaVio.GlobalDataAccess;

namespace AldaVio.GlobalDataAccess
{
	/// <summary>
	/// Encapsulates the 'KitsItems' table
	/// </summary>

	[Serializable]
	[DataContract]
	abstract public class esKitsItems : EntityBase
	{
		#region Protected Internal Entity Fields

		[CLSCompliant(false)]
		protected internal Equipment _UpToEquipmentByPkEquipGUID;

		[CLSCompliant(false)]
		protected internal Kits _UpToKitsByPkKitGUID;

		#endregion Protected Internal Entity Fields
		#region Constructor
	
		/// <summary>
		/// Default constructor, EntitySpaces.Core.esEntity.AddNew() must be called, then call Save()
		/// </summary>
		public esKitsItems()
		{

		}

		#endregion

		#region Public Method Loaders
	
		/// <summary>
		/// Loads an entity from the database by its Primary Key.
		/// </summary>
		/// <param name="pkKitGUID">PkKitGUID</param>
		/// <param name="pkEquipGUID">PkEquipGUID</param>
		public virtual bool LoadByPrimaryKey(System.Guid pkKitGUID, System.Guid pkEquipGUID)
		{
			// Any access type other than DynamicSQL takes the stored-procedure path.
			if(this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(pkKitGUID, pkEquipGUID);		
			else
				return LoadByPrimaryKeyStoredProcedure(pkKitGUID, pkEquipGUID);
		}

		/// <summary>
		/// Loads an entity from the database by its Primary Key.
		/// </summary>
		/// <param name="sqlAccessType">Specifies which query language to use.</param>
		/// <param name="pkKitGUID">PkKitGUID</param>
		/// <param name="pkEquipGUID">PkEquipGUID</param>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Guid pkKitGUID, System.Guid pkEquipGUID)
		{
			if(sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(pkKitGUID, pkEquipGUID);
			else
				return LoadByPrimaryKeyStoredProcedure(pkKitGUID, pkEquipGUID);
		}

		/// <summary>
		/// Loads an entity from the database by its Primary Key.
		/// Loads by calling LoadByPrimaryKeyDynamic.
		/// </summary>
		/// <param name="pkKitGUID">PkKitGUID</param>
		/// <param name="pkEquipGUID">PkEquipGUID</param>
		private bool LoadByPrimaryKeyDynamic(System.Guid pkKitGUID, System.Guid pkEquipGUID)
		{
			KitsItemsQuery query = new KitsItemsQuery();
			// Both parts of the composite key are matched, so at most one row is loaded.
			query.Where(query.PkKitGUID == pkKitGUID, query.PkEquipGUID == pkEquipGUID);
			
			return this.Load(query);
		}

		/// <summary>
		/// Loads an entity from the database by its Primary Key.
		/// Loads by calling the stored procedure 'spLoadByPrimaryKey'
		/// </summary>
		/// <param name="pkKitGUID">PkKitGUID</param>
		/// <param name="pkEquipGUID">PkEquipGUID</param>
		private bool LoadByPrimaryKeyStoredProcedure(System.Guid pkKitGUID, System.Guid pkEquipGUID)
		{
			esParameters parms = new esParameters();
			// These names must match the parameter names of the stored procedure.
			parms.Add("PkKitGUID",pkKitGUID);			parms.Add("PkEquipGUID",pkEquipGUID);

			return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}

		#endregion

		#region Query Logic

		/// <summary>
		/// Routes load results back through OnQueryLoaded. A connection already set on the query is
		/// kept; otherwise the query takes this entity's connection.
		/// </summary>
		protected void InitQuery(KitsItemsQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			
			if (!query.es2.HasConnection)
			{
				query.es2.Connection = this.Connection;
			}
		}
		#endregion

		#region Properties

		[DataMember(EmitDefaultValue = false)]
		public virtual System.Guid? PkKitGUID
		{
			get
			{
				return base.GetSystemGuid(KitsItemsMetadata.ColumnNames.PkKitGUID);
			}

			set
			{
				// Only a real change clears the cached Kits parent. The next read then resolves
				// against the new key instead of returning the old object.
				if(base.SetSystemGuid(KitsItemsMetadata.ColumnNames.PkKitGUID, value))
				{
					this._UpToKitsByPkKitGUID = null;
					this.OnPropertyChanged("UpToKitsByPkKitGUID");
					this.OnPropertyChanged(KitsItemsMetadata.PropertyNames.PkKitGUID);
				}
			}
		}		

		[DataMember(EmitDefaultValue = false)]
		public virtual System.Guid? PkEquipGUID
		{
			get
			{
				return base.GetSystemGuid(KitsItemsMetadata.ColumnNames.PkEquipGUID);
			}

			set
			{
				// As with PkKitGUID, a real change drops the cached Equipment parent.
				if(base.SetSystemGuid(KitsItemsMetadata.ColumnNames.PkEquipGUID, value))
				{
					this._UpToEquipmentByPkEquipGUID = null;
					this.OnPropertyChanged("UpToEquipmentByPkEquipGUID");
					this.OnPropertyChanged(KitsItemsMetadata.PropertyNames.PkEquipGUID);
				}
			}
		}		
		
		[DataMember(EmitDefaultValue = false)]
		public virtual System.DateTime? CreatedOn 
		{
			get
			{
				return base.GetSystemDateTime(KitsItemsMetadata.ColumnNames.CreatedOn);
			}
			
			set
			{
				if(base.SetSystemDateTime(KitsItemsMetadata.ColumnNames.CreatedOn, value))
				{
					this.OnPropertyChanged(KitsItemsMetadata.PropertyNames.CreatedOn);
				}
			}
		}
		
		[DataMember(EmitDefaultValue = false)]
		public virtual System.DateTime? ModifiedOn 
		{
			get
			{
				return base.GetSystemDateTime(KitsItemsMetadata.ColumnNames.ModifiedOn);
			}
			
			set
			{
				if(base.SetSystemDateTime(KitsItemsMetadata.ColumnNames.ModifiedOn, value))
				{
					this.OnPropertyChanged(KitsItemsMetadata.PropertyNames.ModifiedOn);
				}
			}
		}
		
		[DataMember(EmitDefaultValue = false)]
		public virtual System.Int32? Quantity 
		{
			get
			{
				return base.GetSystemInt32(KitsItemsMetadata.ColumnNames.Quantity);
			}
			
			set
			{
				if(base.SetSystemInt32(KitsItemsMetadata.ColumnNames.Quantity, value))
				{
					this.OnPropertyChanged(KitsItemsMetadata.PropertyNames.Quantity);
				}
			}
		}
		
		#endregion

		#region String Properties

		/// <summary>
		/// Values are applied one by one. If a name is unknown, the exception leaves the values set
		/// before it in place.
		/// </summary>
		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		public override void SetProperty(string name, object value)
		{
			// Column properties are set from strings through str(), or from typed values directly.
			// Other known columns go to SetColumn. Anything else throws.
			if (this.Meta.Columns.FindByPropertyName(name) != null)
			{
				// A null value takes the string path, which clears the property.
				if(value == null || value is string)
				{
					switch (name)
					{
						case "PkKitGUID": this.str().PkKitGUID = (string)value; break;
						case "PkEquipGUID": this.str().PkEquipGUID = (string)value; break;						
						case "CreatedOn": this.str().CreatedOn = (string)value; break;							
						case "ModifiedOn": this.str().ModifiedOn = (string)value; break;							
						case "Quantity": this.str().Quantity = (string)value; break;							
						default: break;
					}
				}
				else
				{
					switch (name)
					{
						case "PkKitGUID": 			
							// A non-null value of another type, such as a long for Quantity,
							// leaves the property unchanged. The change event is raised in either
							// case.
							if (value == null || value is System.Guid)
								this.PkKitGUID = (System.Guid?)value;
							this.OnPropertyChanged(KitsItemsMetadata.PropertyNames.PkKitGUID);
							break; 
						case "PkEquipGUID": 			
							if (value == null || value is System.Guid)
								this.PkEquipGUID = (System.Guid?)value;
							this.OnPropertyChanged(KitsItemsMetadata.PropertyNames.PkEquipGUID);
							break; 
						case "CreatedOn": 			
							if (value == null || value is System.DateTime)
								this.CreatedOn = (System.DateTime?)value;
							this.OnPropertyChanged(KitsItemsMetadata.PropertyNames.CreatedOn);
							break; 
						case "ModifiedOn": 			
							if (value == null || value is System.DateTime)
								this.ModifiedOn = (System.DateTime?)value;
							this.OnPropertyChanged(KitsItemsMetadata.PropertyNames.ModifiedOn);
							break; 
						case "Quantity": 			
							if (value == null || value is System.Int32)
								this.Quantity = (System.Int32?)value;
							this.OnPropertyChanged(KitsItemsMetadata.PropertyNames.Quantity);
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
		#endregion

  		#region esStrings
        
		/// <summary>
		/// The helper is created lazily. It is NonSerialized, so a deserialized entity recreates it
		/// on first use.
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
			public esStrings(esKitsItems entity)
			{
				this.entity = entity;
			}
			
	
			public System.String PkKitGUID
			{
				get
				{
					System.Guid? data = entity.PkKitGUID;
					// Null is shown as an empty string. The setter maps an empty string back to
					// null, so the round trip holds.
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// new Guid throws FormatException on text that is not a valid GUID.
					if(value == null || value.Length == 0)
						this.entity.PkKitGUID = null;
					else
						this.entity.PkKitGUID = new System.Guid(value);
				}
			}
				
			public System.String PkEquipGUID
			{
				get
				{
					System.Guid? data = entity.PkEquipGUID;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.PkEquipGUID = null;
					else
						this.entity.PkEquipGUID = new System.Guid(value);
				}
			}
				
			public System.String CreatedOn
			{
				get
				{
					System.DateTime? data = entity.CreatedOn;
					// Convert.ToString and Convert.ToDateTime use the current culture. Text
					// written under one culture may fail to parse, or parse differently, under
					// another.
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.CreatedOn = null;
					else
						this.entity.CreatedOn = System.Convert.ToDateTime(value);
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
					if(value == null || value.Length == 0)
						this.entity.ModifiedOn = null;
					else
						this.entity.ModifiedOn = System.Convert.ToDateTime(value);
				}
			}
				
			public System.String Quantity
			{
				get
				{
					System.Int32? data = entity.Quantity;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToInt32 throws FormatException on non-numeric text and
					// OverflowException outside the Int32 range, e.g. "3000000000".
					if(value == null || value.Length == 0)
						this.entity.Quantity = null;
					else
						this.entity.Quantity = System.Convert.ToInt32(value);
				}
			}
			

			private esKitsItems entity;
		}

		[NonSerialized]
		private esStrings esstrings;
		#endregion	
		
		#region IBackupable
		
		override protected IMetadata Meta
		{
			get { return KitsItemsMetadata.Meta(); }
		}
		#endregion
		
		#region Query Logic
	
		public KitsItemsQuery Query
		{
			get
			{
				// The query is created and wired on first access.
				if (this.query == null)
				{
					this.query = new KitsItemsQuery();
					this.InitQuery(query);
				}
	
				return this.query;
			}
		}
		
		/// <summary>
		/// The given query replaces the cached one, so Query returns it afterwards.
		/// </summary>
		public bool Load(KitsItemsQuery query)
		{
			this.query = query;
			InitQuery(this.query);
			return this.Query.Load();
		}
		
		[IgnoreDataMember]
		private KitsItemsQuery query;
		#endregion	
	}
}
