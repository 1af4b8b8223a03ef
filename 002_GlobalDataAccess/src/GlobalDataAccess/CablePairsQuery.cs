namespace AldaVio.GlobalDataAccess
{
	using EntitySpaces.Interfaces;
	using EntitySpaces.DynamicQuery;

    using System;
    using System.Diagnostics;
    using System.Linq.Expressions;
    using System.Xml.Serialization;
    using EntitySpaces.Core;

#region CablePairsQuery

	[Serializable]
    [DebuggerDisplay("Query = {Parse()}")]
	public class CablePairsQuery : esCablePairsQuery
    {
        public CablePairsQuery()
		{

		}
	
		/// <summary>
		/// The alias names this query when it is joined, which tells several joins of the same
		/// table apart.
		/// </summary>
		public CablePairsQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}

        protected override string GetQueryName() { return "CablePairsQuery"; }

		/// <summary>
		/// Together with the string-to-query operator below, this gives an XML round trip, so a
		/// query can be passed as text.
		/// </summary>
		public static explicit operator string(CablePairsQuery query)
		{
			return esDynamicQuerySerializable.SerializeHelper.ToXml(query);
		}
	
		public static explicit operator CablePairsQuery(string query)
		{
			return (CablePairsQuery)esDynamicQuerySerializable.SerializeHelper.FromXml(query, typeof(CablePairsQuery));
		}
    }

#endregion

}
