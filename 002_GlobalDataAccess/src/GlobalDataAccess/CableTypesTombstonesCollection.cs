using System;
using System.Linq;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;
using System.Diagnostics;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace AldaVio.GlobalDataAccess
{
	[Serializable]
	[CollectionDataContract]
	[XmlType("CableTypesTombstonesCollection")]
	[DebuggerDisplay("Count = {Count}")]
	public class CableTypesTombstonesCollection : esCableTypesTombstonesCollection, IEnumerable<CableTypesTombstones>
	{		
		[DataContract,KnownType(typeof(CableTypesTombstones))]
		public class CableTypesTombstonesCollectionWCFPacket : esCollectionWCFPacket<CableTypesTombstonesCollection>
		{
			public static implicit operator CableTypesTombstonesCollection(CableTypesTombstonesCollectionWCFPacket packet)
			{
				return packet.Collection;
			}

			/// <summary>
			/// The packet holds the same collection reference, and converting back returns that
			/// instance, not a copy.
			/// </summary>
			public static implicit operator CableTypesTombstonesCollectionWCFPacket(CableTypesTombstonesCollection collection)
			{
				return new CableTypesTombstonesCollectionWCFPacket { Collection = collection };
			}
		}		
		/// <summary>
		/// Returns null when no entity has this Id; SingleOrDefault throws if two entities share
		/// it.
		/// </summary>
		public CableTypesTombstones FindByPrimaryKey(System.Guid id)
		{
			return this.SingleOrDefault(e => e.Id == id);
		}	

		static public implicit operator CableTypesTombstonesCollectionProxyStub(CableTypesTombstonesCollection coll)
		{
			return new CableTypesTombstonesCollectionProxyStub(coll);
		}
	}
}
