using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Data.SqlClient;
using System.Data.Common;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;
using AldaVio.ES.Common;
using AldaVio.GlobalDataAccess;

namespace AldaVio.GlobalDataAccess
{
	[Serializable]
	[XmlType(TypeName="KitsItemsCollectionProxyStub")]
	public class KitsItemsCollectionProxyStub
	{
		#region Constructors
		protected KitsItemsCollectionProxyStub()
		{
		}
		
		public KitsItemsCollectionProxyStub(esEntityCollection<KitsItems> coll) : this(coll, false, false)
		{
		}
	
		public KitsItemsCollectionProxyStub(esEntityCollection<KitsItems> coll, bool dirtyRowsOnly) : this(coll, dirtyRowsOnly, false)
		{
		}

		#endregion
		
		#region Operators
		
		/// <summary>
		/// This returns the cached collection, so repeated conversions of one stub share the same
		/// instance.
		/// </summary>
		public static implicit operator KitsItemsCollection(KitsItemsCollectionProxyStub proxyStubCollection)
		{
			return proxyStubCollection.GetCollection();
		}
		
		public Type GetEntityType()
		{
			return typeof(KitsItems);
		}
		
		#endregion
		
		/// <summary>
		/// Unchanged rows are copied only when dirtyRowsOnly is false. Added and modified rows are
		/// always copied. Rows in any other state are skipped by this loop.
		/// </summary>
		public KitsItemsCollectionProxyStub(esEntityCollection<KitsItems> coll, bool dirtyRowsOnly, bool dirtyColumnsOnly)
		{
			foreach (KitsItems entity in coll)
			{
				switch (entity.RowState)
				{
					case esDataRowState.Unchanged:
						if(!dirtyRowsOnly) { this.Collection.Add(new KitsItemsProxyStub(entity, dirtyColumnsOnly)); }
						break;
					case esDataRowState.Modified:
					case esDataRowState.Added:
						this.Collection.Add(new KitsItemsProxyStub(entity, dirtyColumnsOnly));
						break;
				}
			}
			
			// Get Deleted Entities
			if (coll.es.DeletedEntities != null)
			{
				// Deleted entities are added even when dirtyRowsOnly is true, so deletions are
				// always carried along with the changed rows.
				foreach (KitsItems entity in coll.es.DeletedEntities)
				{
					this.Collection.Add(new KitsItemsProxyStub(entity, dirtyColumnsOnly));
				}
			}
			
		}
        
		public KitsItemsCollection GetCollection()
		{
			// The collection is built once and then cached. Later edits to Collection are not seen
			// here. _coll is not serialized, so a deserialized stub rebuilds it on the first call.
			if(this._coll == null)
			{
				this._coll = new KitsItemsCollection();
				
				foreach (KitsItemsProxyStub itemProxy in this.Collection)
				{
					this._coll.AttachEntity(itemProxy.Entity);
				}
			}
			
			return this._coll;
		}
        
		public List<KitsItemsProxyStub> Collection = new List<KitsItemsProxyStub>();
		
		[NonSerialized, XmlIgnore]
		private KitsItemsCollection _coll = null;
	}
}
