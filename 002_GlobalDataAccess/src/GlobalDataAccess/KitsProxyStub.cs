using System;
using System.Collections.Generic;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;
using System.Xml.Serialization;

namespace AldaVio.GlobalDataAccess
{
	/// <summary>
	/// Serializable object that serializes entity objects.
	/// </summary>
	[Serializable]
	[XmlType(TypeName="KitsProxyStub")]
	public class KitsProxyStub
	{
		/// <summary>
		/// The constructors point entity and theEntity at the same object. Row state and column
		/// filtering read theEntity.
		/// </summary>
		[NonSerialized]
		[XmlIgnore]
		[System.CLSCompliant(false)]
		public Kits entity;

		[NonSerialized]
		[XmlIgnore]
		[System.CLSCompliant(false)]
		protected esEntity theEntity;

		/// <summary>
		/// Not serialized, so after deserialization it is false and every column of a non-deleted
		/// row is returned.
		/// </summary>
		[NonSerialized]
		[XmlIgnore]
		protected bool dirtyColumnsOnly;

		#region Constructors

		public KitsProxyStub()
		{
			theEntity = entity = new Kits();
		}

		public KitsProxyStub(Kits obj)
		{
			theEntity = entity = obj;
		}

		public KitsProxyStub(Kits obj, bool dirtyColumnsOnly)
		{
			theEntity = entity = obj;
			this.dirtyColumnsOnly = dirtyColumnsOnly;
		}

		#endregion

		public static implicit operator Kits(KitsProxyStub entity)
		{
			return entity.Entity;
		}

		public Type GetEntityType()
		{
			return typeof(Kits);
		}

		#region Column Properties

		/// <summary>
		/// The key is never filtered, so it survives dirty-column and deleted serialization. For
		/// deleted rows it reads the original value.
		/// </summary>
		public Nullable<System.Guid> KitsGUID
		{
			get
			{
				if (Entity.es.IsDeleted)
					return (Nullable<System.Guid>)Entity.GetOriginalColumnValue("KitsGUID");
				else
					return Entity.KitsGUID;
			}
			set
			{
				Entity.KitsGUID = value;
			}
		}

		public Nullable<System.Guid> FKManuID
		{
			get
			{
				// Columns excluded by IncludeColumn serialize as null rather than their current
				// value.
				if(this.IncludeColumn("FKManuID"))
					return Entity.FKManuID;
				else
					return null;
			}
			set
			{
				Entity.FKManuID = value;
			}
		}

		public System.String KitName
		{
			get
			{
				if(this.IncludeColumn("KitName"))
					return Entity.KitName;
				else
					return null;
			}
			set
			{
				Entity.KitName = value;
			}
		}

		public System.String Description
		{
			get
			{
				if(this.IncludeColumn("Description"))
					return Entity.Description;
				else
					return null;
			}
			set
			{
				Entity.Description = value;
			}
		}

		public System.String PartNumber
		{
			get
			{
				if(this.IncludeColumn("PartNumber"))
					return Entity.PartNumber;
				else
					return null;
			}
			set
			{
				Entity.PartNumber = value;
			}
		}

		public System.String Sku
		{
			get
			{
				// Checks the column name "SKU", not the property name.
				if(this.IncludeColumn("SKU"))
					return Entity.Sku;
				else
					return null;
			}
			set
			{
				Entity.Sku = value;
			}
		}

		public Nullable<System.Boolean> Approved
		{
			get
			{
				if(this.IncludeColumn("Approved"))
					return Entity.Approved;
				else
					return null;
			}
			set
			{
				Entity.Approved = value;
			}
		}

		public Nullable<System.Int32> ModifiedBy
		{
			get
			{
				if(this.IncludeColumn("ModifiedBy"))
					return Entity.ModifiedBy;
				else
					return null;
			}
			set
			{
				Entity.ModifiedBy = value;
			}
		}

		public Nullable<System.DateTime> ModifiedOn
		{
			get
			{
				if(this.IncludeColumn("ModifiedOn"))
					return Entity.ModifiedOn;
				else
					return null;
			}
			set
			{
				Entity.ModifiedOn = value;
			}
		}

		public Nullable<System.DateTime> CreatedOn
		{
			get
			{
				if(this.IncludeColumn("CreatedOn"))
					return Entity.CreatedOn;
				else
					return null;
			}
			set
			{
				Entity.CreatedOn = value;
			}
		}
	
		#endregion

		#region EntityState and Proxy Helpers
		public string esRowState
		{
			get { return TheRowState; }
			set { TheRowState = value; }
		}

		private List<string> ModifiedColumns
		{
			// Appends to the existing modified list rather than replacing it.
			set
			{
				Entity.es.ModifiedColumns.AddRange(value);
			}
			get
			{
				return Entity.es.ModifiedColumns;
			}
		}
		[XmlIgnore]
		public Dictionary<string, object> esExtraColumns
		{
			get { return Entity.GetExtraColumns(); }
			set { Entity.SetExtraColumns(value); }
		}

		/// <summary>
		/// XmlSerializer cannot write a Dictionary, so extra columns travel as a DictionaryEntry
		/// array.
		/// </summary>
		[XmlArray("_x_ExtraColumns")]
        [XmlArrayItem("_x_ExtraColumns", typeof(System.Collections.DictionaryEntry))]
		public System.Collections.DictionaryEntry[] _x_ExtraColumns
		{
			get
			{
				Dictionary<string, object> _extra = Entity.GetExtraColumns();
				System.Collections.DictionaryEntry[] _return = new System.Collections.DictionaryEntry[_extra.Count];

				int counter = 0;
				foreach(KeyValuePair<string, object> pair in _extra)
				{
					System.Collections.DictionaryEntry de = new System.Collections.DictionaryEntry();
					de.Key = pair.Key;
					de.Value = pair.Value;
					_return[counter] = de;
					counter++;
				}

				return _return;
			}
            set
			{
				Dictionary<string, object> _extra = new Dictionary<string, object>();
				for(int i = 0; i < value.Length; i++)
				{
                    // Keys must be strings. A duplicate key throws ArgumentException.
                    _extra.Add((string)value[i].Key, value[i].Value);
				}

				Entity.SetExtraColumns(_extra);
			}
		}

		[XmlIgnore]
		public Kits Entity
		{
			get
			{
				// Creates an empty Kits when none is attached, so Entity never returns null.
				if (null == entity)
					theEntity = entity = new Kits();

				return entity;
			}
			set
			{
				entity = value;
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
				// Each state first clears pending changes with AcceptChanges, then sets the target
				// state. Unrecognised strings leave the entity unchanged.
				switch (value)
				{
					case "Unchanged":
						theEntity.AcceptChanges(); break;
					case "Added":
						theEntity.AcceptChanges(); theEntity.es.RowState = esDataRowState.Added; break;
					case "Modified":
						theEntity.AcceptChanges(); theEntity.es.RowState = esDataRowState.Modified; break;
					case "Deleted":
						// MarkAsDeleted comes after AcceptChanges so the row reads as deleted and
						// not as a discarded insert or edit.
						theEntity.AcceptChanges(); theEntity.MarkAsDeleted(); break;
				}
			}
		}

		/// <summary>
		/// In dirty mode only modified columns are included. Otherwise every column is included
		/// unless the row is deleted.
		/// </summary>
		protected bool IncludeColumn(string columnName)
		{
			bool dirtyColumnCheck = false;

			if(dirtyColumnsOnly)
			{
				if(theEntity.es.ModifiedColumns != null && 
				   theEntity.es.ModifiedColumns.Contains(columnName))
				{
					dirtyColumnCheck = true;
				}
			}
			else if(!theEntity.es.IsDeleted)
			{
				dirtyColumnCheck = true;
			}

			return dirtyColumnCheck;
		}
		#endregion
	}
}
