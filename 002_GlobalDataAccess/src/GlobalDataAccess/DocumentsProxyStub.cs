namespace AldaVio.GlobalDataAccess
{
	using System;

	[Serializable]
	[System.Xml.Serialization.XmlType("DocumentsProxyStub")]
	public class DocumentsProxyStub
	{
			[NonSerialized]
			[System.Xml.Serialization.XmlIgnore]
			[CLSCompliant(false)]
			public Documents entity;

			[NonSerialized]
			[System.Xml.Serialization.XmlIgnore]
			[CLSCompliant(false)]
			protected EntitySpaces.Core.esEntity theEntity;
	
			[NonSerialized]
			[System.Xml.Serialization.XmlIgnore]
            protected bool dirtyColumnsOnly;
	
			public DocumentsProxyStub()
			{
				theEntity = entity = new Documents();
			}
			
			public DocumentsProxyStub(Documents obj)
			{
				theEntity = entity = obj;
			}
			
			public DocumentsProxyStub(Documents obj, bool dirtyColumnsOnly)
			{
				theEntity = entity = obj;
                this.dirtyColumnsOnly = dirtyColumnsOnly;
			}
			
			#region Static Helpers
			public static implicit operator Documents(DocumentsProxyStub entity)
			{
				return entity.Entity;
			}
			
			public Type GetEntityType()
			{
				return typeof(Documents);
			}
			#endregion
			
			#region Properties
			public System.Guid? PKDoc
			{
				get
				{
				    // A deleted row returns its original PK_Doc. IncludeColumn hides every other
				    // column of a deleted row, so the key still travels with the deletion.
				    if (Entity.es.IsDeleted)
                    {
                        return (System.Guid?) Entity.GetOriginalColumnValue("PK_Doc");
                    }
				    
					return Entity.PKDoc;
				}
				set
				{
					Entity.PKDoc = value;
				}
			}
			
			public System.Guid? FKOthers
			{
				get
				{
					// Reads null when IncludeColumn excludes the column, and every non-key
					// property below does the same. A serialized null can therefore mean a real
					// null or an omitted column.
					if (IncludeColumn(DocumentsMetadata.ColumnNames.FKOthers))
						return Entity.FKOthers;
						
					return null;
				}
				set
				{
					Entity.FKOthers = value;
				}
			}
			
			public System.String Name
			{
				get
				{
					if (IncludeColumn(DocumentsMetadata.ColumnNames.Name))
						return Entity.Name;
						
					return null;
				}
				set
				{
					Entity.Name = value;
				}
			}
			
			public System.String Description
			{
				get
				{
					if (IncludeColumn(DocumentsMetadata.ColumnNames.Description))
						return Entity.Description;
						
					return null;
				}
				set
				{
					Entity.Description = value;
				}
			}
			
			public System.String Origin
			{
				get
				{
					if (IncludeColumn(DocumentsMetadata.ColumnNames.Origin))
						return Entity.Origin;
						
					return null;
				}
				set
				{
					Entity.Origin = value;
				}
			}
			
			public System.String CreatedBy
			{
				get
				{
					if (IncludeColumn(DocumentsMetadata.ColumnNames.CreatedBy))
						return Entity.CreatedBy;
						
					return null;
				}
				set
				{
					Entity.CreatedBy = value;
				}
			}
			
			public System.DateTime? CreatedOn
			{
				get
				{
					if (IncludeColumn(DocumentsMetadata.ColumnNames.CreatedOn))
						return Entity.CreatedOn;
						
					return null;
				}
				set
				{
					Entity.CreatedOn = value;
				}
			}
			
			public System.DateTime? ModifiedOn
			{
				get
				{
					if (IncludeColumn(DocumentsMetadata.ColumnNames.ModifiedOn))
						return Entity.ModifiedOn;
						
					return null;
				}
				set
				{
					Entity.ModifiedOn = value;
				}
			}
			
			public System.Byte[] DocumentBlob
			{
				get
				{
					if (IncludeColumn(DocumentsMetadata.ColumnNames.DocumentBlob))
						return Entity.DocumentBlob;
						
					return null;
				}
				set
				{
					Entity.DocumentBlob = value;
				}
			}
			
			public System.Guid? FKCableTypes
			{
				get
				{
					if (IncludeColumn(DocumentsMetadata.ColumnNames.FKCableTypes))
						return Entity.FKCableTypes;
						
					return null;
				}
				set
				{
					Entity.FKCableTypes = value;
				}
			}
			
			public System.Guid? FKConnectors
			{
				get
				{
					if (IncludeColumn(DocumentsMetadata.ColumnNames.FKConnectors))
						return Entity.FKConnectors;
						
					return null;
				}
				set
				{
					Entity.FKConnectors = value;
				}
			}
			
			public System.Guid? FKEquipment
			{
				get
				{
					if (IncludeColumn(DocumentsMetadata.ColumnNames.FKEquipment))
						return Entity.FKEquipment;
						
					return null;
				}
				set
				{
					Entity.FKEquipment = value;
				}
			}
			
			public System.Guid? FKManufacturers
			{
				get
				{
					if (IncludeColumn(DocumentsMetadata.ColumnNames.FKManufacturers))
						return Entity.FKManufacturers;
						
					return null;
				}
				set
				{
					Entity.FKManufacturers = value;
				}
			}
			
			public System.Guid? FKPinoutProfiles
			{
				get
				{
					if (IncludeColumn(DocumentsMetadata.ColumnNames.FKPinoutProfiles))
						return Entity.FKPinoutProfiles;
						
					return null;
				}
				set
				{
					Entity.FKPinoutProfiles = value;
				}
			}
			
			/// <summary>
			/// The row state travels as its enum name so the receiver can restore Added, Modified
			/// or Deleted.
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
			
			private System.Collections.Generic.List<string> ModifiedColumns
			{
				get
				{
					return Entity.es.ModifiedColumns;
				}
				set
				{
					// The setter appends instead of replacing, so deserialized names add to any
					// names already listed.
					Entity.es.ModifiedColumns.AddRange(value);
				}
			}
			
			[System.Xml.Serialization.XmlIgnore]
            public System.Collections.Generic.Dictionary<string, object> esExtraColumns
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

            [System.Xml.Serialization.XmlArray("_x_ExtraColumns")]
            [System.Xml.Serialization.XmlArrayItem("_x_ExtraColumns", Type = typeof(System.Collections.DictionaryEntry))]
            public System.Collections.DictionaryEntry[] _x_ExtraColumns
            {
                get
                {
                    var extras = Entity.GetExtraColumns();

                    var proxies = new System.Collections.DictionaryEntry[extras.Count];

                    int i = 0;
                    System.Collections.DictionaryEntry entry;
                    foreach (var column in extras)
                    {
                        entry = new System.Collections.DictionaryEntry();
                        entry.Key = column.Key;
                        entry.Value = column.Value;
                        proxies[i] = entry;
                        i++;
                    }
                    return proxies;
                }
                set
                {
                    var target = new System.Collections.Generic.Dictionary<string, object>();
                    for (int i = 0; i < value.Length; i++)
                    {
                        target.Add((string)value[i].Key, value[i].Value);
                    }
                    Entity.SetExtraColumns(target);
                }
            }
	
			[System.Xml.Serialization.XmlIgnore]
            public Documents Entity
			{			
				get
				{ 
					// Creates an empty entity on first access and sets both fields, so property
					// reads never meet a null entity.
					if(entity == null)
						theEntity = entity = new Documents();
						
					return entity;
				}
				// Only entity is replaced. TheRowState and IncludeColumn keep reading theEntity.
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
					// Each known state first clears pending changes with AcceptChanges and then
					// applies the requested state. Unknown names leave the row unchanged.
					switch (value)
                    {
                        case "Unchanged":
                            {
                                theEntity.AcceptChanges();
                                break;
                            }
                        case "Added":
                            {
                                theEntity.AcceptChanges();
                                theEntity.es.RowState = EntitySpaces.Interfaces.esDataRowState.Added;
                                break;
                            }
                        case "Modified":
                            {
                                theEntity.AcceptChanges();
                                theEntity.es.RowState = EntitySpaces.Interfaces.esDataRowState.Modified;
                                break;
                            }
                        case "Deleted":
                            {
                                theEntity.AcceptChanges();
                                theEntity.MarkAsDeleted();
                                break;
                            }
                        default:
                            {
                                break;
                            }
                    }
				}
			}
			
			/// <summary>
			/// With dirtyColumnsOnly, only columns listed in ModifiedColumns are included.
			/// Otherwise every column is included unless the row is deleted. For example, a row
			/// with only Name changed sends Name, plus PKDoc, which ignores this check.
			/// </summary>
			protected bool IncludeColumn(string columnName)
			{
				bool include = false;
				
				if (dirtyColumnsOnly)
				{
                    if (theEntity.es.ModifiedColumns != null && theEntity.es.ModifiedColumns.Contains(columnName))
                        include = true;
				}
				else
				{
                    if (!theEntity.es.IsDeleted)
                        include = true;
				}
				return include;
			}
			#endregion
	}
}
