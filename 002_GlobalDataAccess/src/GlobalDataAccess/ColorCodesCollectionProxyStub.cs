using System;
using System.Collections.Generic;

using System.Xml.Serialization;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;

namespace AldaVio.GlobalDataAccess
{
	/// <summary>
	/// Serializable snapshot of a ColorCodes collection, held as a list of per-entity stubs so it
	/// can pass through XML or binary serialization.
	/// </summary>
	[XmlType(TypeName = "ColorCodesCollectionProxyStub")]
	[Serializable]
	public class ColorCodesCollectionProxyStub
	{
		/// <summary>
		/// Skipped by both serializers, so after deserialization it is null and GetCollection
		/// rebuilds it from Collection.
		/// </summary>
		[NonSerialized]
		[XmlIgnore]
		private ColorCodesCollection _coll;
		public List<ColorCodesProxyStub> Collection = new List<ColorCodesProxyStub>();

		protected ColorCodesCollectionProxyStub()
		{
		}
	
		public System.Type GetEntityType()
		{
			return typeof(ColorCodes);
		}
				
		public ColorCodesCollectionProxyStub(esEntityCollection<ColorCodes> coll) : this(coll, false)
		{
		}
		
		public ColorCodesCollectionProxyStub(esEntityCollection<ColorCodes> coll, bool dirtyRowsOnly) : this(coll, dirtyRowsOnly, false)
		{
		}
		
		public static implicit operator ColorCodesCollection(ColorCodesCollectionProxyStub proxyStubCollection) 
		{
			return proxyStubCollection.GetCollection();
		}
		
		public ColorCodesCollectionProxyStub(esEntityCollection<ColorCodes> coll, bool dirtyRowsOnly, bool dirtyColumnsOnly) 
		{
			  // The switch has no default, so rows in any other state are left out here; deleted
			  // entities are added from DeletedEntities below.
			  foreach(ColorCodes entity in coll)
			  {
					switch(entity.RowState)
					{
						case esDataRowState.Modified:	this.Collection.Add(new ColorCodesProxyStub(entity, dirtyColumnsOnly));
													break;

						case esDataRowState.Added:	this.Collection.Add(new ColorCodesProxyStub(entity, dirtyColumnsOnly));
													break;

						case esDataRowState.Unchanged:	if (!dirtyRowsOnly)
														this.Collection.Add(new ColorCodesProxyStub(entity, dirtyColumnsOnly));
													break;
					}
				}

                // Deleted entities are always appended after the live rows, whatever dirtyRowsOnly
                // says.
                if (coll.es.DeletedEntities != null)
                {
                    foreach (ColorCodes entity in coll.es.DeletedEntities)
                    {
                        this.Collection.Add(new ColorCodesProxyStub(entity, dirtyColumnsOnly));
                    }
                }
        	}
		
		public ColorCodesCollection GetCollection() 
		{
             // Built once and cached; stubs added to Collection afterwards do not show up in the
             // returned collection.
             if (this._coll == null) 
			 {
			    this._coll = new ColorCodesCollection();

				foreach(ColorCodesProxyStub es in this.Collection)
				{
					this._coll.AttachEntity(es.Entity);
				}
			 }
			 
			 return this._coll;
		}
	}
}
