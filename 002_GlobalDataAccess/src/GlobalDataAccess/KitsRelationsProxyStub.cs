#pragma warning disable 1591

#region Using Directives

using System;

using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

#endregion



namespace AldaVio.GlobalDataAccess
{
	/// <summary>
	/// Wire-format wrapper around one KitsRelations entity. The XML serializer sees only the public
	/// properties; the entity fields below are excluded from it.
	/// </summary>
	[Serializable, System.Xml.Serialization.XmlType("KitsRelationsProxyStub")]	
	public class KitsRelationsProxyStub 
	{
		
		#region Entity, constructors, and the implicit to entity
		
		[NonSerialized, System.Xml.Serialization.XmlIgnore, CLSCompliant(false)]
		public KitsRelations entity;
		
		[NonSerialized, System.Xml.Serialization.XmlIgnore, CLSCompliant(false)]
		protected esEntity theEntity;
		
		[NonSerialized, System.Xml.Serialization.XmlIgnore]
		protected bool dirtyColumnsOnly;
		
		/// <summary>
		/// The parameterless constructor is for the serializer. It starts from a fresh entity that
		/// the property setters then fill.
		/// </summary>
		public KitsRelationsProxyStub()
		{
			this.theEntity = this.entity = new KitsRelations();
		}
		
		public KitsRelationsProxyStub(KitsRelations obj) 
		{
			this.theEntity = this.entity = obj;
		}

		public KitsRelationsProxyStub(KitsRelations obj, bool dirtyColumnsOnly)
		{
			this.theEntity = this.entity = obj;
			this.dirtyColumnsOnly = dirtyColumnsOnly;
		}
		
		/// <summary>
		/// A null stub throws NullReferenceException here rather than converting to null.
		/// </summary>
		public static implicit operator KitsRelations(KitsRelationsProxyStub entity)
		{
			return entity.Entity;
		}
		
		public Type GetEntityType() 
		{
			return typeof(KitsRelations);
		}		
		
		#endregion
		
			
		public System.Guid? KitRelationGUID
		{
			get
			{	
				// The key is not filtered by IncludeColumn, so it is always sent. For a deleted
				// row it comes from the original column value, so the stub still names the row
				// being deleted.
				if (this.Entity.es.IsDeleted)
					return (System.Guid?)this.Entity.GetOriginalColumnValue(KitsRelationsMetadata.ColumnNames.KitRelationGUID);
				else
					return this.Entity.KitRelationGUID;
			}
			
			set
			{
				this.Entity.KitRelationGUID = value;
			}
		}
					
		public System.Guid? Fkkit
		{
			get
			{	
				// Null here means either a null value or a column left out by IncludeColumn, and
				// the receiver cannot tell which.
				if(IncludeColumn(KitsRelationsMetadata.ColumnNames.Fkkit))
				  return this.Entity.Fkkit;
				else
				  return null;
			}
			
			set
			{
				this.Entity.Fkkit = value;
			}
		}
					
		public System.Guid? FkEquip
		{
			get
			{	
				if(IncludeColumn(KitsRelationsMetadata.ColumnNames.FkEquip))
				  return this.Entity.FkEquip;
				else
				  return null;
			}
			
			set
			{
				this.Entity.FkEquip = value;
			}
		}
					
		public System.Int64? Qty
		{
			get
			{	
				if(IncludeColumn(KitsRelationsMetadata.ColumnNames.Qty))
				  return this.Entity.Qty;
				else
				  return null;
			}
			
			set
			{
				this.Entity.Qty = value;
			}
		}
					
		public System.Int32? ModifiedBy
		{
			get
			{	
				if(IncludeColumn(KitsRelationsMetadata.ColumnNames.ModifiedBy))
				  return this.Entity.ModifiedBy;
				else
				  return null;
			}
			
			set
			{
				this.Entity.ModifiedBy = value;
			}
		}
					
		public System.DateTime? ModifiedOn
		{
			get
			{	
				if(IncludeColumn(KitsRelationsMetadata.ColumnNames.ModifiedOn))
				  return this.Entity.ModifiedOn;
				else
				  return null;
			}
			
			set
			{
				this.Entity.ModifiedOn = value;
			}
		}
					
		public System.DateTime? CreatedOn
		{
			get
			{	
				if(IncludeColumn(KitsRelationsMetadata.ColumnNames.CreatedOn))
				  return this.Entity.CreatedOn;
				else
				  return null;
			}
			
			set
			{
				this.Entity.CreatedOn = value;
			}
		}
		

		public string esRowState
		{
			get
			{
				return this.TheRowState;
			}
			
			set
			{
				this.TheRowState = value;
			}
		}
		
		private List<string> ModifiedColumns
	    {
		    get{return this.Entity.es.ModifiedColumns;}
			// The setter appends to the entity's list rather than replacing it.
			set{this.Entity.es.ModifiedColumns.AddRange(value);}
	    }
	
		[System.Xml.Serialization.XmlIgnore]
		public Dictionary<string, object> esExtraColumns
		{
			get{ return this.Entity.GetExtraColumns(); }
			set{ this.Entity.SetExtraColumns(value); }
		}
		
		/// <summary>
		/// Dictionary cannot be XML-serialized, so the extra columns travel as a flat
		/// DictionaryEntry array. esExtraColumns is ignored so they are not sent twice.
		/// </summary>
		[System.Xml.Serialization.XmlArray("_x_ExtraColumns")]
		[System.Xml.Serialization.XmlArrayItem("_x_ExtraColumns", Type = typeof(DictionaryEntry))] 
		public DictionaryEntry[] _x_ExtraColumns
		{
			get
			{
				Dictionary<string, object> extra = this.Entity.GetExtraColumns();
				DictionaryEntry[] de = new DictionaryEntry[extra.Count];
				int i = 0;
				foreach(KeyValuePair<string, object> kvp in extra)
				{
					DictionaryEntry e = new DictionaryEntry();
					e.Key = kvp.Key;
					e.Value = kvp.Value;
					de[i] = e;
					i++;
				}
				return de;
			}
						
			set
			{
				Dictionary<string, object> extra = new Dictionary<string, object>();
				for (int i = 0; i < value.Length; i++)
				{
					// A duplicate or null key throws from Dictionary.Add before anything reaches
					// the entity.
					extra.Add((string)value[i].Key, value[i].Value);
				}
				this.Entity.SetExtraColumns(extra);
			}
		}
		
		[System.Xml.Serialization.XmlIgnore]
		public KitsRelations Entity
		{
			get
			{
				// entity and theEntity are always assigned together, so both refer to the same
				// object.
				if(this.entity == null)
				{
					this.theEntity = this.entity = new KitsRelations();
				}
				
				return this.entity;
			}
			
			set{ this.theEntity = this.entity = value;}
		}
		
		#region Private Methods, Etc...

		protected string TheRowState
		{
			get
			{
				return this.theEntity.es.RowState.ToString();
			}
			
			set
			{
				// Every state starts with AcceptChanges, so the target state is reached from
				// Unchanged. An unrecognised string, or null, leaves the row as it is.
				switch (value)
				{
					case "Unchanged":
						{	
							this.theEntity.AcceptChanges();
						}
						break;
					
					case "Added":
						{
							this.theEntity.AcceptChanges();
							this.theEntity.es.RowState = EntitySpaces.Interfaces.esDataRowState.Added;
						}
						break;
					
					case "Modified":
						{
							this.theEntity.AcceptChanges();
							this.theEntity.es.RowState = EntitySpaces.Interfaces.esDataRowState.Modified;
						}
						break;
						
					case "Deleted":
						{
							this.theEntity.AcceptChanges();
							this.theEntity.MarkAsDeleted();
						}
						break;
						
					default:
						break;
				}
			}
		}		

        /// <summary>
        /// With dirtyColumnsOnly, only columns listed as modified are included, even for deleted
        /// rows. Otherwise every column is included unless the row is deleted.
        /// </summary>
        protected bool IncludeColumn(string columnName)
        {
    		bool includeColumn = false;
            
            if (this.dirtyColumnsOnly)
            {
                if (this.theEntity.es.ModifiedColumns != null)
				{
					if (this.theEntity.es.ModifiedColumns.Contains(columnName))
					{
					   includeColumn = true;
					}
                }
            }
            else
            {
                if (!this.theEntity.es.IsDeleted) includeColumn = true;
            }
            
            return includeColumn;
        }
		#endregion
		
	}
}
