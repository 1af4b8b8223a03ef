using System;
using System.Collections.Generic;
using System.Xml.Serialization;

using EntitySpaces.Core;

namespace AldaVio.GlobalDataAccess
{
	/// <summary>
	/// Serializable wrapper that carries an InputsTombstones collection, including its deleted
	/// rows, as a flat list of proxy stubs.
	/// </summary>
	[Serializable]
	[XmlType(TypeName = "InputsTombstonesCollectionProxyStub")]
	public class InputsTombstonesCollectionProxyStub
	{
		public List<InputsTombstonesProxyStub> Collection = new List<InputsTombstonesProxyStub>();

		#region Constructors
		protected InputsTombstonesCollectionProxyStub()
		{
			
		}
		#endregion
	

		public InputsTombstonesCollectionProxyStub(esEntityCollection<InputsTombstones> coll) : this(coll, false, false)
		{
		}

		public InputsTombstonesCollectionProxyStub(esEntityCollection<InputsTombstones> coll, bool dirtyRowsOnly) : this(coll, dirtyRowsOnly, false)
		{
		}

		public static implicit operator InputsTombstonesCollection(InputsTombstonesCollectionProxyStub proxyStubCollection)
		{
			return proxyStubCollection.GetCollection();
		}
		
		#region GetEntityType

		/// <summary>
		/// Returns the type of the underlying Entity. 
		/// </summary>
		/// <returns>A System.Type object representing the type of the underlying Entity.</returns>
		public Type GetEntityType()
		{
			return typeof(InputsTombstones);
		}

		#endregion

		/// <summary>
		/// Added and Modified rows are always copied; Unchanged rows are copied only when
		/// dirtyRowsOnly is false. Rows in any other state are skipped here.
		/// </summary>
		public InputsTombstonesCollectionProxyStub(esEntityCollection<InputsTombstones> coll, bool dirtyRowsOnly, bool dirtyColumnsOnly)
		{
			foreach (InputsTombstones entity in coll)
			{
				switch (entity.RowState)
				{
					case EntitySpaces.Interfaces.esDataRowState.Modified:
					case EntitySpaces.Interfaces.esDataRowState.Added:
						this.Collection.Add(new InputsTombstonesProxyStub(entity, dirtyColumnsOnly));
						break;
					case EntitySpaces.Interfaces.esDataRowState.Unchanged:
						if (!dirtyRowsOnly)
						{
							this.Collection.Add(new InputsTombstonesProxyStub(entity, dirtyColumnsOnly));
						}
						break;
				}
			}

			// Deleted entities are not in the main enumeration, so they are appended from
			// DeletedEntities after the live rows.
			if(coll.es.DeletedEntities != null)
			{
				foreach(InputsTombstones entity in coll.es.DeletedEntities)
				{
					this.Collection.Add(new InputsTombstonesProxyStub(entity, dirtyColumnsOnly));
				}
			}
		}

		/// <summary>
		/// Built once and cached. Stubs added to Collection afterwards are not picked up, and _coll
		/// is not serialized, so a deserialized stub rebuilds it on first call.
		/// </summary>
		public InputsTombstonesCollection GetCollection()
		{
			if (this._coll == null)
			{
				this._coll = new InputsTombstonesCollection();
				
				foreach (InputsTombstonesProxyStub proxy in this.Collection)
				{
					this._coll.AttachEntity(proxy.Entity);
				}
			}
			
			return this._coll;
		}
		
		[NonSerialized]
		[XmlIgnore]
		private InputsTombstonesCollection _coll;				
	}
}
