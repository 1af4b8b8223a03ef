using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Core;

namespace AldaVio.GlobalDataAccess
{
	[Serializable]
	[System.Diagnostics.DebuggerDisplay("Count = {Count}")]
	[System.Runtime.Serialization.CollectionDataContract]
	[System.Xml.Serialization.XmlType("KitsRelationsTombstonesCollection")]
	public class KitsRelationsTombstonesCollection : esKitsRelationsTombstonesCollection, IEnumerable<KitsRelationsTombstones>
	{
		#region Explicit Find By PK Methods

		/// <summary>
		/// Linear scan. Returns null when no entity matches and throws InvalidOperationException
		/// when more than one has the same Id.
		/// </summary>
		public KitsRelationsTombstones FindByPrimaryKey(System.Guid id)
		{
			return this.SingleOrDefault(e => e.Id == id);
		}

		#endregion
		
		#region Implicit Conversion Defined For This Class
		
		/// <summary>
		/// Uses the default proxy stub constructor, so every live row and every deleted row is
		/// included.
		/// </summary>
		public static implicit operator KitsRelationsTombstonesCollectionProxyStub(KitsRelationsTombstonesCollection coll)
		{
			return new KitsRelationsTombstonesCollectionProxyStub(coll);
		}
		#endregion
		
		#region Serialization

		/// <summary>
		/// Wraps the collection for data contract (WCF) transport. The two implicit conversions let
		/// callers pass either form.
		/// </summary>
		[System.Runtime.Serialization.DataContract]
		[System.Runtime.Serialization.KnownType(typeof(KitsRelationsTombstones))]
		public class KitsRelationsTombstonesCollectionWCFPacket : esCollectionWCFPacket<KitsRelationsTombstonesCollection>
		{
			public static implicit operator KitsRelationsTombstonesCollection(KitsRelationsTombstonesCollectionWCFPacket packet)
			{
				return packet.Collection;
			}
			
			public static implicit operator KitsRelationsTombstonesCollectionWCFPacket(KitsRelationsTombstonesCollection collection)
			{
				return new KitsRelationsTombstonesCollectionWCFPacket { Collection = collection };
			}
		}
		
		#endregion		
	}
}
