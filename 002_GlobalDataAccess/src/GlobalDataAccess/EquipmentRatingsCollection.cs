#region  Using Directives

using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlTypes;

using System.Diagnostics;
using System.Xml.Serialization;
using Microsoft.Win32.SafeHandles;
using System.Runtime.InteropServices;
using System.Data.Common;
using System.Runtime.Serialization;
using System.Linq;	

using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;	
#endregion

using AldaVio.ES.Common;

namespace AldaVio.GlobalDataAccess
{
	[Serializable]
	[System.Diagnostics.DebuggerDisplay("Count = {Count}")]
	[CollectionDataContract]

	[XmlType("EquipmentRatingsCollection")]
	public class EquipmentRatingsCollection : esEquipmentRatingsCollection, IEnumerable<EquipmentRatings>

	{
		public EquipmentRatingsCollection()
		{
		}

		public EquipmentRatingsCollection(esConnectionElement conn)
		{
			// Only the name is taken from conn; no other setting of the connection element is
			// applied to this collection.
			base.es.Connection.Name = conn.Name;
		}
		
		public EquipmentRatings FindByPrimaryKey(System.Guid pKRating)
		{
			// Scans the entities this collection enumerates. It returns null when none match and
			// throws InvalidOperationException if more than one carries the same key.
			return this.SingleOrDefault(e => e.PKRating == pKRating);
		}
		
		public static implicit operator EquipmentRatingsCollectionProxyStub(EquipmentRatingsCollection coll)
		{
			return new EquipmentRatingsCollectionProxyStub(coll);
		}

		[DataContract]
		[KnownType(typeof(EquipmentRatings))]
		public class EquipmentRatingsCollectionWCFPacket : esCollectionWCFPacket<EquipmentRatingsCollection>
		{
			public static implicit operator EquipmentRatingsCollection(EquipmentRatingsCollectionWCFPacket packet)
			{
				// A null packet throws here because its Collection member is read without a check.
				return packet.Collection;
			}

			public static implicit operator EquipmentRatingsCollectionWCFPacket(EquipmentRatingsCollection collection)
			{
				return new EquipmentRatingsCollectionWCFPacket {Collection = collection};
			}
		}			

	}
}
