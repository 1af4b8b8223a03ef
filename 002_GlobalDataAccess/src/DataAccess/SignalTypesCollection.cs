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
	[XmlType("SignalTypesCollection")]
	public partial class SignalTypesCollection : esSignalTypesCollection
    {
        public SignalTypesCollection()
		{
			
		}

		public SignalTypesCollection(esConnectionElement conn)
		{
			// Only the connection name is taken from conn, so the collection resolves that named
			// connection; other settings on conn are not applied here.
			this.es.Connection.Name = conn.Name;
		}		
		
		#region Implicit Cast for Silverlight and WCF
		public static implicit operator SignalTypesCollectionProxyStub(SignalTypesCollection coll)
        {
            return new SignalTypesCollectionProxyStub(coll);
        }
        [DataContractAttribute]
        [KnownType(typeof(SignalTypes))]
		public class SignalTypesCollectionWCFPacket : esCollectionWCFPacket<SignalTypesCollection>
		{
			/// <summary>
			/// Unwraps the packet received over WCF; a null packet throws here rather than
			/// converting to null.
			/// </summary>
			public static implicit operator SignalTypesCollection(SignalTypesCollectionWCFPacket packet)
			{
				return packet.Collection;
			}
	
			public static implicit operator SignalTypesCollectionWCFPacket(SignalTypesCollection collection)
			{
				// Wraps the same collection instance for sending over WCF.
				return new SignalTypesCollectionWCFPacket { Collection = collection };
			}
		}
		#endregion		

	}
}
