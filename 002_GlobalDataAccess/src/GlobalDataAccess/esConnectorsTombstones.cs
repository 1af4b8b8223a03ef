using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Data.SqlTypes;

using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Core;

namespace AldaVio.GlobalDataAccess
{
    [Serializable]
    [DataContract]
    public abstract class esConnectorsTombstones : EntityBase
    {
        /// <summary>
        /// Not serialized, so after deserialization it is null until str() creates it again.
        /// </summary>
        [NonSerialized]
        private esStrings esstrings;

        public esConnectorsTombstones()
        {
        }

        #region Load By Primary Key
        public virtual bool LoadByPrimaryKey(System.Guid id)
        {
            // The connection's access type decides between a dynamic query and the stored
            // procedure named by es.spLoadByPrimaryKey.
            if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
            {
                return this.LoadByPrimaryKeyDynamic(id);
            }
            else
            {
                return LoadByPrimaryKeyStoredProcedure(id);
            }
        }

        /// <summary>
        /// Uses the access type passed in instead of the connection's, for this call only.
        /// </summary>
        public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Guid id)
        {
            if (sqlAccessType == esSqlAccessType.DynamicSQL)
            {
                return this.LoadByPrimaryKeyDynamic(id);
            }
            else
            {
                return LoadByPrimaryKeyStoredProcedure(id);
            }
        }
        #endregion

        #region Dynamic / Stored Procedure based Methods
        bool LoadByPrimaryKeyDynamic(System.Guid id)
        {
            var query = new ConnectorsTombstonesQuery();
            query.Where(query.Id == id);

            return this.Load(query);				
        }

        bool LoadByPrimaryKeyStoredProcedure(System.Guid id)
        {
            esParameters parms = new esParameters();
			
			// The name "Id" must match the stored procedure's parameter name.
			parms.Add("Id", id);

            return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
        }
        #endregion 

        #region Properties


		[DataMember(EmitDefaultValue = false)]
		public virtual System.Nullable<System.Guid> Id
        {
            get
            {
                // The column key is "ID", while change notification uses the property name "Id".
                return base.GetSystemGuid("ID");
            }
            
            set
            {
                // Listeners are notified only when SetSystemGuid reports that the stored value
                // changed.
                if(base.SetSystemGuid("ID", value))
                    OnPropertyChanged("Id");
            }
        }
		[DataMember(EmitDefaultValue = false)]
		public virtual System.Nullable<System.Guid> DeletedPK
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
		[DataMember(EmitDefaultValue = false)]
		public virtual System.Nullable<System.DateTime> DeletedDate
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

        #region String Properties

        /// <summary>
        /// Creates the string wrapper lazily, once per entity.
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
            public esStrings(esConnectorsTombstones entity)
            {
                this.entity = entity;
            }
            public System.String Id
            {
                get
                {
                    System.Nullable<System.Guid> data = entity.Id;
                    // A null Guid reads as an empty string. Otherwise the value is formatted with
                    // hyphens, as Guid.ToString() does.
                    return data == null ? System.String.Empty : Convert.ToString(data);
                }
                
                set
                {
                    // Null or empty text clears the value. Any other text must parse as a Guid, or
                    // new Guid throws FormatException.
                    if(value == null || value.Length == 0)
                        entity.Id = null;
                    else
                        entity.Id = new System.Guid(value);
                }
            }
            public System.String DeletedPK
            {
                get
                {
                    System.Nullable<System.Guid> data = entity.DeletedPK;
                    return data == null ? System.String.Empty : Convert.ToString(data);
                }
                
                set
                {
                    if(value == null || value.Length == 0)
                        entity.DeletedPK = null;
                    else
                        entity.DeletedPK = new System.Guid(value);
                }
            }
            public System.String DeletedDate
            {
                get
                {
                    System.Nullable<System.DateTime> data = entity.DeletedDate;
                    // Convert.ToString and Convert.ToDateTime both use the current culture, so
                    // text round-trips only under the same culture.
                    return data == null ? System.String.Empty : Convert.ToString(data);
                }
                
                set
                {
                    if(value == null || value.Length == 0)
                        entity.DeletedDate = null;
                    else
                        entity.DeletedDate = Convert.ToDateTime(value);
                }
            }
			private esConnectorsTombstones entity;
		}
        #endregion

        #region 	Sets

        /// <summary>
        /// Properties are applied in the dictionary's key order. An unknown name throws after the
        /// earlier keys have already been set.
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
            // Names missing from the metadata may still be extra columns on the row. Those are set
            // directly, and any other name throws.
            if (this.Meta.Columns.FindByPropertyName(name) == null)
            {
                if (this.ContainsColumn(name))
                {
                    this.SetColumn(name, value);
                }
                else
                {
                    throw new Exception("SetProperty Error: '" + name + "' not found");
                }

                // Returning here keeps extra columns out of the typed switch below.
                return;
            }

            // Null and string values go through str(), so text such as a Guid string is parsed
            // into the typed property.
            if (value == null || value is string)
            {
                switch (name)
                {
                    case "Id": this.str().Id = (string)value; break;
                    case "DeletedPK": this.str().DeletedPK = (string)value; break;
                    case "DeletedDate": this.str().DeletedDate = (string)value; break;
                    // Names in the metadata but absent from this switch are ignored.
                    default: break;
                }
            }
            else
            {
                switch (name)
                {
                    case "Id": 
                        // A value of any other type is not assigned, yet the change notification
                        // below still fires.
                        if (value == null || value is System.Guid)
                        {
							this.Id = (System.Nullable<System.Guid>)value;
						}
						OnPropertyChanged("Id");
						break;
                    case "DeletedPK": 
                        if (value == null || value is System.Guid)
                        {
							this.DeletedPK = (System.Nullable<System.Guid>)value;
						}
						OnPropertyChanged("DeletedPK");
						break;
                    case "DeletedDate": 
                        if (value == null || value is System.DateTime)
                        {
							this.DeletedDate = (System.Nullable<System.DateTime>)value;
						}
						OnPropertyChanged("DeletedDate");
						break;
                    default:
                        break;
                }
            }
        }
        #endregion

		#region Common Methods
		protected override IMetadata Meta { get { return ConnectorsTombstonesMetadata.Meta(); } }
		#endregion

        #region Query Logic
		public ConnectorsTombstonesQuery Query
        {
            get
            {
                // Created on first access and bound to this entity, so later reads reuse the same
                // query and its conditions.
                if (this.query == null)
                {
                    this.query = new ConnectorsTombstonesQuery();
					this.InitQuery(this.query);
                }

                return this.query;
            }
        }

        public bool Load(ConnectorsTombstonesQuery query)
        {
			// Replaces any earlier query. InitQuery then attaches this entity's load callback and
			// connection.
			this.query = query;
            this.InitQuery(this.query);
            return this.Query.Load();
        }
		
		protected void InitQuery(ConnectorsTombstonesQuery query)
		{
            // Results loaded by the query are routed back into this entity through this callback.
            query.OnLoadDelegate = this.OnQueryLoaded;
            
            // A connection already set on the query is kept. Only otherwise is the entity's
            // connection used.
            if (!query.es2.HasConnection)
            {
                query.es2.Connection = ((IEntity)this).Connection;
            }
		}
		
		/// <summary>
		/// The query is kept out of the data contract.
		/// </summary>
		[IgnoreDataMember]
		private ConnectorsTombstonesQuery query;		
		#endregion
  
    }
}
