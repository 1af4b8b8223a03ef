using System;
using System.Data.SqlClient;
using System.Data.Common;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Diagnostics;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;

using AldaVio.GlobalDataAccess;

namespace AldaVio.GlobalDataAccess
{
	[Serializable]
	[DebuggerDisplay("Count = {Count}")]
	[CollectionDataContractAttribute]
	[XmlType("SchemaVersionCollection")]
	public class SchemaVersionCollection : esSchemaVersionCollection
	{
		public SchemaVersionCollection()
		{
			
		}

		public SchemaVersionCollection(esConnectionElement conn)
		{
			// Only the connection name is taken from conn, so the collection resolves that named
			// connection; other settings on conn are not applied here.
			this.es.Connection.Name = conn.Name;
		}		
		
		#region Implicit Cast for Silverlight and WCF
		public static implicit operator SchemaVersionCollectionProxyStub(SchemaVersionCollection coll)
        {
            return new SchemaVersionCollectionProxyStub(coll);
        }
        [DataContractAttribute]
        [KnownType(typeof(SchemaVersion))]
		public class SchemaVersionCollectionWCFPacket : esCollectionWCFPacket<SchemaVersionCollection>
		{
			public static implicit operator SchemaVersionCollection(SchemaVersionCollectionWCFPacket packet)
			{
				// Unwraps the packet received over WCF; a null packet throws here rather than
				// converting to null.
				return packet.Collection;
			}
	
			public static implicit operator SchemaVersionCollectionWCFPacket(SchemaVersionCollection collection)
			{
				// Wraps the same collection instance for sending over WCF.
				return new SchemaVersionCollectionWCFPacket { Collection = collection };
			}
		}
		#endregion		

	}
}
