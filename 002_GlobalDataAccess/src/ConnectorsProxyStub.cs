using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;
using AldaVio.GlobalDataAccess;

namespace AldaVio
{
	namespace GlobalDataAccess
	{
		/// <summary>
		/// Serializable wrapper for a Connectors row. The entity fields are not serialized, only
		/// the column properties, the row state and the extra columns. Setting those on
		/// deserialization fills Entity.
		/// </summary>
		[Serializable]
		[System.Xml.Serialization.XmlType(TypeName = "ConnectorsProxyStub")]
		public class ConnectorsProxyStub
		{		
			[NonSerialized]
			[System.Xml.Serialization.XmlIgnore]
			[System.CLSCompliant(false)]
			public Connectors entity;
		
			[NonSerialized]
			[System.Xml.Serialization.XmlIgnore]
			[System.CLSCompliant(false)]
			protected esEntity theEntity;
		
			[NonSerialized]
			[System.Xml.Serialization.XmlIgnore]
			protected bool dirtyColumnsOnly;
			
			#region Constructors
		
			public ConnectorsProxyStub()
			{	
				// entity and theEntity always point at the same object. The column properties go
				// through Entity, while TheRowState and IncludeColumn read theEntity directly.
				this.theEntity = this.entity = new Connectors();
			}	
				
			public ConnectorsProxyStub(Connectors obj)
			{
				// A null obj is replaced by a new Connectors at the first use of Entity, not here.
				this.theEntity = this.entity = obj;
			}
				
			public ConnectorsProxyStub(Connectors obj, bool dirtyColumnsOnly)
			{
				this.theEntity = this.entity = obj;
				// When true, each getter returns only the columns listed in ModifiedColumns and
				// null for the rest, so only changed values travel.
				this.dirtyColumnsOnly = dirtyColumnsOnly;
			}
			#endregion
		
			/// <summary>
			/// Converting a null stub throws, since Entity is read from it.
			/// </summary>
			public static implicit operator Connectors(ConnectorsProxyStub entity)
			{
				return entity.Entity;
			}
				
			public Type GetEntityType()
			{
				return typeof(Connectors);
			}
			
			#region Get/Set Column Values
			
			public System.Nullable<System.Guid> ConnectorGUID
			{
				get
				{ 
					// Unlike the other columns, the key ignores IncludeColumn. For a deleted row
					// it comes from the original value, so a deleted row still carries which
					// record it was.
					if(this.Entity.es.IsDeleted)
						return (System.Nullable<System.Guid>)this.Entity.GetOriginalColumnValue(ConnectorsMetadata.ColumnNames.ConnectorGUID);
					else
						 return this.Entity.ConnectorGUID; 
				}
				set
				{ 
                    this.Entity.ConnectorGUID = value; 
				}
			}
		
			public System.Nullable<System.Int32> PrimaryKey
			{
				get
				{ 
					// Null here means either an excluded column or a stored null; the two are not
					// told apart.
					if(IncludeColumn(ConnectorsMetadata.ColumnNames.PrimaryKey))
						 return this.Entity.PrimaryKey; 
					else
						return null;		
				}
				set
				{
					this.Entity.PrimaryKey = value;
				}
			}
		
			public System.String Connector
			{
				get
				{ 
					if(IncludeColumn(ConnectorsMetadata.ColumnNames.Connector))
						 return this.Entity.Connector; 
					else
						return null;		
				}
				set
				{
					this.Entity.Connector = value;
				}
			}
		
			public System.String Description
			{
				get
				{ 
					if(IncludeColumn(ConnectorsMetadata.ColumnNames.Description))
						 return this.Entity.Description; 
					else
						return null;		
				}
				set
				{
					this.Entity.Description = value;
				}
			}
		
			public System.String DefaultPinOut
			{
				get
				{ 
					if(IncludeColumn(ConnectorsMetadata.ColumnNames.DefaultPinOut))
						 return this.Entity.DefaultPinOut; 
					else
						return null;		
				}
				set
				{
					this.Entity.DefaultPinOut = value;
				}
			}
		
			public System.String Manufacturer
			{
				get
				{ 
					if(IncludeColumn(ConnectorsMetadata.ColumnNames.Manufacturer))
						 return this.Entity.Manufacturer; 
					else
						return null;		
				}
				set
				{
					this.Entity.Manufacturer = value;
				}
			}
		
			public System.String PartNumber
			{
				get
				{ 
					if(IncludeColumn(ConnectorsMetadata.ColumnNames.PartNumber))
						 return this.Entity.PartNumber; 
					else
						return null;		
				}
				set
				{
					this.Entity.PartNumber = value;
				}
			}
		
			public System.String TerminationMethod
			{
				get
				{ 
					if(IncludeColumn(ConnectorsMetadata.ColumnNames.TerminationMethod))
						 return this.Entity.TerminationMethod; 
					else
						return null;		
				}
				set
				{
					this.Entity.TerminationMethod = value;
				}
			}
		
			public System.String ConnVendor1
			{
				get
				{ 
					if(IncludeColumn(ConnectorsMetadata.ColumnNames.ConnVendor1))
						 return this.Entity.ConnVendor1; 
					else
						return null;		
				}
				set
				{
					this.Entity.ConnVendor1 = value;
				}
			}
		
			public System.String ConnVendor2
			{
				get
				{ 
					if(IncludeColumn(ConnectorsMetadata.ColumnNames.ConnVendor2))
						 return this.Entity.ConnVendor2; 
					else
						return null;		
				}
				set
				{
					this.Entity.ConnVendor2 = value;
				}
			}
		
			public System.Nullable<System.Decimal> ConnCost1
			{
				get
				{ 
					if(IncludeColumn(ConnectorsMetadata.ColumnNames.ConnCost1))
						 return this.Entity.ConnCost1; 
					else
						return null;		
				}
				set
				{
					this.Entity.ConnCost1 = value;
				}
			}
		
			public System.Nullable<System.Decimal> ConnCost2
			{
				get
				{ 
					if(IncludeColumn(ConnectorsMetadata.ColumnNames.ConnCost2))
						 return this.Entity.ConnCost2; 
					else
						return null;		
				}
				set
				{
					this.Entity.ConnCost2 = value;
				}
			}
		
			public System.Nullable<System.Int32> ModifiedBy
			{
				get
				{ 
					if(IncludeColumn(ConnectorsMetadata.ColumnNames.ModifiedBy))
						 return this.Entity.ModifiedBy; 
					else
						return null;		
				}
				set
				{
					this.Entity.ModifiedBy = value;
				}
			}
		
			public System.Nullable<System.DateTime> ModifiedOn
			{
				get
				{ 
					if(IncludeColumn(ConnectorsMetadata.ColumnNames.ModifiedOn))
						 return this.Entity.ModifiedOn; 
					else
						return null;		
				}
				set
				{
					this.Entity.ModifiedOn = value;
				}
			}
		
			public System.Nullable<System.DateTime> CreatedOn
			{
				get
				{ 
					if(IncludeColumn(ConnectorsMetadata.ColumnNames.CreatedOn))
						 return this.Entity.CreatedOn; 
					else
						return null;		
				}
				set
				{
					this.Entity.CreatedOn = value;
				}
			}
		
			public System.String ModifiedByUser
			{
				get
				{ 
					if(IncludeColumn(ConnectorsMetadata.ColumnNames.ModifiedByUser))
						 return this.Entity.ModifiedByUser; 
					else
						return null;		
				}
				set
				{
					this.Entity.ModifiedByUser = value;
				}
			}
		
			public System.String CreatedBy
			{
				get
				{ 
					if(IncludeColumn(ConnectorsMetadata.ColumnNames.CreatedBy))
						 return this.Entity.CreatedBy; 
					else
						return null;		
				}
				set
				{
					this.Entity.CreatedBy = value;
				}
			}
		
			public System.Byte[] Image
			{
				get
				{ 
					if(IncludeColumn(ConnectorsMetadata.ColumnNames.Image))
						 return this.Entity.Image; 
					else
						return null;		
				}
				set
				{
					this.Entity.Image = value;
				}
			}
			
			/// <summary>
			/// The row state travels as the enum name, such as "Modified", and is restored through
			/// TheRowState.
			/// </summary>
			public string esRowState
			{
				get { return this.TheRowState; }
				set { this.TheRowState = value; }
			}
			
			#endregion

			private System.Collections.Generic.List<string> ModifiedColumns
			{
				get { return this.Entity.es.ModifiedColumns; }
				// Setting appends to the existing list rather than replacing it.
				set { this.Entity.es.ModifiedColumns.AddRange(value); }
			}

			[System.Xml.Serialization.XmlIgnore]
			public System.Collections.Generic.Dictionary<string, object> esExtraColumns
			{
				get { return this.Entity.GetExtraColumns(); }
				set { this.Entity.SetExtraColumns(value); }
			}
			
			/// <summary>
			/// XmlSerializer cannot write a Dictionary, so the extra columns travel as an array of
			/// DictionaryEntry pairs.
			/// </summary>
			[System.Xml.Serialization.XmlArray("_x_ExtraColumns")]
			[System.Xml.Serialization.XmlArrayItemAttribute("_x_ExtraColumns", Type = typeof(System.Collections.DictionaryEntry))]
			public System.Collections.DictionaryEntry[] _x_ExtraColumns
			{
				get
				{ 
					System.Collections.Generic.Dictionary<string, object> extraCols = this.Entity.GetExtraColumns();
					System.Collections.DictionaryEntry[] arrayCols = new System.Collections.DictionaryEntry[extraCols.Count];
					int counter = 0;
					
					foreach (System.Collections.Generic.KeyValuePair<string, object> pair in extraCols)
					{
						System.Collections.DictionaryEntry entry = new System.Collections.DictionaryEntry();
						entry.Key = pair.Key;
						entry.Value = pair.Value;
						arrayCols[counter] = entry;
						counter++;
					}
					return arrayCols;
				}
				set
				{		
					System.Collections.Generic.Dictionary<string, object> extraCols = new System.Collections.Generic.Dictionary<string, object>();
		
					// Keys must be strings and unique; a repeated key makes Dictionary.Add throw.
					// The result replaces all extra columns of the entity.
					for (int i = 0; i < value.Length; i++)
					{
						extraCols.Add((string)value[i].Key, value[i].Value);
					}
					
					this.Entity.SetExtraColumns(extraCols);
				}
			}
						
			[System.Xml.Serialization.XmlIgnore]
			public Connectors Entity
			{
				get
				{
                    // Created on demand. This also covers binary deserialization, which leaves
                    // NonSerialized fields null.
                    if (entity == null)
                    {
                        this.theEntity = this.entity = new Connectors();
                    }
					return entity;
				}
				
				set{ this.theEntity = this.entity = value;}
			}
			
			#region Protected Members
			
			protected string TheRowState
			{
				get { return theEntity.es.RowState.ToString(); }
				set
				{
					// AcceptChanges first clears the current state, so the new state is set on an
					// unchanged row. An unknown string leaves the row as it was.
					switch(value)
					{
					    case "Unchanged": theEntity.AcceptChanges(); break;
					    case "Added": theEntity.AcceptChanges(); theEntity.es.RowState = esDataRowState.Added; break;
					    case "Modified" : theEntity.AcceptChanges(); theEntity.es.RowState = esDataRowState.Modified; break;
					    case "Deleted" : theEntity.AcceptChanges(); theEntity.MarkAsDeleted(); break;
                    }
				}
			}			
			
			/// <summary>
			/// With dirtyColumnsOnly, a column counts only if it is listed as modified, even on a
			/// deleted row. Otherwise every column counts unless the row is deleted.
			/// </summary>
			protected bool IncludeColumn(string columnName)
			{
				bool includeColumn = false;
				
				if (this.dirtyColumnsOnly)
				{
					if(theEntity.es.ModifiedColumns != null && theEntity.es.ModifiedColumns.Contains(columnName))
					{
						includeColumn = true;
					}
				}
				else
				{
					if(!theEntity.es.IsDeleted)
					{
						includeColumn = true;
					}
				}
				return includeColumn;
			}
			#endregion
		}
	}
}
