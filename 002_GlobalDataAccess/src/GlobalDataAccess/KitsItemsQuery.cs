using System;
using System.Diagnostics;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;

namespace AldaVio.GlobalDataAccess
{
	[Serializable]
	[DebuggerDisplay("Query = {Parse()}")]
	public class KitsItemsQuery : esKitsItemsQuery
	{
		public KitsItemsQuery()
        {
        }
        
        /// <summary>
        /// The alias names this query when it is joined into another, so its columns can be told
        /// apart from the outer query's.
        /// </summary>
        public KitsItemsQuery(string joinAlias)
        {
            this.es.JoinAlias = joinAlias;
        }

        #region Overrides
			
		protected override string GetQueryName()
		{
			return "KitsItemsQuery";
		}
        #endregion
        #region Explicit Operators
        /// <summary>
        /// Turns the query into XML text so it can be passed around as a string. The cast from
        /// string below rebuilds it.
        /// </summary>
        public static explicit operator string(KitsItemsQuery query)
        {
            return esDynamicQuerySerializable.SerializeHelper.ToXml(query);
        }

        public static explicit operator KitsItemsQuery(string query)
        {
            return (KitsItemsQuery)esDynamicQuerySerializable.SerializeHelper.FromXml(query, typeof(KitsItemsQuery));
        }
        #endregion
	}
}
