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
	public class SignalTypesTombstonesQuery : esSignalTypesTombstonesQuery
	{
        public SignalTypesTombstonesQuery()
        {
        }
        
        public SignalTypesTombstonesQuery(string joinAlias)
        {
            this.es.JoinAlias = joinAlias;
        }

        /// <summary>
        /// Returns this class's own name rather than the base query's.
        /// </summary>
        protected override string GetQueryName() { return "SignalTypesTombstonesQuery"; }
        
		#region Parse Query Functions
        static public explicit operator string(SignalTypesTombstonesQuery query)
        {
	        // Converts to XML through the serializable base, so a query string can be passed
	        // around and later rebuilt.
	        return (string)EntitySpaces.DynamicQuery.esDynamicQuerySerializable.SerializeHelper.ToXml((EntitySpaces.DynamicQuery.esDynamicQuerySerializable)query);
        }
        
        static public explicit operator SignalTypesTombstonesQuery(string query)
        {
			// Rebuilds from XML produced by the string operator; the cast expects the helper to
			// create a SignalTypesTombstonesQuery.
			return (SignalTypesTombstonesQuery)EntitySpaces.DynamicQuery.esDynamicQuerySerializable.SerializeHelper.FromXml(query, typeof(SignalTypesTombstonesQuery));
		}
        #endregion
	}
}
