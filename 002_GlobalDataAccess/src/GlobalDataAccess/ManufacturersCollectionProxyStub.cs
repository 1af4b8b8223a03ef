#pragma warning disable 1591

using System;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace AldaVio.GlobalDataAccess
{
	/// <summary>
	/// CollectionProxyStub class for 'ManufacturersCollection'.
	/// This class is made for Web Services.
	/// It is lightweight, and does not require a reference to the EntitySpaces-Framework.
	/// </summary>
	[Serializable]
	[System.Xml.Serialization.XmlType(TypeName = "ManufacturersCollectionProxyStub")]
	public class ManufacturersCollectionProxyStub
	{
		#region Private EntityObjects
		/// <summary>
		/// Not serialized, so it is null after deserialization. GetCollection rebuilds it from
		/// Collection on first use.
		/// </summary>
		[System.NonSerialized]
		[System.Xml.Serialization.XmlIgnore]
		private ManufacturersCollection _coll;
		#endregion Private EntityObjects

		#region Public Properties

		/// <summary>
		/// Specialized <see cref="List{TEntity}" /> of <see cref="ManufacturersProxyStub" />.
		/// </summary>
		public List<ManufacturersProxyStub> Collection = new List<ManufacturersProxyStub>();
		#endregion Public Properties

		#region Constructors
		/// <summary>
		/// <para>Initializes a new instance of the <see cref="ManufacturersCollectionProxyStub"/> class.</para>
		/// </summary>
		protected ManufacturersCollectionProxyStub() { }
	    
		/// <summary>
		/// <para>Initializes a new instance of the <see cref="ManufacturersCollectionProxyStub"/> class.</para>
		/// </summary>
		/// <param name="coll">The <see cref="ManufacturersCollection"/> to compose the ProxyStub.</param>
	    /// <returns><see cref="ManufacturersCollectionProxyStub"/></returns>
	    public ManufacturersCollectionProxyStub(esEntityCollection<Manufacturers> coll)
			: this(coll, false, false)
	    {
	    }
	    	
		/// <summary>
		/// <para>Initializes a new instance of the <see cref="ManufacturersCollectionProxyStub"/> class.</para>
		/// </summary>
		/// <param name="coll">The <see cref="ManufacturersCollection"/> to compose the Proxy Stub.</param>
		/// <param name="dirtyRowsOnly">If <c>true</c>, only the Dirty Rows (Entities) are returned, otherwise all are returned.</param>
	    /// <returns><see cref="ManufacturersCollectionProxyStub"/></returns>
	    public ManufacturersCollectionProxyStub(esEntityCollection<Manufacturers> coll, bool dirtyRowsOnly)
			: this(coll, dirtyRowsOnly, false)
	    {
	    }

		/// <summary>
		/// <para>ProxyStubCollection Type Converter</para>
		/// </summary>
		/// <returns><see cref="ManufacturersCollection"/></returns>
        public static implicit operator ManufacturersCollection(ManufacturersCollectionProxyStub proxyStubCollection)
		{
			// Returns the same cached collection as GetCollection. A null proxy stub throws
			// NullReferenceException here.
			return proxyStubCollection.GetCollection();
		}
		#endregion Constructors

		#region Write-Only Properties
		/// <summary>
		/// <para>Get the Type for the entity collection.</para>
		/// </summary>
		public Type GetEntityType()
		{
			return typeof(Manufacturers);
		}
		#endregion Write-Only Properties
		
		#region Private Methods

		/// <summary>
		/// Added and Modified rows are always included. Unchanged rows are included only when
		/// dirtyRowsOnly is false. Deleted rows are appended last from DeletedEntities, whatever
		/// dirtyRowsOnly says.
		/// </summary>
		public ManufacturersCollectionProxyStub(esEntityCollection<Manufacturers> coll, bool dirtyRowsOnly, bool dirtyColumnsOnly)
	    {
			foreach (Manufacturers entity in coll)
			{
				switch (entity.RowState)
				{
					case esDataRowState.Added:
					case esDataRowState.Modified:
						this.Collection.Add( new ManufacturersProxyStub(entity, dirtyColumnsOnly) );
						break;
					case esDataRowState.Unchanged:
						if (!dirtyRowsOnly)
							this.Collection.Add( new ManufacturersProxyStub(entity, dirtyColumnsOnly) );
						break;
					// Any other row state is skipped here. Deleted rows reach the list only
					// through DeletedEntities below, so none are added twice.
					default:
						break;
				}
			}

			// DeletedEntities can be null, for example when nothing was deleted.
			if (coll.es.DeletedEntities != null)
			{
				foreach (Manufacturers entity in coll.es.DeletedEntities)
				{
					this.Collection.Add(new ManufacturersProxyStub(entity, dirtyColumnsOnly));
				}
			}
		}
		
		/// <summary>
		/// <para>Gets a <see cref="ManufacturersCollection"/> from the Collection List.</para>
		/// </summary>
		public ManufacturersCollection GetCollection()
        {
			// Built only once. Items added to Collection after the first call do not appear in the
			// returned collection.
			if (this._coll == null)
			{
				this._coll = new ManufacturersCollection();
				foreach (ManufacturersProxyStub item in this.Collection)
				{
					// Each stub's Entity is attached as is, keeping the row state the stub
					// carries.
					this._coll.AttachEntity(item.Entity);
				}
			}

			return this._coll;
		}
		#endregion Private Methods
	}
}
