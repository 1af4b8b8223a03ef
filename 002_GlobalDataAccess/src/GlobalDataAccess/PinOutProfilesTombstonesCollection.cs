using System;
using System.Data.Common;
using System.Collections.Generic;
using System.Collections;
using EntitySpaces;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Linq;

namespace AldaVio.GlobalDataAccess
{
	[Serializable]
	[System.Diagnostics.DebuggerDisplay("Count = {Count}")]
	[CollectionDataContract]
	[XmlType("PinOutProfilesTombstonesCollection")]
	public class PinOutProfilesTombstonesCollection : esPinOutProfilesTombstonesCollection, System.Collections.Generic.IEnumerable<PinOutProfilesTombstones>
	{
		
		#region EntitySpaces Collection Methods

        /// <summary>
        /// Searches only entities already in the collection and runs no query. Returns null when
        /// nothing matches. SingleOrDefault throws InvalidOperationException if two loaded entities
        /// share the same Id.
        /// </summary>
        public PinOutProfilesTombstones FindByPrimaryKey(System.Guid id)
        {
			return System.Linq.Enumerable.SingleOrDefault<PinOutProfilesTombstones>(this, delegate(PinOutProfilesTombstones entity) { return entity.Id == id; });
        }

		
		#endregion

		#region Object Cross Casting Routines

		public static implicit operator PinOutProfilesTombstonesCollectionProxyStub(PinOutProfilesTombstonesCollection coll)
		{
			return new PinOutProfilesTombstonesCollectionProxyStub(coll);
		}

		#endregion

		#region Collection Wrapper Helper

		[DataContract, KnownType(typeof(PinOutProfilesTombstones))]
		public class PinOutProfilesTombstonesCollectionWCFPacket : esCollectionWCFPacket<PinOutProfilesTombstonesCollection>
		{
			public static implicit operator PinOutProfilesTombstonesCollection(PinOutProfilesTombstonesCollectionWCFPacket packet)
			{
				// packet must be non-null, because dereferencing a null packet here throws
				// NullReferenceException.
				return packet.Collection;
			}

			public static implicit operator PinOutProfilesTombstonesCollectionWCFPacket(PinOutProfilesTombstonesCollection collection)
			{
				return new PinOutProfilesTombstonesCollectionWCFPacket() { Collection = collection };
			}
		}

		#endregion
		
	}
}
