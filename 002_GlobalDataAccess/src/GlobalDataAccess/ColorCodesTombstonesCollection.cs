using System; 
using System.Collections; 
using System.Diagnostics;
using System.Linq;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Runtime.Serialization;
using EntitySpaces.Core; 
using EntitySpaces.Interfaces; 
using EntitySpaces.DynamicQuery; 
namespace AldaVio.GlobalDataAccess
{
	[Serializable]
	[DebuggerDisplay("Count = {Count}")]
	[CollectionDataContract]
	[XmlType("ColorCodesTombstonesCollection")]
	public class ColorCodesTombstonesCollection : esColorCodesTombstonesCollection, IEnumerable<ColorCodesTombstones>
	{
		/// <summary>
		/// Finds the loaded entity with the given primary key.
		/// </summary>
		/// <returns>The matching entity, or null if the collection holds none.</returns>
		public ColorCodesTombstones FindByPrimaryKey(System.Guid id)
		{
			// Searches only the entities already loaded in memory; it runs no database query.
			// SingleOrDefault throws InvalidOperationException if more than one loaded entity has
			// this id.
			return this.SingleOrDefault(e => e.Id == id);
		}
		
		#region WCFMethods

		/// <summary>
		/// Packet that carries the collection on the WCF pipe.
		/// </summary>
		[DataContract, KnownType(typeof(ColorCodesTombstones))]
		public class ColorCodesTombstonesCollectionWCFPacket : esCollectionWCFPacket<ColorCodesTombstonesCollection>
		{
			/// <summary>
			/// These two conversions let a received packet be used where a collection is expected,
			/// and a collection be sent where a packet is expected.
			/// </summary>
			public static implicit operator ColorCodesTombstonesCollection(ColorCodesTombstonesCollectionWCFPacket packet)
			{
				return packet.Collection;
			}

			public static implicit operator ColorCodesTombstonesCollectionWCFPacket(ColorCodesTombstonesCollection collection)
			{
				return new ColorCodesTombstonesCollectionWCFPacket() { Collection = collection };
			}
		}
		#endregion	
		
		#region Implicit Collection/WCFPacket Cast Operator 

		/// <summary>
		/// ColorCodesTombstonesCollection (ADO.NET style collection class) to the ColorCodesTombstonesCollection proxy to pass it on the WCF pipe  
		/// </summary>

		public static implicit operator ColorCodesTombstonesCollectionProxyStub(ColorCodesTombstonesCollection coll)
		{
			return new ColorCodesTombstonesCollectionProxyStub(coll);
		}
		
		#endregion		
	}
}
