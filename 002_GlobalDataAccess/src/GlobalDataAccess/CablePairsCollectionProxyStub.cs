using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;

namespace AldaVio.GlobalDataAccess
{
	[Serializable, XmlType("CablePairsCollectionProxyStub")]
	public class CablePairsCollectionProxyStub
	{
		/// <summary>
		/// Not serialized; GetCollection rebuilds it from Collection after deserialization.
		/// </summary>
		[NonSerialized, XmlIgnore]
		private CablePairsCollection _coll;

		public List<CablePairsProxyStub> Collection = new List<CablePairsProxyStub>();

		protected CablePairsCollectionProxyStub()
		{

		}

		public CablePairsCollectionProxyStub(esEntityCollection<CablePairs> coll) : this(coll, false, false)
		{
		}

		public CablePairsCollectionProxyStub(esEntityCollection<CablePairs> coll, bool dirtyRowsOnly) : this(coll, dirtyRowsOnly, false)
		{
		}

		#region Implicit Conversion Operator

		/// <summary>
		/// A null stub throws NullReferenceException rather than converting to null.
		/// </summary>
		public static implicit operator CablePairsCollection(CablePairsCollectionProxyStub proxyStubCollection)
		{			
			return proxyStubCollection.GetCollection();
		}

		#endregion

		#region IProxyStubEntityCollection Members
        
		public Type GetEntityType() { return typeof(CablePairs); }
		
		#endregion
        
        #region Misc Members
        
		/// <summary>
		/// Added and Modified rows are always copied; Unchanged rows only when dirtyRowsOnly is
		/// false; rows in any other state are skipped here.
		/// </summary>
		public CablePairsCollectionProxyStub(esEntityCollection<CablePairs> coll, bool dirtyRowsOnly, bool dirtyColumnsOnly)
		{
			foreach (CablePairs entity in coll)
			{
				esDataRowState rowState = entity.RowState;

				switch (rowState)
				{
					case esDataRowState.Added:
					case esDataRowState.Modified:
					{
						Collection.Add(new CablePairsProxyStub(entity, dirtyColumnsOnly));
						break;
					}

					case esDataRowState.Unchanged:
					{
						if (!dirtyRowsOnly)
						{
							Collection.Add(new CablePairsProxyStub(entity, dirtyColumnsOnly));
						}						
						break;
					}
				}
			}
		
			// Deleted entities are appended even when dirtyRowsOnly is true, so the receiving side
			// can still issue the deletes.
			if(coll.es.DeletedEntities != null)
			{
				foreach (CablePairs entity in coll.es.DeletedEntities)
				{
					Collection.Add(new CablePairsProxyStub(entity, dirtyColumnsOnly));
				}	
			}			
		}
		
		/// <summary>
		/// Built once and cached. Stubs added to Collection after the first call are not attached.
		/// </summary>
		public CablePairsCollection GetCollection()
		{
			if (this._coll == null)
			{
				this._coll = new CablePairsCollection();

				foreach (CablePairsProxyStub proxy in Collection)
				{
					this._coll.AttachEntity(proxy.Entity);
				}

			}

			return this._coll;
		}

		#endregion
	}
}
