using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;


namespace AldaVio.GlobalDataAccess
{
/// <summary>
/// Wraps a RevisionNoTombstones for XML transfer. The entity fields are excluded from
/// serialization, so only the data transfer properties below are sent.
/// </summary>
[Serializable]
[XmlTypeAttribute(TypeName="RevisionNoTombstonesProxyStub")]
public class RevisionNoTombstonesProxyStub
{		
    #region Constructors
	
	public RevisionNoTombstonesProxyStub()
	{
		theEntity = entity = new RevisionNoTombstones();
	}
		
	public RevisionNoTombstonesProxyStub(RevisionNoTombstones obj)
	{
		theEntity = entity = obj;
	}

	public RevisionNoTombstonesProxyStub(RevisionNoTombstones obj, bool dirtyColumnsOnly)
	{
		theEntity = entity = obj;
		this.dirtyColumnsOnly = dirtyColumnsOnly;
	}

	public static implicit operator RevisionNoTombstones(RevisionNoTombstonesProxyStub entity)
	{
		return entity.Entity;
	}

    #endregion

	public Type GetEntityType() { return typeof(RevisionNoTombstones); }
	
	#region Data Transfer Properties
	
	public System.Nullable<System.Guid> Id
	{
		get
		{
			// A deleted row's current values cannot be read, so the key comes from the original
			// column value. This keeps the key in a payload that marks the row deleted.
			return Entity.es.IsDeleted == true ? (System.Nullable<System.Guid>)Entity.GetOriginalColumnValue(RevisionNoTombstonesMetadata.ColumnNames.Id) : Entity.Id;
		}
		
		set { Entity.Id = value; }
	}

	public System.Nullable<System.Guid> DeletedPK
	{
		get
		{
			// Returns an empty value when IncludeColumn excludes the column, so a
			// dirty-columns-only or deleted payload carries nothing for it.
			return IncludeColumn(RevisionNoTombstonesMetadata.ColumnNames.DeletedPK) ? Entity.DeletedPK : new Nullable<System.Guid>();
		}
		
		set { Entity.DeletedPK = value; }
	}

	public System.Nullable<System.DateTime> DeletedDate
	{
		get
		{
			return IncludeColumn(RevisionNoTombstonesMetadata.ColumnNames.DeletedDate) ? Entity.DeletedDate : new Nullable<System.DateTime>();
		}
		
		set { Entity.DeletedDate = value; }
	}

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
	
	#endregion

	#region Data and Misc Properties

	[XmlIgnore]
	public RevisionNoTombstones Entity
	{
		get
		{
			// Created on demand so Entity is never null. theEntity always points at the same
			// object as entity.
			if (entity == null)
				theEntity = entity = new RevisionNoTombstones();
				
			return entity;	
		}
		
		set { theEntity = entity = value; }				
	}
	
	protected string TheRowState
	{
		get
		{
			return theEntity.es.RowState.ToString();
		}
	
		// Each case first calls AcceptChanges so the row starts from Unchanged before the received
		// state is applied. An unrecognised string leaves the state as it is.
		set
		{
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
					// Deleted is applied through MarkAsDeleted, not by setting RowState.
					theEntity.MarkAsDeleted();
					break;
			}
		}			
	}
	
	/// <summary>
	/// With dirtyColumnsOnly, only columns listed as modified are included, and none when that list
	/// is null. Otherwise every column is included unless the row is deleted.
	/// </summary>
	protected bool IncludeColumn(string columnName)
	{
		var in_ = false;

		if (dirtyColumnsOnly)
		{
			if (theEntity.es.ModifiedColumns != null)
			{
				if (theEntity.es.ModifiedColumns.Contains(columnName))
					in_ = true;
			}
		}
		else
		{
			if (!theEntity.es.IsDeleted)
				in_ = true;
		}
		
		return in_;
	}
	
	private List<string> ModifiedColumns
	{
		get
		{
			return Entity.es.ModifiedColumns;
		}
	
		set
		{
			// Appends to the existing list instead of replacing it, so assigning twice can add
			// duplicates.
			Entity.es.ModifiedColumns.AddRange(value);
		}
	}
	
	[XmlIgnore]
	public Dictionary<string, object> esExtraColumns
	{
		get
		{
			return Entity.GetExtraColumns();
		}
		
		set
		{
			Entity.SetExtraColumns(value);
		}
	}

	/// <summary>
	/// XmlSerializer cannot write a Dictionary, so the extra columns are sent as an array of
	/// key/value entries and rebuilt when read back.
	/// </summary>
	[XmlArray("_x_ExtraColumns")]
	[XmlArrayItem("_x_ExtraColumns", typeof(DictionaryEntry))]
	public DictionaryEntry[] _x_ExtraColumns 
	{
		get 
		{ 
			var dict = Entity.GetExtraColumns();
			
			DictionaryEntry[] array = new DictionaryEntry[dict.Count];
			int index = 0;
			
			foreach(var pair in dict)
			{
				DictionaryEntry entry = new DictionaryEntry();
				entry.Key = pair.Key;
				entry.Value = pair.Value;
				array[index] = entry;
				++index;
			}
			return array;  
		} 
		
		set 
		{ 
			var dict = new Dictionary<string, object>();
			
			for(int i = 0; i < value.Length; ++i)
			{
				// Keys must be strings and unique. A duplicate key makes Dictionary.Add throw.
				dict.Add((string)value[i].Key, value[i].Value);
			}
				
			Entity.SetExtraColumns(dict);
		}
	}
	
	#endregion	
	
	#region Member Variables
	[NonSerialized, XmlIgnore, CLSCompliant(false)]
	public RevisionNoTombstones entity;

	[NonSerialized, XmlIgnore, CLSCompliant(false)]
	protected esEntity theEntity;

	[NonSerialized, XmlIgnore]
	protected bool dirtyColumnsOnly;
	#endregion
}
}
