using System;
using System.Collections; 
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace AldaVio.GlobalDataAccess
{
	[Serializable]
	[System.Xml.Serialization.XmlType(TypeName="KitsItemsTombstonesProxyStub")]
	public class KitsItemsTombstonesProxyStub
	{
		#region Constructors
		
		/// <summary>
		/// Used by XmlSerializer, which then fills the empty entity through the property setters.
		/// </summary>
		public KitsItemsTombstonesProxyStub()
		{
			this.theEntity = this.entity = new KitsItemsTombstones();	
		}
		
		public KitsItemsTombstonesProxyStub(KitsItemsTombstones obj)
		{
			// entity and theEntity start out as the same object.
			this.theEntity = this.entity = obj;
		}
		
		public KitsItemsTombstonesProxyStub(KitsItemsTombstones obj, bool dirtyColumnsOnly)
		{
			this.theEntity = this.entity = obj;
			this.dirtyColumnsOnly = dirtyColumnsOnly;
		}
		
		#endregion
		
		#region Type Operators
		
		public static implicit operator KitsItemsTombstones(KitsItemsTombstonesProxyStub entity)
		{
			return entity.Entity;
		}
		
		public Type GetEntityType()
		{
			return typeof(KitsItemsTombstones);
		}
		
		#endregion
		
		#region Properties

		/// <summary>
		/// Id is written even when dirtyColumnsOnly is set. For a deleted entity the current value
		/// is gone, so the original "ID" value is read instead, which lets the key travel with the
		/// delete.
		/// </summary>
		public System.Nullable<System.Guid> Id
		{
			get
			{
			   if (this.Entity.es.IsDeleted)
				   return (System.Nullable<System.Guid>)this.Entity.GetOriginalColumnValue("ID");
				else
					return this.Entity.Id;
			}
			set
			{
				this.Entity.Id = value;
			}
		}

		public System.Nullable<System.Guid> DeletedPK
		{
			get
			{
			   // When the column is excluded, null is returned so that no value is sent for it.
			   if (this.IncludeColumn("DeletedPK"))
					return this.Entity.DeletedPK;
				else
					return default(System.Nullable<System.Guid>);
			}
			set
			{
				this.Entity.DeletedPK = value;
			}
		}

		public System.Nullable<System.DateTime> DeletedDate
		{
			get
			{
			   if (this.IncludeColumn("DeletedDate"))
					return this.Entity.DeletedDate;
				else
					return default(System.Nullable<System.DateTime>);
			}
			set
			{
				this.Entity.DeletedDate = value;
			}
		}

		/// <summary>
		/// The row state travels as a string. The setter puts the entity back into that state on
		/// the receiving side.
		/// </summary>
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
		#endregion
		
		#region ModifiedColumns
		
		/// <summary>
		/// Private, so XmlSerializer skips it. The setter appends to the existing list rather than
		/// replacing it.
		/// </summary>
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
		
		#endregion
		
		#region esExtraColumns
		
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

		[XmlArray("_x_ExtraColumns")]
		[XmlArrayItem("_x_ExtraColumns", Type=typeof(DictionaryEntry))]
		public DictionaryEntry[] _x_ExtraColumns
		{
			get
			{
				Dictionary<string, object> data = this.Entity.GetExtraColumns();
				DictionaryEntry[] entries = new DictionaryEntry[data.Count];

				int i = 0;
				foreach (KeyValuePair<string, object> pair in data)
				{
					DictionaryEntry entry = new DictionaryEntry();
					entry.Key = pair.Key;
					entry.Value = pair.Value;
					entries[i] = entry;
					i++;
				}

				return entries;
			}
			set
			{
				Dictionary<string, object> entries = new Dictionary<string, object>();

				for (int i = 0; i < value.Length; i++)
				{
					entries.Add((string)value[i].Key, value[i].Value);
				}	

				this.Entity.SetExtraColumns(entries);
			}
		}

		#endregion
		
		#region Protected Internal

		[XmlIgnore]
		[NonSerialized]
		[CLSCompliant(false)]
		public KitsItemsTombstones entity;
		
		[XmlIgnore]
		[NonSerialized]		
		protected bool dirtyColumnsOnly;

		[XmlIgnore]
		[NonSerialized]
		[CLSCompliant(false)]
		protected esEntity theEntity;

		[XmlIgnore]
		public KitsItemsTombstones Entity
		{
			get
			{
				// Creates an entity on first use when none was given. The setter replaces entity
				// only, so theEntity, which TheRowState and IncludeColumn read, keeps the previous
				// object.
				if (this.entity == null) 
				{ 
					this.theEntity = this.entity = new KitsItemsTombstones(); 
				} 
				return this.entity; 
			}
			set
			{
				this.entity = value;
			}
		}

		protected string TheRowState
		{
			get
			{
				return this.theEntity.es.RowState.ToString();
			}
			// Every branch first calls AcceptChanges, so values assigned during deserialization
			// become the original values. Deleted then marks the row, keeping "ID" readable as an
			// original value. Unknown strings leave the state untouched.
			set
			{
				// This causes the entity to be in sync
				// with the row state at the time the collection
				// was serialized

				switch(value)
				{
					case "Unchanged":
						this.theEntity.AcceptChanges();
						break;
					case "Added":
						this.theEntity.AcceptChanges();
						this.theEntity.es.RowState = esDataRowState.Added;
						break;
					case "Modified":
						this.theEntity.AcceptChanges();
						this.theEntity.es.RowState = esDataRowState.Modified;
						break;
					case "Deleted":
						this.theEntity.AcceptChanges();
						this.theEntity.MarkAsDeleted();
						break;

				}
			}
		}			
		
		/// <summary>
		/// With dirtyColumnsOnly, a column is included only if it appears in ModifiedColumns.
		/// Otherwise every column is included unless the entity is deleted, in which case none are.
		/// </summary>
		protected bool IncludeColumn(string columnName)
		{
			bool include = false;

			if (this.dirtyColumnsOnly)
			{
				if ((this.theEntity.es.ModifiedColumns != null) && this.theEntity.es.ModifiedColumns.Contains(columnName))
				{
					include = true;
				}
			}
			else
			{
				if (!this.theEntity.es.IsDeleted)
				{
					include = true;
				}
			}

			return include;
		}		
		#endregion
		
	}
}
