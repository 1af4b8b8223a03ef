#pragma warning disable 1591

using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using AldaVio.GlobalDataAccess;

namespace AldaVio.GlobalDataAccess
{
	[Serializable]
	[CollectionDataContract]
	[DebuggerDisplay("Count = {Count}")]
	[XmlType("ManufacturersTombstonesCollection")]
	public partial class ManufacturersTombstonesCollection : esManufacturersTombstonesCollection, IEnumerable<ManufacturersTombstones>
	{
		/// <summary>
		/// <para>Searches the <see cref="ManufacturersTombstonesCollection"/> by the Primary Key.</para>
		/// </summary>
		/// <returns><c>null</c> or <see cref="ManufacturersTombstones"/></returns>
		public ManufacturersTombstones FindByPrimaryKey(System.Guid id)
		{          
		    // Linear scan. Returns null when no entity has this Id. SingleOrDefault throws
		    // InvalidOperationException if more than one entity has the same Id.
		    return this.SingleOrDefault(e => e.Id == id);
		}
		
		/// <summary>
		/// <para>Implicit Type Converter for using as a ProxyStub.</para>
		/// </summary>
		public static implicit operator ManufacturersTombstonesCollectionProxyStub(ManufacturersTombstonesCollection coll)
		{
			return new ManufacturersTombstonesCollectionProxyStub(coll);
		}
		
		#region CollectionWCFPacket
		/// <summary>
		/// KnownType lets DataContractSerializer resolve the ManufacturersTombstones items inside
		/// the packet when the collection is sent over WCF.
		/// </summary>
		[DataContract]
		[KnownType(typeof(ManufacturersTombstones))]
		public class ManufacturersTombstonesCollectionWCFPacket : esCollectionWCFPacket<ManufacturersTombstonesCollection>
		{
			public static implicit operator ManufacturersTombstonesCollection(ManufacturersTombstonesCollection.ManufacturersTombstonesCollectionWCFPacket packet)
			{
				// Unwraps the packet, returning its Collection property.
				return packet.Collection;
			}
			
			public static implicit operator ManufacturersTombstonesCollection.ManufacturersTombstonesCollectionWCFPacket(ManufacturersTombstonesCollection collection)
			{
				// Wraps a collection in a new packet so it can be returned as a data contract. A
				// null collection gives a packet with a null Collection.
				ManufacturersTombstonesCollection.ManufacturersTombstonesCollectionWCFPacket packet = new ManufacturersTombstonesCollection.ManufacturersTombstonesCollectionWCFPacket();
				packet.Collection = collection;
				return packet;
			}
		}
		#endregion

		#region Constructors
		/// <summary>
		/// <para>Initializes a new instance of the <see cref="ManufacturersTombstonesCollection"/> class.</para>
		/// </summary>
	    public ManufacturersTombstonesCollection()
        {
		}
	    #endregion Constructors
	}
}

#pragma warning restore 1591
