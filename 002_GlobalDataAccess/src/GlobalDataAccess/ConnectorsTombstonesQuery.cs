using System;
using System.Diagnostics;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;

namespace AldaVio.GlobalDataAccess
{
	[Serializable]
	[DebuggerDisplay("Query = {Parse()}")]
    public class ConnectorsTombstonesQuery :  esConnectorsTombstonesQuery 
	{
        public ConnectorsTombstonesQuery()
		{  
		}

        /// <summary>
        /// The alias identifies this query when it is joined into another query.
        /// </summary>
        public ConnectorsTombstonesQuery(string joinAlias)
        {
            this.es.JoinAlias = joinAlias;
        }
		protected override string GetQueryName()
		{
			return "ConnectorsTombstonesQuery";
		}

		// esDefault
		static public explicit operator string(ConnectorsTombstonesQuery query)
		{
			return EntitySpaces.DynamicQuery.esDynamicQuerySerializable.SerializeHelper.ToXml(query);
		}		
		static public explicit operator ConnectorsTombstonesQuery(string query)
		{
			// Reverses the string cast above; the type argument tells FromXml to rebuild a
			// ConnectorsTombstonesQuery, matching the cast.
			return (ConnectorsTombstonesQuery)EntitySpaces.DynamicQuery.esDynamicQuerySerializable.SerializeHelper.FromXml(query, typeof(ConnectorsTombstonesQuery));
		}
	}
}
