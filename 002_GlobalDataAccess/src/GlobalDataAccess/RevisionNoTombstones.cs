using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;


namespace AldaVio.GlobalDataAccess
{
[Serializable]
[DataContract]
[KnownType(typeof(RevisionNoTombstones))]
[XmlType("RevisionNoTombstones")]
[DebuggerDisplay("Data = {Debug}")]
public class RevisionNoTombstones : esRevisionNoTombstones
{
	/// <summary>
	/// Factory the base classes call, so loaded rows come back as RevisionNoTombstones and not as
	/// the abstract base.
	/// </summary>
	public override esEntity CreateInstance() {return (new RevisionNoTombstones());}

		
	#region Properties
	
	[DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
	protected override esEntityDebuggerView[] Debug
	{
		get
		{
			return base.Debug;
		}
	}
	
	#endregion

	#region Static Quick Access Methods
	/// <summary>
	/// Deletes by key without loading the row. AcceptChanges makes the new object count as an
	/// existing unchanged row. Only then does MarkAsDeleted cause Save to issue a delete instead of
	/// an insert.
	/// </summary>
	public static void Delete(System.Guid id)
	{
		var obj = new RevisionNoTombstones() { Id = id };
		obj.AcceptChanges();
		obj.MarkAsDeleted();
		obj.Save();
	}
    
	public static void Delete(System.Guid id, esSqlAccessType sqlAccessType)
	{
		var obj = new RevisionNoTombstones() { Id = id };
		obj.AcceptChanges();
        obj.MarkAsDeleted();
		obj.Save(sqlAccessType);
    }

	public static implicit operator RevisionNoTombstonesProxyStub(RevisionNoTombstones entity)
	{
		return new RevisionNoTombstonesProxyStub(entity);
	}
	#endregion
}

[Serializable]
[DebuggerDisplay("Count = {Count}")]
[CollectionDataContractAttribute]
[XmlType("RevisionNoTombstonesCollection")]
public class RevisionNoTombstonesCollection : esRevisionNoTombstonesCollection, IEnumerable<RevisionNoTombstones>
{
	#region FindByPrimaryKey
	public RevisionNoTombstones FindByPrimaryKey(System.Guid id)
	{			
		// Returns null when no entity matches. SingleOrDefault throws InvalidOperationException if
		// two entities share the Id.
		return this.SingleOrDefault(e => e.Id == id);
	}
	#endregion
    
    #region ICollectionBase Members

	public static implicit operator RevisionNoTombstonesCollectionProxyStub(RevisionNoTombstonesCollection coll) 
	{
        return new RevisionNoTombstonesCollectionProxyStub(coll);
    }

    #endregion

	[DataContract]
	[KnownType(typeof(RevisionNoTombstones))]
	public class RevisionNoTombstonesCollectionWCFPacket : esCollectionWCFPacket<RevisionNoTombstonesCollection>
	{
    	public static implicit operator RevisionNoTombstonesCollection(RevisionNoTombstonesCollectionWCFPacket packet)
		{
    		// Throws NullReferenceException when packet is null.
    		return packet.Collection;
    	}

    	public static implicit operator RevisionNoTombstonesCollectionWCFPacket(RevisionNoTombstonesCollection collection)
		{
    		var packet = new RevisionNoTombstonesCollectionWCFPacket {Collection = collection};
    	    return packet;
    	}
	}
}
}
