using System;
using System.Xml.Schema;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using AldaVio.GlobalDataAccess;

namespace AldaVio.GlobalDataAccess
{
	///
	/// Serves as a proxy stub for the InputsCollection collection.  It has its
	/// own little view of the collections and it is decouples InputsCollection from
	/// being binary serializable.
	///
	[Serializable]
	[XmlType("InputsCollectionProxyStub")]
	public class InputsCollectionProxyStub
	{
		#region Constructor, and Public Methods

		///
		/// Default ctor
		///
		protected InputsCollectionProxyStub()
		{
		}

		///
		/// Initializes a new instance of the InputsCollectionProxyStub class.
		///
		public InputsCollectionProxyStub(esEntityCollection<Inputs> coll) : 
				this(coll, false)
		{
		}

		///
		/// Initializes a new instance of the InputsCollectionProxyStub class.
		///
		public InputsCollectionProxyStub(esEntityCollection<Inputs> coll, 
						bool dirtyRowsOnly) : 
				this(coll, dirtyRowsOnly, false)
		{
		}

		///
		/// Initializes a new instance of the InputsCollectionProxyStub class.
		/// Implicit conversion from InputsCollectionProxyStub to InputsCollection
		///
		public static implicit operator InputsCollection(InputsCollectionProxyStub proxyStubCollection)
		{
			// A null stub throws NullReferenceException here rather than converting to null.
			return proxyStubCollection.GetCollection();
		}

		///
		/// Initializes a new instance of the InputsCollectionProxyStub class.
		///
		public InputsCollectionProxyStub(esEntityCollection<Inputs> coll, 
						bool dirtyRowsOnly, bool dirtyColumnsOnly)
		{
			// Rows are kept by RowState. Added and Modified rows are always kept, and Unchanged
			// rows only when dirtyRowsOnly is false. Any other state is skipped here.
			foreach (Inputs entity in coll)
			{
				switch (entity.RowState)
				{
					case esDataRowState.Added:
						Collection.Add(new InputsProxyStub(entity, dirtyColumnsOnly));
						break;
					case esDataRowState.Modified:
						Collection.Add(new InputsProxyStub(entity, dirtyColumnsOnly));
						break;
					case esDataRowState.Unchanged:
						if(!dirtyRowsOnly)
						{
							Collection.Add(new InputsProxyStub(entity, dirtyColumnsOnly));
						}

						break;
				}
			}

			// Deleted entities are not among the enumerated rows, so they are appended after the
			// live ones. DeletedEntities is null-checked before it is read.
			if (coll.es.DeletedEntities != null)
			{
				foreach (Inputs entity in coll.es.DeletedEntities)
				{
					Collection.Add(new InputsProxyStub(entity, dirtyColumnsOnly));
				}
			}
		}

		///
		/// Returns a fully populated InputsCollection collection.
		///
		public InputsCollection GetCollection()
		{
			// Built once and cached, so later changes to Collection do not reach an already
			// returned InputsCollection.
			if( this._coll == null)
			{
				this._coll = new InputsCollection();

				for (int i = 0; i < this.Collection.Count; i++)
				{
					this._coll.AttachEntity(this.Collection[i].Entity);
				}
			}

			return this._coll;
		}

		#endregion
		
		#region Public Properties

		///
		/// Returns the entity type
		///
		public Type GetEntityType()
		{
			return typeof(AldaVio.GlobalDataAccess.Inputs);
		}

		#endregion

		#region Private VariablesDeclarations
		
		/// <summary>
		/// _coll is excluded from binary and XML serialization, so after deserialization
		/// GetCollection rebuilds it from Collection.
		/// </summary>
		[NonSerialized]
		[XmlIgnore]
		private InputsCollection _coll;

		public System.Collections.Generic.List<InputsProxyStub> Collection = new System.Collections.Generic.List<InputsProxyStub>();

		#endregion
	}
}
