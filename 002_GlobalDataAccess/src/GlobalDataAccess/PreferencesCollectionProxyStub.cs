using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using System.CodeDom.Compiler;

namespace AldaVio.GlobalDataAccess
{
	[System.Serializable]
	[XmlType("PreferencesCollectionProxyStub")]
	public class PreferencesCollectionProxyStub
	{
		/// <summary>
		/// Not serialized; GetCollection rebuilds it from Collection on the receiving side.
		/// </summary>
		[NonSerialized]
		[XmlIgnore]
		private PreferencesCollection _coll; 
		
		/// <summary>
		/// Holds the live rows first, then the deleted ones, in the order the constructor adds
		/// them.
		/// </summary>
		public List<PreferencesProxyStub> Collection = new List<PreferencesProxyStub>();
		
		protected PreferencesCollectionProxyStub() {}
		
		public PreferencesCollectionProxyStub(esEntityCollection<Preferences> coll)
			: this(coll, false, false)
		{
		}
		
		public PreferencesCollectionProxyStub(esEntityCollection<Preferences> coll, bool dirtyRowsOnly)
			: this(coll, dirtyRowsOnly, false)
		{
		}
		
		public static implicit operator PreferencesCollection(PreferencesCollectionProxyStub proxyStubCollection)
		{
			return proxyStubCollection.GetCollection();
		}

		public Type GetEntityType()
		{
			return typeof(Preferences);
		}

		/// <summary>
		/// Other row states in the live list are skipped. Deleted rows are taken from
		/// DeletedEntities, so removals still travel with the stub.
		/// </summary>
		public PreferencesCollectionProxyStub(esEntityCollection<Preferences> coll, bool dirtyRowsOnly, bool dirtyColumnsOnly)
		{
			foreach (Preferences entity in coll)
			{
				switch (entity.RowState)
				{
					case esDataRowState.Unchanged:

						if (!dirtyRowsOnly)
							this.Collection.Add(new PreferencesProxyStub(entity, dirtyColumnsOnly));

						break;

					case esDataRowState.Added:
					case esDataRowState.Modified:

						this.Collection.Add(new PreferencesProxyStub(entity, dirtyColumnsOnly));

						break;
				}
			}

			if (coll.es.DeletedEntities != null)
			{
				foreach (Preferences entity in coll.es.DeletedEntities)
				{
					this.Collection.Add(new PreferencesProxyStub(entity, dirtyColumnsOnly));
				}
			}
		}
		
		public PreferencesCollection GetCollection()
		{
			// Built once and cached. Items added to Collection after the first call do not reach
			// the returned collection.
			if (this._coll == null)
			{
				this._coll = new PreferencesCollection();
				foreach(PreferencesProxyStub ProxyStubEntity in this.Collection)
				{
					this._coll.AttachEntity(ProxyStubEntity.Entity);
				}
			}
			
			return this._coll;
		}
	}
}
