using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;
using System.Diagnostics;
using AldaVio.GlobalDataAccess;

namespace AldaVio.GlobalDataAccess
{
	[Serializable]
	[DebuggerDisplay("Query = {Parse()}")]
	public class PinsTombstonesQuery : esPinsTombstonesQuery
	{
		public PinsTombstonesQuery()
		{
			
		}
	
		/// <summary>
		/// The alias names this query when it is joined to another query.
		/// </summary>
		public PinsTombstonesQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}

		protected override string GetQueryName() 
		{ 
			return "PinsTombstonesQuery";
		}

		/// <summary>
		/// Serializes to XML, and the string cast below reverses it.
		/// </summary>
		public static explicit operator string(PinsTombstonesQuery query)
		{
			return EntitySpaces.DynamicQuery.esDynamicQuerySerializable.SerializeHelper.ToXml(query);
		}
		
		public static explicit operator PinsTombstonesQuery(string query)
		{
			return (PinsTombstonesQuery)EntitySpaces.DynamicQuery.esDynamicQuerySerializable.SerializeHelper.FromXml( query, typeof(PinsTombstonesQuery));
		}
	}
}
