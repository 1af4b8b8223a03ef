using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Runtime.Serialization;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;

namespace AldaVio.GlobalDataAccess
{
	/// <summary>
	/// Base for KitsRelations entities. It provides typed nullable accessors over the row, string
	/// conversion through str(), and primary-key loading by dynamic SQL or stored procedure.
	/// </summary>
	[Serializable]
	[System.Runtime.Serialization.DataContract]
	abstract public class esKitsRelations : EntityBase
	{
            /// <summary>
            /// This field is not serialized. After deserialization it is null and str() rebuilds it
            /// on demand.
            /// </summary>
            [NonSerialized]
            private esKitsRelations.esStrings esstrings;		
			
		public esKitsRelations()
		{
		}
			
        #region Static Quick Access Methods
		
		/// <summary>
		/// DynamicSQL builds a WHERE on KitRelationGUID. Every other access type calls the
		/// procedure named in spLoadByPrimaryKey.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Guid kitRelationGUID)
        {
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(kitRelationGUID);
			else
				return LoadByPrimaryKeyStoredProcedure(kitRelationGUID);
        }
		
        /// <summary>
        /// Takes the access type from the entity's connection instead of the caller.
        /// </summary>
        public virtual bool LoadByPrimaryKey(System.Guid kitRelationGUID)
        {
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(kitRelationGUID);
			else
				return LoadByPrimaryKeyStoredProcedure(kitRelationGUID);
        }

		private bool LoadByPrimaryKeyDynamic(System.Guid kitRelationGUID)
        {
            AldaVio.GlobalDataAccess.KitsRelationsQuery query = new AldaVio.GlobalDataAccess.KitsRelationsQuery();
            query.Where(query.KitRelationGUID == kitRelationGUID);
            return Load(query);
        }

        private bool LoadByPrimaryKeyStoredProcedure(System.Guid kitRelationGUID)
        {
            esParameters parms = new esParameters();
            // This parameter name must match the stored procedure's parameter name.
            parms.Add("KitRelationGUID",kitRelationGUID);
            return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
        }
		#endregion
		
		#region Properties
		
		/// <summary>
		/// EmitDefaultValue=false leaves a null column out of DataContract output entirely.
		/// </summary>
		[System.Runtime.Serialization.DataMember(EmitDefaultValue=false)]
		public virtual System.Guid? KitRelationGUID
		{
			get
			{
				return base.GetSystemGuid(KitsRelationsMetadata.ColumnNames.KitRelationGUID);
			}
			
			set
			{
				// OnPropertyChanged fires only when SetSystemGuid returns true.
				if(base.SetSystemGuid(KitsRelationsMetadata.ColumnNames.KitRelationGUID, value))
					OnPropertyChanged(KitsRelationsMetadata.PropertyNames.KitRelationGUID);
			}
		}
		
		[System.Runtime.Serialization.DataMember(EmitDefaultValue=false)]
		public virtual System.Guid? Fkkit
		{
			get
			{
				return base.GetSystemGuid(KitsRelationsMetadata.ColumnNames.Fkkit);
			}
			
			set
			{
				if(base.SetSystemGuid(KitsRelationsMetadata.ColumnNames.Fkkit, value))
					OnPropertyChanged(KitsRelationsMetadata.PropertyNames.Fkkit);
			}
		}
		
		[System.Runtime.Serialization.DataMember(EmitDefaultValue=false)]
		public virtual System.Guid? FkEquip
		{
			get
			{
				return base.GetSystemGuid(KitsRelationsMetadata.ColumnNames.FkEquip);
			}
			
			set
			{
				if(base.SetSystemGuid(KitsRelationsMetadata.ColumnNames.FkEquip, value))
					OnPropertyChanged(KitsRelationsMetadata.PropertyNames.FkEquip);
			}
		}
		
		[System.Runtime.Serialization.DataMember(EmitDefaultValue=false)]
		public virtual System.Int64? Qty
		{
			get
			{
				return base.GetSystemInt64(KitsRelationsMetadata.ColumnNames.Qty);
			}
			
			set
			{
				if(base.SetSystemInt64(KitsRelationsMetadata.ColumnNames.Qty, value))
					OnPropertyChanged(KitsRelationsMetadata.PropertyNames.Qty);
			}
		}
		
		[System.Runtime.Serialization.DataMember(EmitDefaultValue=false)]
		public virtual System.Int32? ModifiedBy
		{
			get
			{
				return base.GetSystemInt32(KitsRelationsMetadata.ColumnNames.ModifiedBy);
			}
			
			set
			{
				if(base.SetSystemInt32(KitsRelationsMetadata.ColumnNames.ModifiedBy, value))
					OnPropertyChanged(KitsRelationsMetadata.PropertyNames.ModifiedBy);
			}
		}
		
		[System.Runtime.Serialization.DataMember(EmitDefaultValue=false)]
		public virtual System.DateTime? ModifiedOn
		{
			get
			{
				return base.GetSystemDateTime(KitsRelationsMetadata.ColumnNames.ModifiedOn);
			}
			
			set
			{
				if(base.SetSystemDateTime(KitsRelationsMetadata.ColumnNames.ModifiedOn, value))
					OnPropertyChanged(KitsRelationsMetadata.PropertyNames.ModifiedOn);
			}
		}
		
		[System.Runtime.Serialization.DataMember(EmitDefaultValue=false)]
		public virtual System.DateTime? CreatedOn
		{
			get
			{
				return base.GetSystemDateTime(KitsRelationsMetadata.ColumnNames.CreatedOn);
			}
			
			set
			{
				if(base.SetSystemDateTime(KitsRelationsMetadata.ColumnNames.CreatedOn, value))
					OnPropertyChanged(KitsRelationsMetadata.PropertyNames.CreatedOn);
			}
		}
		
		#endregion
		
		#region String Properties
		
		/// <summary>
		/// Keys are applied one at a time, so an unknown key throws after the earlier keys have
		/// already been set.
		/// </summary>
		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
				this.SetProperty(propertyName, values[propertyName]);
		}

		public override void SetProperty(string name, object value)
		{
			// Null and string values go through the string setters, which parse the text; for
			// example, "42" for Qty becomes 42L.
			if (this.Meta.Columns.FindByPropertyName(name) != null)
			{
				if (value == null || value is System.String)
				{
					switch (name)
					{
						case "KitRelationGUID": this.str().KitRelationGUID = (string)value; break;
						case "Fkkit": this.str().Fkkit = (string)value; break;
						case "FkEquip": this.str().FkEquip = (string)value; break;
						case "Qty": this.str().Qty = (string)value; break;
						case "ModifiedBy": this.str().ModifiedBy = (string)value; break;
						case "ModifiedOn": this.str().ModifiedOn = (string)value; break;
						case "CreatedOn": this.str().CreatedOn = (string)value; break;
					}
				}
				else
				{
					// A non-string value must be exactly the property's boxed type. An Int32
					// passed for Qty fails the Int64 test and leaves Qty unchanged, though the
					// change notification still fires.
					switch (name)
					{
						case "KitRelationGUID":
							if (value == null || value is System.Guid)
								this.KitRelationGUID = (System.Guid?)value;
							OnPropertyChanged("KitRelationGUID");
							return;
						case "Fkkit":
							if (value == null || value is System.Guid)
								this.Fkkit = (System.Guid?)value;
							OnPropertyChanged("Fkkit");
							return;
						case "FkEquip":
							if (value == null || value is System.Guid)
								this.FkEquip = (System.Guid?)value;
							OnPropertyChanged("FkEquip");
							return;
						case "Qty":
							if (value == null || value is System.Int64)
								this.Qty = (System.Int64?)value;
							OnPropertyChanged("Qty");
							return;
						case "ModifiedBy":
							if (value == null || value is System.Int32)
								this.ModifiedBy = (System.Int32?)value;
							OnPropertyChanged("ModifiedBy");
							return;
						case "ModifiedOn":
							if (value == null || value is System.DateTime)
								this.ModifiedOn = (System.DateTime?)value;
							OnPropertyChanged("ModifiedOn");
							return;
						case "CreatedOn":
							if (value == null || value is System.DateTime)
								this.CreatedOn = (System.DateTime?)value;
							OnPropertyChanged("CreatedOn");
							return;
					}
				}
			}
			else
			{
				// A name absent from the metadata may still be an extra column on the row;
				// anything else throws.
				if(this.ContainsColumn(name))
					this.SetColumn(name, value);				
				else
					throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}

		/// <summary>
		/// The string view is created on first use and then reused for this entity.
		/// </summary>
		public esStrings str()
		{
			if (esstrings == null)
			{
				esstrings = new esStrings(this);
			}
			
			return esstrings;
		}
		
        /// <summary>
        /// String view of the entity's columns. Getters return an empty string for null, and
        /// setters treat null or "" as null, so null and empty text cannot be told apart after a
        /// round trip.
        /// </summary>
        public sealed class esStrings
        {
            public esStrings(esKitsRelations entity)
			{
				this.entity = entity;
			}
			
            #region KitRelationGUID
            public System.String KitRelationGUID
            {
                get
                {
                    System.Guid? data = entity.KitRelationGUID;
					
					if (data == null)
						return string.Empty;
					else
						return Convert.ToString(data);
					
                }
				set
                {
                	if (value == null || value.Length == 0)
						entity.KitRelationGUID = null;
					else
						entity.KitRelationGUID = new System.Guid(value);
                }
            }		
			
			
            #endregion
			
            #region Fkkit
            public System.String Fkkit
            {
                get
                {
                    System.Guid? data = entity.Fkkit;
					
					if (data == null)
						return string.Empty;
					else
						return Convert.ToString(data);
					
                }
				set
                {
                	if (value == null || value.Length == 0)
						entity.Fkkit = null;
					else
						entity.Fkkit = new System.Guid(value);
                }
            }		
			
			
            #endregion
			
            #region FkEquip
            public System.String FkEquip
            {
                get
                {
                    System.Guid? data = entity.FkEquip;
					
					if (data == null)
						return string.Empty;
					else
						return Convert.ToString(data);
					
                }
				set
                {
                	if (value == null || value.Length == 0)
						entity.FkEquip = null;
					else
						entity.FkEquip = new System.Guid(value);
                }
            }		
			
			
            #endregion
			
            #region Qty
            public System.String Qty
            {
                get
                {
                    System.Int64? data = entity.Qty;
					
					if (data == null)
						return string.Empty;
					else
						return Convert.ToString(data);
					
                }
				set
                {
                	if (value == null || value.Length == 0)
						entity.Qty = null;
					else
						entity.Qty = Convert.ToInt64(value);
                }
            }		
			
			
            #endregion
			
            #region ModifiedBy
            public System.String ModifiedBy
            {
                get
                {
                    System.Int32? data = entity.ModifiedBy;
					
					if (data == null)
						return string.Empty;
					else
						return Convert.ToString(data);
					
                }
				set
                {
                	if (value == null || value.Length == 0)
						entity.ModifiedBy = null;
					else
						entity.ModifiedBy = Convert.ToInt32(value);
                }
            }		
			
			
            #endregion
			
            #region ModifiedOn
            /// <summary>
            /// Formatting and parsing use the current culture, so text produced under one culture
            /// may not parse under another.
            /// </summary>
            public System.String ModifiedOn
            {
                get
                {
                    System.DateTime? data = entity.ModifiedOn;
					
					if (data == null)
						return string.Empty;
					else
						return Convert.ToString(data);
					
                }
				set
                {
                	if (value == null || value.Length == 0)
						entity.ModifiedOn = null;
					else
						entity.ModifiedOn = Convert.ToDateTime(value);
                }
            }		
			
			
            #endregion
			
            #region CreatedOn
            public System.String CreatedOn
            {
                get
                {
                    System.DateTime? data = entity.CreatedOn;
					
					if (data == null)
						return string.Empty;
					else
						return Convert.ToString(data);
					
                }
				set
                {
                	if (value == null || value.Length == 0)
						entity.CreatedOn = null;
					else
						entity.CreatedOn = Convert.ToDateTime(value);
                }
            }		
			
			
            #endregion
			
			private esKitsRelations entity;
		}
		#endregion	
		
		#region Query Logic
		protected override IMetadata Meta
		{
			get { return KitsRelationsMetadata.Meta(); }
		}

		public KitsRelationsQuery Query
		{
			get
			{
				// The query is built on first access and bound to this entity's connection.
				// Load(query) replaces it.
				if (this.query == null)
				{
					this.query = new KitsRelationsQuery();
					InitQuery(this.query);
				}

				return this.query;
			}
		}

		public bool Load(KitsRelationsQuery query)
		{
			// The supplied query becomes this entity's Query, so later Query access returns it.
			this.query = query;
			InitQuery(this.query);
			return this.Query.Load();
		}

		protected void InitQuery(KitsRelationsQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			
			// A connection already set on the query is kept. Only a query without one inherits the
			// entity's connection.
			if (!query.es2.HasConnection)
				query.es2.Connection = ((IEntity)this).Connection;
		}
		#endregion
		
		/// <summary>
		/// Excluded from DataContract serialization.
		/// </summary>
		[IgnoreDataMember]
		private KitsRelationsQuery query;		
	}


	/// <summary>
	/// Collection counterpart, loading many KitsRelations through the same query wiring.
	/// </summary>
	[Serializable]
	abstract public class esKitsRelationsCollection : CollectionBase<KitsRelations>
	{
		protected esKitsRelationsCollection()
		{
		}

		protected override IMetadata Meta
		{
			get { return KitsRelationsMetadata.Meta(); }
		}

		protected override string GetCollectionName()
		{
			return "KitsRelationsCollection";
		}

		#region Query Logic
		[BrowsableAttribute(false)]
		public KitsRelationsQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new KitsRelationsQuery();
					InitQuery(this.query);
				}

				return this.query;
			}
		}

		public bool Load(KitsRelationsQuery query)
		{
			this.query = query;
			InitQuery(this.query);
			return this.Query.Load();
		}

		protected override EntitySpaces.Interfaces.esDynamicQuery GetDynamicQuery()
		{
			// Same on-demand creation as Query; the base collection calls this when it needs a
			// query.
			if (this.query == null)
			{
				this.query = new KitsRelationsQuery();
				this.InitQuery(this.query);
			}

			return this.query;
		}

		protected void InitQuery(KitsRelationsQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;

			if (!query.es2.HasConnection)
				query.es2.Connection = ((IEntityCollection)this).Connection;
		}

		protected override void HookupQuery(EntitySpaces.Interfaces.esDynamicQuery query)
		{
			// Throws InvalidCastException for any query that is not a KitsRelationsQuery.
			this.InitQuery((KitsRelationsQuery)query);
		}
		#endregion
		
		private KitsRelationsQuery query;
	}



	[Serializable]
	abstract public class esKitsRelationsQuery : QueryBase
	{
		protected esKitsRelationsQuery()
		{
		}

		#region Convenience Methods

		#region QueryItem Members
		
		/// <summary>
		/// Each access returns a new item bound to this query.
		/// </summary>
		public EntitySpaces.DynamicQuery.esQueryItem KitRelationGUID
		{
			get
			{
				return new EntitySpaces.DynamicQuery.esQueryItem(this, KitsRelationsMetadata.ColumnNames.KitRelationGUID, EntitySpaces.DynamicQuery.esSystemType.Guid);
			}
		} 
		
		public EntitySpaces.DynamicQuery.esQueryItem Fkkit
		{
			get
			{
				return new EntitySpaces.DynamicQuery.esQueryItem(this, KitsRelationsMetadata.ColumnNames.Fkkit, EntitySpaces.DynamicQuery.esSystemType.Guid);
			}
		} 
		
		public EntitySpaces.DynamicQuery.esQueryItem FkEquip
		{
			get
			{
				return new EntitySpaces.DynamicQuery.esQueryItem(this, KitsRelationsMetadata.ColumnNames.FkEquip, EntitySpaces.DynamicQuery.esSystemType.Guid);
			}
		} 
		
		public EntitySpaces.DynamicQuery.esQueryItem Qty
		{
			get
			{
				return new EntitySpaces.DynamicQuery.esQueryItem(this, KitsRelationsMetadata.ColumnNames.Qty, EntitySpaces.DynamicQuery.esSystemType.Int64);
			}
		} 
		
		public EntitySpaces.DynamicQuery.esQueryItem ModifiedBy
		{
			get
			{
				return new EntitySpaces.DynamicQuery.esQueryItem(this, KitsRelationsMetadata.ColumnNames.ModifiedBy, EntitySpaces.DynamicQuery.esSystemType.Int32);
			}
		} 
		
		public EntitySpaces.DynamicQuery.esQueryItem ModifiedOn
		{
			get
			{
				return new EntitySpaces.DynamicQuery.esQueryItem(this, KitsRelationsMetadata.ColumnNames.ModifiedOn, EntitySpaces.DynamicQuery.esSystemType.DateTime);
			}
		} 
		
		public EntitySpaces.DynamicQuery.esQueryItem CreatedOn
		{
			get
			{
				return new EntitySpaces.DynamicQuery.esQueryItem(this, KitsRelationsMetadata.ColumnNames.CreatedOn, EntitySpaces.DynamicQuery.esSystemType.DateTime);
			}
		} 
		
		#endregion
	
		#endregion
		
		#region esIQueryable Members
		protected override IMetadata Meta
		{
			get {	return KitsRelationsMetadata.Meta();	}
		}
		
		/// <summary>
		/// Maps property names to query items. An unknown name returns null rather than throwing.
		/// </summary>
		protected override EntitySpaces.DynamicQuery.esQueryItem QueryItemFromName(string name)
		{
			switch (name)
			{
				case "KitRelationGUID": return this.KitRelationGUID;
				case "Fkkit": return this.Fkkit;
				case "FkEquip": return this.FkEquip;
				case "Qty": return this.Qty;
				case "ModifiedBy": return this.ModifiedBy;
				case "ModifiedOn": return this.ModifiedOn;
				case "CreatedOn": return this.CreatedOn;
				default: return null;
			}
		}
		#endregion
	}
}
