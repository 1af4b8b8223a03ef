namespace AldaVio.GlobalDataAccess
{
	using EntitySpaces.Interfaces;
	using EntitySpaces.DynamicQuery;

    using System;
    using System.Diagnostics;
    using System.Linq.Expressions;
    using System.Xml.Serialization;
    using EntitySpaces.Core;

#region CablePairsTombstonesQuery

	/// <summary>
	/// A query over the tombstone rows that CablePairs.MarkAsDeleted adds.
	/// </summary>
	[Serializable]
    [DebuggerDisplay("Query = {Parse()}")]
    public class CablePairsTombstonesQuery : esCablePairsTombstonesQuery
    {
        public CablePairsTombstonesQuery()
		{

		}
	
		public CablePairsTombstonesQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}

        protected override string GetQueryName() { return "CablePairsTombstonesQuery"; }

		/// <summary>
		/// Pairs with the operator below to turn a query into XML text and back again.
		/// </summary>
		public static explicit operator string(CablePairsTombstonesQuery query)
		{
			return esDynamicQuerySerializable.SerializeHelper.ToXml(query);
		}
	
		public static explicit operator CablePairsTombstonesQuery(string query)
		{
			return (CablePairsTombstonesQuery)esDynamicQuerySerializable.SerializeHelper.FromXml(query, typeof(CablePairsTombstonesQuery));
		}
    }

#endregion

}
