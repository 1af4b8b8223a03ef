namespace AldaVio.GlobalDataAccess
{
	using System;

	[Serializable]
	[System.Xml.Serialization.XmlType("DocumentsCollectionProxyStub")]
	public class DocumentsCollectionProxyStub
	{
			[NonSerialized]
			[System.Xml.Serialization.XmlIgnore]
			DocumentsCollection _coll;
			
			public System.Collections.Generic.List<DocumentsProxyStub> Collection = new System.Collections.Generic.List<DocumentsProxyStub>();
		
			protected DocumentsCollectionProxyStub() {}
		
			public DocumentsCollectionProxyStub(EntitySpaces.Core.esEntityCollection<Documents> coll) : 
					this(coll, false, false)
			{
			}
			
			public DocumentsCollectionProxyStub(EntitySpaces.Core.esEntityCollection<Documents> coll, bool dirtyRowsOnly) : 
					this(coll, dirtyRowsOnly, false)
			{
			}
			
			#region Static Helpers
			/// <summary>
			/// A null stub throws NullReferenceException here rather than converting to null.
			/// </summary>
			public static implicit operator DocumentsCollection(DocumentsCollectionProxyStub proxyStubCollection)
			{
				return proxyStubCollection.GetCollection();
			}
			
			public Type GetEntityType()
			{
				return typeof(Documents);
			}
			#endregion
			
			/// <summary>
			/// Unchanged rows are copied only when dirtyRowsOnly is false. Added and Modified rows
			/// are always copied. Rows in any other state are skipped here.
			/// </summary>
			public DocumentsCollectionProxyStub(EntitySpaces.Core.esEntityCollection<Documents> coll, bool dirtyRowsOnly, bool dirtyColumnsOnly)
			{
				foreach (Documents entity in coll)
				{
					switch(entity.RowState)
					{
						case EntitySpaces.Interfaces.esDataRowState.Unchanged:
						{
							if (!dirtyRowsOnly)
								Collection.Add(new DocumentsProxyStub(entity, dirtyColumnsOnly));
							break;
						}
							
						case EntitySpaces.Interfaces.esDataRowState.Added:
						case EntitySpaces.Interfaces.esDataRowState.Modified:
						{
							Collection.Add(new DocumentsProxyStub(entity, dirtyColumnsOnly));
							break;
						}
							
						default:
							break;
					}
				}
				
				// Deleted entities are appended after the live rows, whatever dirtyRowsOnly is, so
				// that deletions still travel with the stub.
				if (coll.es.DeletedEntities != null)
				{
					foreach (Documents entity in coll.es.DeletedEntities)
					{
						Collection.Add(new DocumentsProxyStub(entity, dirtyColumnsOnly));
					}
				}
			}
						
			public DocumentsCollection GetCollection()
			{
				// The collection is built once and cached. Later edits to Collection are not
				// reflected. _coll is not serialized, so it is rebuilt after deserialization.
				if (_coll == null)
				{
					_coll = new DocumentsCollection();
					
					foreach (DocumentsProxyStub e in Collection)
					{
						_coll.AttachEntity(e.Entity);
					}
				}
						
				return _coll;
			}
	}
}
