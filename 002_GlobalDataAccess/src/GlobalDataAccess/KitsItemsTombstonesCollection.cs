using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Collections;
using System.Diagnostics;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;

namespace AldaVio.GlobalDataAccess
{
	[Serializable]
	[DebuggerDisplay("Count = {Count}")]
	[System.Runtime.Serialization.CollectionDataContract]
	[System.Xml.Serialization.XmlType("KitsItemsTombstonesCollection")]
	public class KitsItemsTombstonesCollection : esKitsItemsTombstonesCollection, IEnumerable<KitsItemsTombstones>
	{
		/// <summary>
		/// Returns null when no entity matches. Throws InvalidOperationException if two entities
		/// share the Id. Entities whose Id is null never match.
		/// </summary>
		public KitsItemsTombstones FindByPrimaryKey(Guid id)
		{
			return this.SingleOrDefault(e => e.Id == id);
		}
		public static implicit operator KitsItemsTombstonesCollectionProxyStub(KitsItemsTombstonesCollection coll)
		{
			return new KitsItemsTombstonesCollectionProxyStub(coll);
		}

		[System.Runtime.Serialization.KnownType(typeof(KitsItemsTombstones))]
		[System.Runtime.Serialization.DataContract]
		public class KitsItemsTombstonesCollectionWCFPacket : esCollectionWCFPacket<KitsItemsTombstonesCollection>
		{
			/// <summary>
			/// Lets a WCF packet and its collection be used in place of each other. The packet only
			/// carries the collection reference.
			/// </summary>
			public static implicit operator KitsItemsTombstonesCollection(KitsItemsTombstonesCollection.KitsItemsTombstonesCollectionWCFPacket packet)
			{
				return packet.Collection;
			}
		
			public static implicit operator KitsItemsTombstonesCollection.KitsItemsTombstonesCollectionWCFPacket(KitsItemsTombstonesCollection collection)
			{
				return new KitsItemsTombstonesCollection.KitsItemsTombstonesCollectionWCFPacket {Collection = collection};
			}
		}
	}
}
