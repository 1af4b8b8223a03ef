using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.Runtime.Serialization;
using EntitySpaces.Core;
using AldaVio.GlobalDataAccess;

namespace AldaVio.GlobalDataAccess
{
	[Serializable]
	[CollectionDataContract]
	[System.Xml.Serialization.XmlType("PinsTombstonesCollection")]
	[System.Diagnostics.DebuggerDisplay("Count = {Count}")]
	public class PinsTombstonesCollection : esPinsTombstonesCollection, IEnumerable<PinsTombstones>
	{
		/// <summary>
		/// Returns null when no entity has this Id. Throws InvalidOperationException if more than
		/// one does.
		/// </summary>
		public PinsTombstones FindByPrimaryKey(System.Guid id)
		{
			return this.SingleOrDefault(e => e.Id == id);
		}
		
		#region Explicit conversion operators
		public static implicit operator PinsTombstonesCollectionProxyStub(PinsTombstonesCollection coll)
		{
			return new PinsTombstonesCollectionProxyStub(coll);
		}
		#endregion
		
		[DataContract]
		[KnownType(typeof(PinsTombstones))]
		public class PinsTombstonesCollectionWCFPacket : esCollectionWCFPacket<PinsTombstonesCollection>
		{
			/// <summary>
			/// Returns whatever collection the packet holds, which is null if none was ever
			/// assigned.
			/// </summary>
			public static implicit operator PinsTombstonesCollection(PinsTombstonesCollectionWCFPacket packet)
			{
				return packet.Collection;
			}
			
			public static implicit operator PinsTombstonesCollectionWCFPacket(PinsTombstonesCollection collection)
			{
				PinsTombstonesCollectionWCFPacket packet = new PinsTombstonesCollectionWCFPacket();
				packet.Collection = collection;
				return packet;
			}
		}
	}
}
