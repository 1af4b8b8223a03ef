using System;
using System.Data.Common;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;
using System.Diagnostics;

namespace AldaVio.GlobalDataAccess
{
	[Serializable]
	[DebuggerDisplay("Query = {Parse()}")]
	public class SignalTypesQuery : esSignalTypesQuery
	{
        public SignalTypesQuery()
        {
        }
        
        public SignalTypesQuery(string joinAlias)
        {
            this.es.JoinAlias = joinAlias;
        }

        protected override string GetQueryName() { return "SignalTypesQuery"; }
        
		#region Parse Query Functions
        /// <summary>
        /// Turns the query into XML text; the string-to-query operator below reverses it, so both
        /// must change together.
        /// </summary>
        static public explicit operator string(SignalTypesQuery query)
        {
	        return (string)EntitySpaces.DynamicQuery.esDynamicQuerySerializable.SerializeHelper.ToXml((EntitySpaces.DynamicQuery.esDynamicQuerySerializable)query);
        }
        
        static public explicit operator SignalTypesQuery(string query)
        {
			// The helper is told which type to build, and the cast assumes it returns exactly
			// SignalTypesQuery.
			return (SignalTypesQuery)EntitySpaces.DynamicQuery.esDynamicQuerySerializable.SerializeHelper.FromXml(query, typeof(SignalTypesQuery));
		}
        #endregion
	}
}
