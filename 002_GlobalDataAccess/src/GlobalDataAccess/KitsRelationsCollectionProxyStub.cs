#pragma warning disable 1591
#region Using Directives
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
#endregion
namespace AldaVio.GlobalDataAccess
{
	[Serializable, System.Xml.Serialization.XmlType("KitsRelationsCollectionProxyStub")]
	public class KitsRelationsCollectionProxyStub
	{
		/// <summary>
		/// Not serialized, so a deserialized stub rebuilds the collection from Collection on its
		/// first GetCollection call.
		/// </summary>
		[NonSerialized, System.Xml.Serialization.XmlIgnore]
		private KitsRelationsCollection _coll;

		public List<KitsRelationsProxyStub> Collection = new List<KitsRelationsProxyStub>();	
	
		protected KitsRelationsCollectionProxyStub()
		{
		 
		}
		
 		public KitsRelationsCollectionProxyStub(esEntityCollection<KitsRelations> coll) 
			: this(coll, false, false)
		{
		
		}
		
		public KitsRelationsCollectionProxyStub(esEntityCollection<KitsRelations> coll, bool dirtyRowsOnly) 
			: this(coll, dirtyRowsOnly, false)
		{
		
		}		
				
		public static implicit operator KitsRelationsCollection(KitsRelationsCollectionProxyStub proxyStubCollection)
		{
			return proxyStubCollection.GetCollection();
		}		
		
		public Type GetEntityType() 
		{
			return typeof(KitsRelations);
		}
		
		/// <summary>
		/// Copies rows by state: Added and Modified rows always, Unchanged rows only when
		/// dirtyRowsOnly is false, and rows in any other state never.
		/// </summary>
		public KitsRelationsCollectionProxyStub(esEntityCollection<KitsRelations> coll, bool dirtyRowsOnly, bool dirtyColumnsOnly)
		{
			foreach(KitsRelations entity in coll)
			{
				switch (entity.RowState)
				{
					case EntitySpaces.Interfaces.esDataRowState.Unchanged:
						if (!dirtyRowsOnly)
						{
							this.Collection.Add(new KitsRelationsProxyStub(entity, dirtyColumnsOnly));
						}
						break;
					
						
					case EntitySpaces.Interfaces.esDataRowState.Modified:
					case EntitySpaces.Interfaces.esDataRowState.Added:
						this.Collection.Add(new KitsRelationsProxyStub(entity, dirtyColumnsOnly));
						break;
				}
			}
			
			// DeletedEntities can be null when nothing was deleted. Deleted rows are appended
			// after the live ones and are kept even when dirtyRowsOnly is true.
			if (coll.es.DeletedEntities != null)
			{
				foreach(KitsRelations entity in coll.es.DeletedEntities)
				{
					this.Collection.Add(new KitsRelationsProxyStub(entity, dirtyColumnsOnly));
				}				
			}
		}
		
		public KitsRelationsCollection GetCollection()
		{
			// Built once and cached; stubs added to Collection after the first call are not
			// attached.
			if (this._coll == null)
			{
				this._coll = new KitsRelationsCollection();
				
				foreach(KitsRelationsProxyStub entityProxyStub in this.Collection)
				{
					this._coll.AttachEntity(entityProxyStub.Entity);
				}
			}
			
			return _coll;
		}

	}
}
