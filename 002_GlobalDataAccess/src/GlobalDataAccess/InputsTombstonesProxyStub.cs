using System;
using System.Collections.Generic;
using System.Collections;
using System.Xml.Serialization;

using EntitySpaces.Core;

namespace AldaVio.GlobalDataAccess
{
	/// <summary>
	/// Serializable wrapper for one InputsTombstones entity, used to carry its values and row state
	/// across serialization.
	/// </summary>
	[Serializable]
	[XmlType(TypeName = "InputsTombstonesProxyStub")]
	public class InputsTombstonesProxyStub
	{
		#region Constructors
		public InputsTombstonesProxyStub()
		{
			// entity and theEntity are set together. Entity reads entity, while TheRowState and
			// IncludeColumn read theEntity.
			this.theEntity = this.entity = new InputsTombstones();
		}

		public InputsTombstonesProxyStub(InputsTombstones obj)
		{
			this.theEntity = this.entity = obj;
		}

		public InputsTombstonesProxyStub(InputsTombstones obj, bool dirtyColumnsOnly)
		{
			this.theEntity = this.entity = obj;
			this.dirtyColumnsOnly = dirtyColumnsOnly;
		}
		#endregion

		#region Operators
		public static implicit operator InputsTombstones(InputsTombstonesProxyStub entity)
		{
			return entity.Entity;
		}
		#endregion

		#region GetEntityType

		/// <summary>
		/// Returns the type of the underlying Entity. So, if the underlying Entity is a
		/// Northwinds.Employees then this will return "typeof(Northwinds.Employees)".
		/// </summary>
		/// <returns>A System.Type object representing the type of the underlying Entity.</returns>
		public Type GetEntityType()
		{
			return typeof(InputsTombstones);
		}

		#endregion

		#region Proxy Properties

		public Guid? Id
		{
			get
			{
				// A deleted row reads its original value so that the key still travels with it.
				if (this.Entity.es.IsDeleted)
				{
					return (Guid?)this.Entity.GetOriginalColumnValue(InputsTombstonesMetadata.ColumnNames.Id);
				}
				return this.Entity.Id;
			}
			set
			{
				this.Entity.Id = value;
			}
		}

		public Guid? DeletedPK
		{
			get
			{
				// With dirtyColumnsOnly, only modified columns are sent. Otherwise a deleted row
				// sends null here and only Id carries a value.
				if (this.IncludeColumn(InputsTombstonesMetadata.ColumnNames.DeletedPK))
				{
					return this.Entity.DeletedPK;
				}
				return null;
			}
			set
			{
				this.Entity.DeletedPK = value;
			}
		}

		public DateTime? DeletedDate
		{
			get
			{
				if (this.IncludeColumn(InputsTombstonesMetadata.ColumnNames.DeletedDate))
				{
					return this.Entity.DeletedDate;
				}
				return null;
			}
			set
			{
				this.Entity.DeletedDate = value;
			}
		}
		#endregion

		#region Entities

		#region esRowState

		/// <summary>
		/// The row state travels as its name, for example "Modified", and is restored through
		/// TheRowState.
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
		
		#region es ModifiedColumns
		private List<string> ModifiedColumns
		{
			get
			{
				return this.Entity.es.ModifiedColumns;
			}
			set
			{
				// This appends to the existing list; it does not replace it.
				this.Entity.es.ModifiedColumns.AddRange(value);
			}
		}
		#endregion
		
		#region esExtraColumns
		[System.Xml.Serialization.XmlIgnore]
		public System.Collections.Generic.Dictionary<string, object> esExtraColumns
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
		#endregion
		

		#region _x_ExtraColumns
		/// <summary>
		/// The dictionary is exposed as a DictionaryEntry array for XML. On set, keys must be
		/// unique strings; a duplicate key makes Dictionary.Add throw ArgumentException.
		/// </summary>
		[XmlArray("_x_ExtraColumns")]
		[XmlArrayItem("_x_ExtraColumns", typeof(System.Collections.DictionaryEntry))]
		public System.Collections.DictionaryEntry[] _x_ExtraColumns
		{
			get
			{
				System.Collections.Generic.Dictionary<string, object> extraColumns = this.Entity.GetExtraColumns();
				System.Collections.DictionaryEntry[] array = new System.Collections.DictionaryEntry[extraColumns.Count];

				int i = 0;
				foreach (System.Collections.Generic.KeyValuePair<string, object> kvp in extraColumns)
				{
					System.Collections.DictionaryEntry entry = new System.Collections.DictionaryEntry();
					entry.Key = kvp.Key;
					entry.Value = kvp.Value;
					
					array[i] = entry;
					i += 1;
				}
				
				return array;
			}
			set
			{
				System.Collections.Generic.Dictionary<string, object> extraColumns = new System.Collections.Generic.Dictionary<string, object>();
				
				for (int i = 0; i < value.Length; i++)
				{
					extraColumns.Add((string)value[i].Key, value[i].Value);
				}
				
				this.Entity.SetExtraColumns(extraColumns);
			}
		}
		#endregion
		
		
		#region Actual Business Entity
		[XmlIgnore]
		public InputsTombstones Entity
		{
			get
			{
				if (this.entity == null)
				{
					this.theEntity = this.entity = new InputsTombstones();
				}
				return this.entity;
			}
			set
			{
				// Only entity is replaced here. theEntity keeps the earlier object, which
				// TheRowState and IncludeColumn still use.
				this.entity = value;
			}
		}
		#endregion
		
		#region Helper Properties
		
		protected string TheRowState
		{
			get
			{ 
				return this.theEntity.es.RowState.ToString(); 
			}
			set
			{
				// Each case first calls AcceptChanges to clear any tracked changes, then applies
				// the requested state. Unrecognised names are ignored.
				switch (value) 
				{
					case "Unchanged": 
						this.theEntity.AcceptChanges();
						break;
					case "Added":
						this.theEntity.AcceptChanges();
						this.theEntity.es.RowState = EntitySpaces.Interfaces.esDataRowState.Added;
						break;
					case "Modified":
						this.theEntity.AcceptChanges();
						this.theEntity.es.RowState = EntitySpaces.Interfaces.esDataRowState.Modified;
						break;
					case "Deleted":
						this.theEntity.AcceptChanges();
						this.theEntity.MarkAsDeleted();
						break;	
				}
			}
		}	
		
		protected bool IncludeColumn(string columnName)
		{
			bool includeColumn = false; 
			
			// With dirtyColumnsOnly, a column is included only if it is in ModifiedColumns.
			// Otherwise every column is included unless the row is deleted.
			if (this.dirtyColumnsOnly)
			{
				if (this.theEntity.es.ModifiedColumns != null && this.theEntity.es.ModifiedColumns.Contains(columnName))
				{
					includeColumn = true;
				}
			}
			else if (!this.theEntity.es.IsDeleted)
			{
				includeColumn = true;
			}
			
			return includeColumn;
		}
			
		#endregion

		[NonSerialized]
		[XmlIgnore]
		[CLSCompliant(false)]
		public InputsTombstones entity;
		
		[NonSerialized]
		[XmlIgnore]
		[CLSCompliant(false)]
		protected esEntity theEntity;
		
		[NonSerialized]
		[XmlIgnore]
		protected bool dirtyColumnsOnly = false;
		
		#endregion

	}
}
