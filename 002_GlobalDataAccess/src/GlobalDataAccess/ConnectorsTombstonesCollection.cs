using System;
using System.Linq;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Runtime.Serialization;

using EntitySpaces.Core;

namespace AldaVio.GlobalDataAccess
{
	[Serializable]
	[CollectionDataContract, XmlType("ConnectorsTombstonesCollection")]
	[System.Diagnostics.DebuggerDisplay("Count = {Count}")]
	public class ConnectorsTombstonesCollection : esConnectorsTombstonesCollection, IEnumerable<ConnectorsTombstones>
	{
		/// <summary>
		/// Gets ConnectorsTombstones object whose primary key matches the id parameter passed in.
		/// </summary>
		/// <param name="id">A unique identifier.</param>
		public ConnectorsTombstones FindByPrimaryKey(System.Guid id)
		{
			// Searches only the entities already loaded into this collection and sends no query.
			// It returns null on no match and throws InvalidOperationException if two loaded
			// entities share the id.
			return this.SingleOrDefault(e => e.Id == id);
		}

		public static implicit operator ConnectorsTombstonesCollectionProxyStub(ConnectorsTombstonesCollection coll)
		{
			// The cast picks the stub constructor that takes the generic entity collection.
			ConnectorsTombstonesCollectionProxyStub i = new ConnectorsTombstonesCollectionProxyStub((esEntityCollection<ConnectorsTombstones>)coll);

            return i;
		}

		#region Constructors  

		public ConnectorsTombstonesCollection()
		{
		}

		#endregion	
		
		#region WCF / Service friendly Container class
		/// <summary>
		/// Wraps the collection for service contracts. The two implicit conversions let callers
		/// pass either the packet or the collection.
		/// </summary>
		[DataContract, KnownType(typeof(ConnectorsTombstones))]
		public class ConnectorsTombstonesCollectionWCFPacket : esCollectionWCFPacket<ConnectorsTombstonesCollection>
		{
			public static implicit operator ConnectorsTombstonesCollection(ConnectorsTombstonesCollectionWCFPacket packet)
			{
				return packet.Collection;
			}

			public static implicit operator ConnectorsTombstonesCollectionWCFPacket(ConnectorsTombstonesCollection collection)
			{
				return new ConnectorsTombstonesCollectionWCFPacket { Collection = collection };
			}
		}
		#endregion
	}
}
