using System;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.Linq;

namespace AldaVio.GlobalDataAccess
{
	[Serializable]
	[DebuggerDisplay("Count = {Count}")]
	[CollectionDataContract]
	[System.Xml.Serialization.XmlType("InputsTombstonesCollection")]
	public class InputsTombstonesCollection : esInputsTombstonesCollection, IEnumerable<InputsTombstones>
	{		
		#region Find Functions
		public InputsTombstones FindByPrimaryKey(Guid id)
		{
			// Searches only the items already loaded and never queries the database. Returns null
			// when no item matches, and throws if two loaded items share the Id.
			return this.SingleOrDefault(e => e.Id == id);
		}

		
		#endregion
		
		public static implicit operator InputsTombstonesCollectionProxyStub(InputsTombstonesCollection coll)
		{
			return new InputsTombstonesCollectionProxyStub(coll);
		}

		/// <summary>
		/// Carries the collection over WCF. The implicit conversions let callers pass either the
		/// packet or the collection.
		/// </summary>
		[DataContract]
		[KnownType(typeof(InputsTombstones))]
		public class InputsTombstonesCollectionWCFPacket : esCollectionWCFPacket<InputsTombstonesCollection>
		{
			public static implicit operator InputsTombstonesCollection(InputsTombstonesCollectionWCFPacket packet)
			{
				// A null packet throws NullReferenceException here rather than giving a null
				// collection.
				return packet.Collection;
			}

			public static implicit operator InputsTombstonesCollectionWCFPacket(InputsTombstonesCollection collection)
			{
				return new InputsTombstonesCollection.InputsTombstonesCollectionWCFPacket() { Collection = collection };
			}
		}
	}
}
