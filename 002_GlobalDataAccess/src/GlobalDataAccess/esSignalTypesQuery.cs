using System;
using System.Data.Common;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;
using AldaVio.GlobalDataAccess;

namespace AldaVio.GlobalDataAccess
{
/// <summary>
/// Encapsulates the 'SignalTypes' table
/// </summary>

[Serializable]
public abstract class esSignalTypesQuery : QueryBase
{
	override protected IMetadata Meta
	{
		get
		{
			return SignalTypesMetadata.Meta();
		}
	}	

	
	
	/// <summary>
	/// Maps property names to query items. "Pk" resolves to the "PK" column. An unknown name
	/// returns null rather than throwing, so callers must check the result.
	/// </summary>
	override protected esQueryItem QueryItemFromName(string name)
	{
		switch (name)
		{
			case "SigGUID": return this.SigGUID;
			case "Pk": return this.Pk;
			case "Type": return this.Type;
			case "Color": return this.Color;
			case "LineType": return this.LineType;
			case "SignalType": return this.SignalType;
			case "OnLayer": return this.OnLayer;
			case "CableManu": return this.CableManu;
			case "CableType": return this.CableType;
			case "CableNoPrefix": return this.CableNoPrefix;
			case "CableNoRange": return this.CableNoRange;
			case "ModifiedBy": return this.ModifiedBy;
			case "ModifiedOn": return this.ModifiedOn;
			case "CreatedOn": return this.CreatedOn;
			case "ModifiedByUser": return this.ModifiedByUser;
			case "CreatedBy": return this.CreatedBy;
			default: return null;
		}
	}
	
	
	
	public esQueryItem SigGUID
	{
		// Each access builds a new item bound to this query, so items are not shared between
		// separate expressions.
		get { return new esQueryItem(this, "SigGUID", esSystemType.Guid); }
	}

	public esQueryItem Pk
	{
		// The column name "PK" differs from the property name "Pk". The query must use the column
		// spelling, or it will not match the table.
		get { return new esQueryItem(this, "PK", esSystemType.Int32); }
	}

	public esQueryItem Type
	{
		get { return new esQueryItem(this, "Type", esSystemType.String); }
	}

	public esQueryItem Color
	{
		get { return new esQueryItem(this, "Color", esSystemType.String); }
	}

	public esQueryItem LineType
	{
		get { return new esQueryItem(this, "LineType", esSystemType.String); }
	}

	public esQueryItem SignalType
	{
		get { return new esQueryItem(this, "SignalType", esSystemType.String); }
	}

	public esQueryItem OnLayer
	{
		get { return new esQueryItem(this, "OnLayer", esSystemType.String); }
	}

	public esQueryItem CableManu
	{
		get { return new esQueryItem(this, "CableManu", esSystemType.String); }
	}

	public esQueryItem CableType
	{
		get { return new esQueryItem(this, "CableType", esSystemType.String); }
	}

	public esQueryItem CableNoPrefix
	{
		get { return new esQueryItem(this, "CableNoPrefix", esSystemType.String); }
	}

	public esQueryItem CableNoRange
	{
		get { return new esQueryItem(this, "CableNoRange", esSystemType.String); }
	}

	public esQueryItem ModifiedBy
	{
		get { return new esQueryItem(this, "ModifiedBy", esSystemType.Int32); }
	}

	public esQueryItem ModifiedOn
	{
		get { return new esQueryItem(this, "ModifiedOn", esSystemType.DateTime); }
	}

	public esQueryItem CreatedOn
	{
		get { return new esQueryItem(this, "CreatedOn", esSystemType.DateTime); }
	}

	public esQueryItem ModifiedByUser
	{
		get { return new esQueryItem(this, "ModifiedByUser", esSystemType.String); }
	}

	public esQueryItem CreatedBy
	{
		get { return new esQueryItem(this, "CreatedBy", esSystemType.String); }
	}
}
}
