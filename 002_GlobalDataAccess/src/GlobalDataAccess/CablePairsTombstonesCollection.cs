using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;
using System.Runtime.Serialization;
using System.Diagnostics;
using EntitySpaces.DebuggerVisualizer;

namespace AldaVio.GlobalDataAccess
{
	[Serializable]
	[CollectionDataContract]
	[XmlType("CablePairsTombstonesCollection")]
	[DebuggerDisplay("Count = {Count}")]
	public class CablePairsTombstonesCollection : esCablePairsTombstonesCollection, IEnumerable<CablePairsTombstones>
	{

		#region FindByPrimaryKey
		
		public CablePairsTombstones FindByPrimaryKey(System.Guid id)
		{
			// This is a linear scan. It returns null when no entity matches and throws
			// InvalidOperationException when two share the id.
			return this.SingleOrDefault(e => e.Id == id);
		}
		#endregion
		
		#region Cast to Proxy Stub	
		/// <summary>
		/// Uses the single-argument stub constructor, so unchanged, added, modified and deleted
		/// rows are all copied.
		/// </summary>
		public static implicit operator CablePairsTombstonesCollectionProxyStub(CablePairsTombstonesCollection coll)
		{
			return new CablePairsTombstonesCollectionProxyStub(coll);
		}
		#endregion

		#region WCF Packet Potion
		/// <summary>
		/// Wraps the collection for data-contract transport. Both implicit conversions let callers
		/// pass either form.
		/// </summary>
		[DataContract]
		[KnownType(typeof(CablePairsTombstones))]
		public class CablePairsTombstonesCollectionWCFPacket : esCollectionWCFPacket<CablePairsTombstonesCollection>
		{
			public static implicit operator CablePairsTombstonesCollection(CablePairsTombstonesCollectionWCFPacket packet)
			{
				return packet.Collection;
			}

			public static implicit operator CablePairsTombstonesCollectionWCFPacket(CablePairsTombstonesCollection collection)
			{
				return new CablePairsTombstonesCollectionWCFPacket{Collection = collection};			
			}

		}
		#endregion
	}
}
