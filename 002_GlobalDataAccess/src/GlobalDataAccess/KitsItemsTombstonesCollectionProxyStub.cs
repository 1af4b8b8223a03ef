using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace AldaVio.GlobalDataAccess
{
	[Serializable]
	[System.Xml.Serialization.XmlType(TypeName="KitsItemsTombstonesCollectionProxyStub")]
	public class KitsItemsTombstonesCollectionProxyStub
	{
		#region Constructors
		
		/// <summary>
		/// A parameterless constructor is required by XmlSerializer.
		/// </summary>
		protected KitsItemsTombstonesCollectionProxyStub()
		{
			// Required Method For deserialization
		}
		
		public KitsItemsTombstonesCollectionProxyStub([XmlIgnore] esEntityCollection<KitsItemsTombstones> coll)
			: this(coll, false, false)
		{
		}
		
		public KitsItemsTombstonesCollectionProxyStub([XmlIgnore] esEntityCollection<KitsItemsTombstones> coll, bool dirtyRowsOnly)
			: this(coll, dirtyRowsOnly, false)
		{
		}
		
		#endregion
		
		#region Type Operators
		
		public static implicit operator KitsItemsTombstonesCollection(KitsItemsTombstonesCollectionProxyStub proxyStubCollection)
		{
			return proxyStubCollection.GetCollection();
		}
		
		public Type GetEntityType()
		{
			return typeof(KitsItemsTombstones);
		}
		#endregion
		
		#region Protected Internal
		
		/// <summary>
		/// Unchanged rows are kept only when dirtyRowsOnly is false. Added and Modified rows are
		/// always kept, and rows in any other state are skipped. Deleted entities are appended
		/// afterwards, so deletes travel even with dirtyRowsOnly set.
		/// </summary>
		public KitsItemsTombstonesCollectionProxyStub(esEntityCollection<KitsItemsTombstones> coll, bool dirtyRowsOnly, bool dirtyColumnsOnly)
		{
			foreach (KitsItemsTombstones entity in coll)
			{
				switch(entity.RowState)
				{
					case esDataRowState.Unchanged:
						if (!dirtyRowsOnly)
						{
							this.Collection.Add(new KitsItemsTombstonesProxyStub(entity, dirtyColumnsOnly));
						}
						break;
					case esDataRowState.Added:
					case esDataRowState.Modified:
						this.Collection.Add(new KitsItemsTombstonesProxyStub(entity, dirtyColumnsOnly));
						break;
				}  
			}	
			
			if (coll.es.DeletedEntities != null)
			{
				foreach (KitsItemsTombstones deletedEntity in coll.es.DeletedEntities)
				{
					this.Collection.Add(new KitsItemsTombstonesProxyStub(deletedEntity, dirtyColumnsOnly));
				}
			}
		}
		
		/// <summary>
		/// Built once on first call. Stubs added to Collection later are not reflected in the
		/// cached collection.
		/// </summary>
		public KitsItemsTombstonesCollection GetCollection()
		{
			if (this._coll == null)
			{
				this._coll = new KitsItemsTombstonesCollection();
				
				foreach (KitsItemsTombstonesProxyStub stub in this.Collection)
				{
					this._coll.AttachEntity(stub.Entity);
				}
			}
			
			return this._coll;
		}	
		#endregion
		
		#region Serialized Fields		
		
		/// <summary>
		/// A public field, so that XmlSerializer writes it.
		/// </summary>
		public List<KitsItemsTombstonesProxyStub> Collection = new List<KitsItemsTombstonesProxyStub>(); 
	
		/// <summary>
		/// Not serialized. GetCollection rebuilds it from Collection after deserialization.
		/// </summary>
		[NonSerialized]
		[XmlIgnore]
		private KitsItemsTombstonesCollection _coll;
		#endregion
		
	}
}
