using System;
using System.ComponentModel;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Interfaces;
using AldaVio.GlobalDataAccess;

namespace AldaVio.GlobalDataAccess
{
/// <summary>
/// Encapsulates a collection of SignalTypes objects.
/// </summary>
[Serializable]
abstract public class esSignalTypesCollection : CollectionBase<SignalTypes>
{	
	#region Properties	
	
	#region QueryObject
	
	[BrowsableAttribute(false)]
	public SignalTypesQuery Query
	{
		get
		{
			if (query == null)
			{
				query = new SignalTypesQuery();
				InitQuery(query);
			}
				
			return query;			
		}
	}
	
	public bool Load(SignalTypesQuery query)
	{
		this.query = query;
		InitQuery(this.query);
		return Query.Load();
	}
	
	/// <summary>
	/// Shares the same lazily created query as the Query property, so base-class loading and
	/// callers work on one object.
	/// </summary>
	override protected esDynamicQuery GetDynamicQuery()
	{
		if (query == null)
		{
			query = new SignalTypesQuery();
			InitQuery(query);
		}
		
		return query;
	}

	protected void InitQuery(SignalTypesQuery query)
	{	
		query.OnLoadDelegate = this.OnQueryLoaded;
		
		if (!query.es2.HasConnection)
		{
			query.es2.Connection = ((IEntityCollection)this).Connection;
		}
	}
	
	override protected void HookupQuery(esDynamicQuery query)
	{
		// Throws InvalidCastException if handed any query that is not a SignalTypesQuery.
		InitQuery((SignalTypesQuery)query);
	}

	private SignalTypesQuery query;
	#endregion
	#endregion
	
	#region Protected Metadata

	override protected IMetadata Meta
	{
		get{ return SignalTypesMetadata.Meta(); }
	}

	override protected string GetCollectionName()
	{
		return "SignalTypesCollection";
	}
#endregion
}
}
