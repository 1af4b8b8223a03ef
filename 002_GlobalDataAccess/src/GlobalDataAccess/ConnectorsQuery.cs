using System;
using System.Diagnostics;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;

namespace AldaVio.GlobalDataAccess
{
	[Serializable]
	[DebuggerDisplay("Query = {Parse()}")]
    public class ConnectorsQuery :  esConnectorsQuery 
	{
        public ConnectorsQuery()
		{
		}

        /// <summary>
        /// Alias for this query when it is joined into another.
        /// </summary>
        public ConnectorsQuery(string joinAlias)
        {
            this.es.JoinAlias = joinAlias;
        }

		protected override string GetQueryName()
		{
			return "ConnectorsQuery";
		}

		// esDefault
		static public explicit operator string(ConnectorsQuery query)
		{
			return EntitySpaces.DynamicQuery.esDynamicQuerySerializable.SerializeHelper.ToXml(query);
		}		
		static public explicit operator ConnectorsQuery(string query)
		{
			// Expects XML from the string cast above; the type argument tells FromXml which query
			// type to rebuild, so the cast matches.
			return (ConnectorsQuery)EntitySpaces.DynamicQuery.esDynamicQuerySerializable.SerializeHelper.FromXml(query, typeof(ConnectorsQuery));
		}
	}
}
