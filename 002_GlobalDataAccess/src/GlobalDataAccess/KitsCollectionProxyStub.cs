using System;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;
using System.Xml.Serialization;

namespace AldaVio.GlobalDataAccess
{
	/// <summary>
	/// Serializable object that serializes entity collection objects.
	/// </summary>
	[Serializable]
	[XmlType(TypeName="KitsCollectionProxyStub")]
	public class KitsCollectionProxyStub
	{	
		/// <summary>
		/// Not serialized; GetCollection rebuilds it from Collection on first use after
		/// deserialization.
		/// </summary>
		[NonSerialized]
		[XmlIgnore]
		private KitsCollection _coll;

		public List<KitsProxyStub> Collection = new List<KitsProxyStub>();
		
		#region Constructors
		
		protected KitsCollectionProxyStub() {}
		
		public KitsCollectionProxyStub(esEntityCollection<Kits> coll) : this(coll, false, false) {}
		public KitsCollectionProxyStub(esEntityCollection<Kits> coll, bool dirtyRowsOnly) : this(coll, dirtyRowsOnly, false) { }

		public static implicit operator KitsCollection(KitsCollectionProxyStub proxyStubCollection)
		{
			// Returns the cached collection, so repeated conversions yield the same instance.
			return proxyStubCollection.GetCollection(); 
		}
		
		public Type GetEntityType()
		{
			return typeof(Kits);
		}
		
		/// <summary>
		/// Added and Modified rows are always copied, and Unchanged rows only when dirtyRowsOnly is
		/// false. Any other row state met while enumerating is skipped.
		/// </summary>
		public KitsCollectionProxyStub(esEntityCollection<Kits> coll, bool dirtyRowsOnly, bool dirtyColumnsOnly)
		{		
			foreach(Kits entity in coll)
			{
				switch(entity.RowState)
				{					
					# region Unchanged                    
                    case esDataRowState.Unchanged: 
						if(!dirtyRowsOnly)
						{
                            Collection.Add(new KitsProxyStub(entity, dirtyColumnsOnly));
						}
						break;
					# endregion
					
					# region Added                                                                                                
                    case esDataRowState.Added:                        
                        Collection.Add(new KitsProxyStub(entity, dirtyColumnsOnly));
						break;
					# endregion

					# region Modified                    
                    case esDataRowState.Modified:
                        Collection.Add(new KitsProxyStub(entity, dirtyColumnsOnly));
						break;
					# endregion

				}
				
			}		
		
			#region esDeleted
			// Deleted entities are appended after the live rows, whatever dirtyRowsOnly says. A
			// null list is skipped.
			if(coll.es.DeletedEntities != null)
			{
				foreach (Kits entity in coll.es.DeletedEntities)
					Collection.Add(new KitsProxyStub(entity, dirtyColumnsOnly));
			}
			#endregion
		}
		#endregion 
		
		#region Public Method
		public KitsCollection GetCollection()
		{
			// Built only once. Entries added to Collection after the first call never reach the
			// cached collection.
			if(null == _coll)
			{
				_coll = new KitsCollection();
				
				foreach(KitsProxyStub entity in this.Collection)
				{
					_coll.AttachEntity(entity.Entity);
				}
            }
			
			return _coll;
		}
		#endregion
	}
}
