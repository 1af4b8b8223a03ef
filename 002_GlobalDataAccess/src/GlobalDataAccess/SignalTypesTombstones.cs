namespace AldaVio.GlobalDataAccess
{
	using System;
	using System.Collections.Generic;

	using System.Diagnostics;

	using EntitySpaces.Core;
	using EntitySpaces.Interfaces;	
	using EntitySpaces.DynamicQuery;

	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	using System.Collections.ObjectModel;
    using System.Linq;

	#region SignalTypesTombstones Entity

	/// <summary>
	/// Encapsulates the 'SignalTypesTombstones' table
	/// </summary>	
	/// <remarks>
	///  Object is serialized by CollectionWCFPacket when transferred across the wire using WCF
	/// </remarks>
	[Serializable]
	[DataContractAttribute]
	[KnownTypeAttribute(typeof(SignalTypesTombstones))]
	[XmlType("SignalTypesTombstones")]
	[DebuggerDisplay("Data = {Debug}")]
	public class SignalTypesTombstones : esSignalTypesTombstones
	{
		/// <summary>
		/// For internal use only.
		/// </summary>
		/// <returns>An esSignalTypesTombstones object.</returns>
		public override esEntity CreateInstance()
		{
			return new SignalTypesTombstones();
		}
	
	
		#region Primary Key Methods
			
		/// <summary>
		/// Deletes by key without loading the row. AcceptChanges makes the new entity count as an
		/// existing row holding only Id. MarkAsDeleted then flags that row, and Save issues the
		/// delete.
		/// </summary>
		public static void Delete(System.Guid id)
		{
			SignalTypesTombstones entity = new SignalTypesTombstones();
			entity.Id = id;
	
			entity.AcceptChanges();
			entity.MarkAsDeleted();
			entity.Save();
		}

		public static void Delete(System.Guid id, esSqlAccessType sqlAccessType)
		{
			SignalTypesTombstones entity = new SignalTypesTombstones();
			entity.Id = id;
			
			entity.AcceptChanges();
			entity.MarkAsDeleted();
			entity.Save(sqlAccessType);
	
		}
		#endregion
		
		/// <summary>
		/// Override to return the debug view of the entity
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
		protected override esEntityDebuggerView[] Debug
        {
			get { return base.Debug; }
        }

		#region Implicit Casts

		/// <summary>
		/// Each conversion wraps the entity in a new stub. The stub refers to the same entity, not
		/// a copy.
		/// </summary>
		public static implicit operator SignalTypesTombstonesProxyStub(SignalTypesTombstones entity)
		{
			return new SignalTypesTombstonesProxyStub(entity);
		}
		#endregion
	}
	
	#endregion

	#region SignalTypesTombstonesCollection Collection
		
	/// <summary>
	/// Encapsulates a collection of 'SignalTypesTombstones' table
	/// </summary>
	/// <remarks>
	/// Object is serialized by CollectionWCFPacket when transferred across the wire using WCF
	/// </remarks>
	[Serializable]
	[CollectionDataContractAttribute]
	[XmlType("SignalTypesTombstonesCollection")]
	[DebuggerDisplay("Count = {Count}")]
    public class SignalTypesTombstonesCollection : esSignalTypesTombstonesCollection, IEnumerable<SignalTypesTombstones>
	{
        /// <summary>
        /// Returns null when no entity has this Id. SingleOrDefault throws
        /// InvalidOperationException if more than one does.
        /// </summary>
        public SignalTypesTombstones FindByPrimaryKey(System.Guid id)
        {
            return this.SingleOrDefault(e => e.Id == id);
        }

		#region Implicit Casts

		public static implicit operator SignalTypesTombstonesCollectionProxyStub(SignalTypesTombstonesCollection coll)
		{
			return new SignalTypesTombstonesCollectionProxyStub(coll);
		}
		#endregion

		#region Collection Wcf Packet	
		/// <summary>
		/// The EntitySpaces Wcf object that serializes the entity collection
		/// across the wire.
		/// </summary>
		[DataContractAttribute]
		[KnownTypeAttribute(typeof(SignalTypesTombstones))]
        public class SignalTypesTombstonesCollectionWCFPacket : esCollectionWCFPacket<SignalTypesTombstonesCollection>
		{
			/// <summary>
			/// Converting in either direction hands over the same collection instance, without
			/// copying it.
			/// </summary>
			public static implicit operator SignalTypesTombstonesCollection(SignalTypesTombstonesCollectionWCFPacket packet)
			{
				return packet.Collection;
			}

			public static implicit operator SignalTypesTombstonesCollectionWCFPacket(SignalTypesTombstonesCollection collection)
			{
				return new SignalTypesTombstonesCollectionWCFPacket { Collection = collection };
			}
		}
		#endregion

	}
	#endregion
}
