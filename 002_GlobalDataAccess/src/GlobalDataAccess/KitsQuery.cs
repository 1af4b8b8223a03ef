using System;
using System.Diagnostics;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;

namespace AldaVio.GlobalDataAccess
{
	[Serializable]
	[DebuggerDisplay("Query = {Parse()}")]
	public class KitsQuery : esKitsQuery
	{
		public KitsQuery()
        {
        }
        
        /// <summary>
        /// The alias names this query when it is joined into another, so its columns can be told
        /// apart from the outer query's.
        /// </summary>
        public KitsQuery(string joinAlias)
        {
            this.es.JoinAlias = joinAlias;
        }

        #region Overrides
			
		protected override string GetQueryName()
		{
			return "KitsQuery";
		}
        #endregion
        #region Explicit Operators
        /// <summary>
        /// Turns the query into XML text so it can be passed around as a string. The cast from
        /// string below rebuilds it.
        /// </summary>
        public static explicit operator string(KitsQuery query)
        {
            return esDynamicQuerySerializable.SerializeHelper.ToXml(query);
        }

        public static explicit operator KitsQuery(string query)
        {
            return (KitsQuery)esDynamicQuerySerializable.SerializeHelper.FromXml(query, typeof(KitsQuery));
        }
        #endregion
	}
}
