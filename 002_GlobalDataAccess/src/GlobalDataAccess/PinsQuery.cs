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
	public class PinsQuery : esPinsQuery
	{
		public PinsQuery()
		{
			
		}
	
		/// <summary>
		/// The alias names this query when it is used in a join.
		/// </summary>
		public PinsQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}

		protected override string GetQueryName() 
		{ 
			return "PinsQuery";
		}

		/// <summary>
		/// The XML form round-trips through the explicit string cast below.
		/// </summary>
		public static explicit operator string(PinsQuery query)
		{
			return EntitySpaces.DynamicQuery.esDynamicQuerySerializable.SerializeHelper.ToXml(query);
		}
		
		public static explicit operator PinsQuery(string query)
		{
			return (PinsQuery)EntitySpaces.DynamicQuery.esDynamicQuerySerializable.SerializeHelper.FromXml( query, typeof(PinsQuery));
		}
	}
}
