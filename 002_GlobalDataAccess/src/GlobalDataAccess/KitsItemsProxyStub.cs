using System;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;
using AldaVio.ES.Common;
using AldaVio.GlobalDataAccess;

namespace AldaVio.GlobalDataAccess
{
	/// <summary>
	/// This is the serializable form of one KitsItems entity. Its public properties carry the data.
	/// </summary>
	[Serializable]
	[XmlType(TypeName="KitsItemsProxyStub")]
	public class KitsItemsProxyStub
	{
		#region Constructors
		
		public KitsItemsProxyStub()
		{
			// theEntity and entity point to the same object. Row state and column filtering read
			// theEntity; the properties read Entity.
			theEntity = entity = new KitsItems();
		}
		
		public KitsItemsProxyStub(KitsItems obj)
		{
			theEntity = entity = obj;
		}
	
		public KitsItemsProxyStub(KitsItems obj, bool dirtyColumnsOnly)
		{
			theEntity = entity = obj;
			this.dirtyColumnsOnly = dirtyColumnsOnly;
		}
		#endregion
		
		#region Operators
		
		public static implicit operator KitsItems(KitsItemsProxyStub entity)
		{
			return entity.Entity;
		}
		
		public Type GetEntityType()
		{
			return typeof(KitsItems);
		}
		
		#endregion
		
		#region Properties
	
		public Guid? PkKitGUID
		{
			get
			{
				// A deleted entity reports its original key values, so the stub still identifies
				// the row to delete.
				if(Entity.es.IsDeleted)
				{
					return (Guid?)Entity.GetOriginalColumnValue(KitsItemsMetadata.ColumnNames.PkKitGUID);
				}
				return Entity.PkKitGUID;
			}
			
			set 
			{ 
				Entity.PkKitGUID = value;
			}
		}
				
		public Guid? PkEquipGUID
		{
			get
			{
				if(Entity.es.IsDeleted)
				{
					return (Guid?)Entity.GetOriginalColumnValue(KitsItemsMetadata.ColumnNames.PkEquipGUID);
				}
				return Entity.PkEquipGUID;
			}
			
			set 
			{ 
				Entity.PkEquipGUID = value;
			}
		}
				
		public DateTime? CreatedOn
		{
			get
			{
				// An excluded column serializes as null. With dirtyColumnsOnly, only modified
				// columns carry values. Without it, a deleted row carries only its keys.
				if (IncludeColumn(KitsItemsMetadata.ColumnNames.CreatedOn))
					return Entity.CreatedOn;
				else
					return null;
			}
			
			set 
			{ 
				Entity.CreatedOn = value;
			}
		}
				
		public DateTime? ModifiedOn
		{
			get
			{
				if (IncludeColumn(KitsItemsMetadata.ColumnNames.ModifiedOn))
					return Entity.ModifiedOn;
				else
					return null;
			}
			
			set 
			{ 
				Entity.ModifiedOn = value;
			}
		}
				
		public Int32? Quantity
		{
			get
			{
				if (IncludeColumn(KitsItemsMetadata.ColumnNames.Quantity))
					return Entity.Quantity;
				else
					return null;
			}
			
			set 
			{ 
				Entity.Quantity = value;
			}
		}
				
		/// <summary>
		/// Row state travels as its enum name. Assigning it resets the entity's state.
		/// </summary>
		public string esRowState
		{
			get
			{
				return TheRowState;
			}
			set
			{
				TheRowState = value;
			}
		}
		
		private List<string> ModifiedColumns
		{
			get
			{
				return this.Entity.es.ModifiedColumns;
			}
			set
			{
				this.Entity.es.ModifiedColumns.AddRange(value);
			}
		}

		[XmlIgnore]
		public Dictionary<string, object> esExtraColumns
		{
			get
			{
				return this.Entity.GetExtraColumns();
			}
			set
			{
				this.Entity.SetExtraColumns(value);
			}
		}

		[XmlArrayItem("_x_ExtraColumns", typeof(DictionaryEntry))]
		[XmlArray("_x_ExtraColumns")]
		public DictionaryEntry[] _x_ExtraColumns
		{
			// Extra columns are written as a DictionaryEntry array because the dictionary form is
			// XmlIgnore'd. In the setter, keys must be strings, and a duplicate key throws
			// ArgumentException.
			get
			{
				Dictionary<string, object> ec = this.Entity.GetExtraColumns();
				DictionaryEntry[] entries = new DictionaryEntry[ec.Count];
			    DictionaryEntry entry;
				
				int i = 0;
				foreach (KeyValuePair<string, object> kvp in ec)
				{
					entry = new DictionaryEntry();
					entry.Key = kvp.Key;
					entry.Value = kvp.Value;
					entries[i] = entry;
					i++;
				}		
						
				return entries;
			}

			set
			{
				Dictionary<string, object> ec = new Dictionary<string, object>();
				
				for(int i = 0; i < value.Length; i++)
				{
					ec.Add((string)value[i].Key, value[i].Value);
				}
				
				this.Entity.SetExtraColumns(ec);
			}
		}
		
		#endregion
		
		#region Private Methods, Members, & Interfaces
			
			
		[XmlIgnore]
		public KitsItems Entity
		{
			get
			{
				if(this.entity == null)
					theEntity = entity = new KitsItems();

				return this.entity;
			}

			set
			{
				entity = (KitsItems)value;
			}
		}

		protected string TheRowState
		{
			get
			{
				return theEntity.es.RowState.ToString();
			}
			
			set
			{
				// AcceptChanges clears pending changes before the named state is applied. An
				// unrecognised string leaves the state untouched.
				switch (value)
				{
					case "Unchanged":
						theEntity.AcceptChanges();
						break;
					case "Added":
						theEntity.AcceptChanges();
						theEntity.es.RowState = EntitySpaces.Interfaces.esDataRowState.Added;						
						break;
					case "Modified":
						theEntity.AcceptChanges();
						theEntity.es.RowState = EntitySpaces.Interfaces.esDataRowState.Modified;						
						break;
					case "Deleted":
						theEntity.AcceptChanges();
						theEntity.MarkAsDeleted();
						break;
					default:
						break;
				}
			}
		}
		
		protected bool IncludeColumn(string columnName)
		{
			bool include = false;

			// With dirtyColumnsOnly, only modified columns are included, whether or not the row is
			// deleted. Otherwise every column is included unless the row is deleted.
			if (dirtyColumnsOnly)
			{
				if (theEntity.es.ModifiedColumns != null)
				{
					if (theEntity.es.ModifiedColumns.Contains(columnName))
					{
						include = true;
					}
				}
			}
			else if (!theEntity.es.IsDeleted)
			{
				include = true;
			}
			
			return include;
		}
		#endregion
	
		#region esDefault
		
		#endregion
		
		/// <summary>
		/// This flag is not serialized, so a deserialized stub has it set to false.
		/// </summary>
		[NonSerialized, XmlIgnore]
		protected bool dirtyColumnsOnly;
		[NonSerialized, XmlIgnore]
		[CLSCompliantAttribute(false)]
		protected esEntity theEntity;
		[NonSerialized, XmlIgnore]
		[CLSCompliantAttribute(false)]
		public KitsItems entity = null;
	}
}
