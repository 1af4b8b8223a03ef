using System;
using System.Diagnostics;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;

namespace AldaVio.GlobalDataAccess
{
	[Serializable]
	[DebuggerDisplay("Query = {Parse()}")]
	public class KitsItemsTombstonesQuery : esKitsItemsTombstonesQuery
	{
		public KitsItemsTombstonesQuery()
        {
        }
        
        /// <summary>
        /// The alias names this query when it is joined into another, so its columns can be told
        /// apart from the outer query's.
        /// </summary>
        public KitsItemsTombstonesQuery(string joinAlias)
        {
            this.es.JoinAlias = joinAlias;
        }

        #region Overrides
			
		protected override string GetQueryName()
		{
			return "KitsItemsTombstonesQuery";
		}
        #endregion
        #region Explicit Operators
        /// <summary>
        /// Turns the query into XML text so it can be passed around as a string. The cast from
        /// string below rebuilds it as this tombstones query type.
        /// </summary>
        public static explicit operator string(KitsItemsTombstonesQuery query)
        {
            return esDynamicQuerySerializable.SerializeHelper.ToXml(query);
        }

        public static explicit operator KitsItemsTombstonesQuery(string query)
        {
            return (KitsItemsTombstonesQuery)esDynamicQuerySerializable.SerializeHelper.FromXml(query, typeof(KitsItemsTombstonesQuery));
        }
        #endregion
	}
}
