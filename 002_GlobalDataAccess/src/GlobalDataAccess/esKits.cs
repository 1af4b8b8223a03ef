using System;
using System.Data;
using System.Data.Common;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Runtime.Serialization;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;

namespace AldaVio.GlobalDataAccess
{
	/// <summary>
	/// Abstract base for the Kits entity. Every property reads and writes a named column through
	/// the base class.
	/// </summary>
	[Serializable]
	[DataContract]
	public abstract class esKits : AldaVio.GlobalDataAccess.EntityBase
	{
		#region Constructors

		public esKits()
		{
		}
		
		#endregion
		
		#region LoadByPrimaryKey

		/// <summary>
		/// Uses a dynamic query or the stored procedure, depending on the SqlAccessType of the
		/// entity's connection. The overload below lets the caller choose instead.
		/// </summary>
		public virtual bool LoadByPrimaryKey(Guid kitsGUID)
		{
			if (this.es.Connection.SqlAccessType == EntitySpaces.Interfaces.esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(kitsGUID);
			else
				return LoadByPrimaryKeyStoredProcedure(kitsGUID);
		}

		public virtual bool LoadByPrimaryKey(EntitySpaces.Interfaces.esSqlAccessType sqlAccessType, Guid kitsGUID)
		{
			if (sqlAccessType == EntitySpaces.Interfaces.esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(kitsGUID);
			else
				return LoadByPrimaryKeyStoredProcedure(kitsGUID);
		}

		private bool LoadByPrimaryKeyDynamic(Guid kitsGUID)
		{
			KitsQuery query = new KitsQuery();
			query.Where(query.KitsGUID == kitsGUID);
			return Load(query);
		}

		private bool LoadByPrimaryKeyStoredProcedure(Guid kitsGUID)
		{
			esParameters parms = new esParameters();
			// The parameter name must match the one the load-by-key procedure expects.
			parms.Add("KitsGUID", kitsGUID);
			return base.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}

		#endregion

		#region Properties


		[DataMember(EmitDefaultValue = false)]
		public virtual Guid? KitsGUID
		{
			get
			{
				return base.GetSystemGuid("KitsGUID");
			}

			set
			{
				// SetSystemGuid returns true only when the value changed, so PropertyChanged fires
				// only on a real change.
				if(base.SetSystemGuid("KitsGUID", value))
					OnPropertyChanged("KitsGUID");
			}
		}
		
		[DataMember(EmitDefaultValue = false)]
		public virtual Guid? FKManuID
		{
			get
			{
				return base.GetSystemGuid("FKManuID");
			}

			set
			{
				// A new key empties the cached manufacturer, and both the key and the navigation
				// property are reported as changed.
				if(base.SetSystemGuid("FKManuID", value))
				{
					this._UpToManufacturersByFKManuID = null;
					this.OnPropertyChanged("UpToManufacturersByFKManuID");
					OnPropertyChanged("FKManuID");
				}
			}
		}
		
		[DataMember(EmitDefaultValue = false)]
		public virtual String KitName
		{
			get
			{
				return base.GetSystemString("KitName");
			}

			set
			{
				if(base.SetSystemString("KitName", value))
					OnPropertyChanged("KitName");
			}
		}
		
		[DataMember(EmitDefaultValue = false)]
		public virtual String Description
		{
			get
			{
				return base.GetSystemString("Description");
			}

			set
			{
				if(base.SetSystemString("Description", value))
					OnPropertyChanged("Description");
			}
		}
		
		[DataMember(EmitDefaultValue = false)]
		public virtual String PartNumber
		{
			get
			{
				return base.GetSystemString("PartNumber");
			}

			set
			{
				if(base.SetSystemString("PartNumber", value))
					OnPropertyChanged("PartNumber");
			}
		}
		
		[DataMember(EmitDefaultValue = false)]
		public virtual String Sku
		{
			get
			{
				// The column is named "SKU" while the property is "Sku". SetProperty and str()
				// work with the property name.
				return base.GetSystemString("SKU");
			}

			set
			{
				if(base.SetSystemString("SKU", value))
					OnPropertyChanged("Sku");
			}
		}
		
		[DataMember(EmitDefaultValue = false)]
		public virtual Boolean? Approved
		{
			get
			{
				return base.GetSystemBoolean("Approved");
			}

			set
			{
				if(base.SetSystemBoolean("Approved", value))
					OnPropertyChanged("Approved");
			}
		}
		
		[DataMember(EmitDefaultValue = false)]
		public virtual Int32? ModifiedBy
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
		
		[DataMember(EmitDefaultValue = false)]
		public virtual DateTime? ModifiedOn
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
		
		[DataMember(EmitDefaultValue = false)]
		public virtual DateTime? CreatedOn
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
		
		#endregion

		#region ESetProperty, ESetProperty
		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		/// <summary>
		/// name is a property name. Null and string values are parsed through str(). Any other
		/// value is assigned only when its type matches, but PropertyChanged is still raised. A
		/// name matching no case in either switch changes nothing.
		/// </summary>
		public override void SetProperty(string name, object value)
		{
			if (this.Meta.Columns.FindByPropertyName(name) != null)
			{		
				// Null goes through str(), whose setters map null or "" to null.
				if (value == null || value is System.String)
				{			
					switch (name)
					{
						case "KitsGUID": str().KitsGUID = (System.String)value; break;
						case "FKManuID": str().FKManuID = (System.String)value; break;
						case "KitName": str().KitName = (System.String)value; break;
						case "Description": str().Description = (System.String)value; break;
						case "PartNumber": str().PartNumber = (System.String)value; break;
						case "Sku": str().Sku = (System.String)value; break;
						case "Approved": str().Approved = (System.String)value; break;
						case "ModifiedBy": str().ModifiedBy = (System.String)value; break;
						case "ModifiedOn": str().ModifiedOn = (System.String)value; break;
						case "CreatedOn": str().CreatedOn = (System.String)value; break;
					}
				}
				else
				{			
					switch (name)
					{
						case "KitsGUID":
							if (value == null || value is System.Guid)
								this.KitsGUID = (System.Guid?)value;
							base.OnPropertyChanged("KitsGUID");
							break;
						case "FKManuID":
							if (value == null || value is System.Guid)
								this.FKManuID = (System.Guid?)value;
							base.OnPropertyChanged("FKManuID");
							break;
						case "Approved":
							if (value == null || value is System.Boolean)
								this.Approved = (System.Boolean?)value;
							base.OnPropertyChanged("Approved");
							break;
						case "ModifiedBy":
							if (value == null || value is System.Int32)
								this.ModifiedBy = (System.Int32?)value;
							base.OnPropertyChanged("ModifiedBy");
							break;
						case "ModifiedOn":
							if (value == null || value is System.DateTime)
								this.ModifiedOn = (System.DateTime?)value;
							base.OnPropertyChanged("ModifiedOn");
							break;
						case "CreatedOn":
							if (value == null || value is System.DateTime)
								this.CreatedOn = (System.DateTime?)value;
							base.OnPropertyChanged("CreatedOn");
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
		
		/// <summary>
		/// Created once per entity. The field is not serialized, so it is recreated after
		/// deserialization.
		/// </summary>
		public esStrings str()
		{
			if (esstrings == null)
			{
				esstrings = new esStrings(this);
			}
			
			return esstrings;
		}
		
		#region esStrings
		
		/// <summary>
		/// String view of each property. Null reads as "", and null or "" writes back as null.
		/// </summary>
		public sealed class esStrings
		{
			public esStrings(esKits entity)
			{
				this.entity = entity;
			}
			
			public System.String KitsGUID
			{
				get
				{
					System.Guid? data = entity.KitsGUID;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.KitsGUID = null;
					else
						entity.KitsGUID = new System.Guid(value);
				}
			}
				
			public System.String FKManuID
			{
				get
				{
					System.Guid? data = entity.FKManuID;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.FKManuID = null;
					else
						entity.FKManuID = new System.Guid(value);
				}
			}
				
			public System.String KitName
			{
				get
				{
					System.String data = entity.KitName;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.KitName = null;
					else
						entity.KitName = System.Convert.ToString(value);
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
					if(value == null || value.Length == 0)
						entity.Description = null;
					else
						entity.Description = System.Convert.ToString(value);
				}
			}
				
			public System.String PartNumber
			{
				get
				{
					System.String data = entity.PartNumber;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.PartNumber = null;
					else
						entity.PartNumber = System.Convert.ToString(value);
				}
			}
				
			public System.String Sku
			{
				get
				{
					System.String data = entity.Sku;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Sku = null;
					else
						entity.Sku = System.Convert.ToString(value);
				}
			}
				
			public System.String Approved
			{
				get
				{
					System.Boolean? data = entity.Approved;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Approved = null;
					else
						entity.Approved = System.Convert.ToBoolean(value);
				}
			}
				
			public System.String ModifiedBy
			{
				get
				{
					System.Int32? data = entity.ModifiedBy;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.ModifiedBy = null;
					else
						entity.ModifiedBy = System.Convert.ToInt32(value);
				}
			}
				
			public System.String ModifiedOn
			{
				get
				{
					System.DateTime? data = entity.ModifiedOn;
					// Convert.ToString formats the date with the current culture, so the text
					// varies by machine settings.
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.ModifiedOn = null;
					else
						entity.ModifiedOn = System.Convert.ToDateTime(value);
				}
			}
				
			public System.String CreatedOn
			{
				get
				{
					System.DateTime? data = entity.CreatedOn;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.CreatedOn = null;
					else
						entity.CreatedOn = System.Convert.ToDateTime(value);
				}
			}
			

			private esKits entity;
		}
		#endregion
		
		[NonSerialized]
		private esStrings esstrings;
		
		#endregion
		
		#region Query Logic
        protected override EntitySpaces.Interfaces.IMetadata Meta
        {
            // All instances share the metadata from KitsMetadata.Meta().
            get { return KitsMetadata.Meta(); }
        }
			
		/// <summary>
		/// Created on first access and bound to this entity's load callback and connection.
		/// </summary>
		public KitsQuery Query
		{
			get
			{
				if(query == null)
				{
					query = new KitsQuery();
					this.InitQuery(query);
				}
			
				return query;
			}
		}
		
		[IgnoreDataMember]
		private KitsQuery query;
		
		
		public bool Load(KitsQuery query)
		{
			// Replaces the cached query, so Query afterwards returns this instance.
			this.query = query;
			this.InitQuery(this.query);
			return Query.Load();
		}
		
		protected void InitQuery(KitsQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;

			// A connection already set on the query is kept. Only a query without one receives the
			// entity's connection.
			if (!query.es2.HasConnection)
				query.es2.Connection = ((IEntity)this).Connection;
		}

		
		#endregion

		#region Public Properties
		/// <summary>
		/// Cleared whenever FKManuID changes.
		/// </summary>
		[CLSCompliant(false)]
		protected internal Manufacturers _UpToManufacturersByFKManuID;
		#endregion	
	}
}
