using System;
using System.Data.Common;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;

using AldaVio.GlobalDataAccess;

namespace AldaVio.GlobalDataAccess
{
	[Serializable]
	[System.Diagnostics.DebuggerDisplay("Query = {Parse()}")]
	public class RevisionNoQuery : esRevisionNoQuery
	{
		public RevisionNoQuery() {	}
		public RevisionNoQuery(string joinAlias)
		{
			// The alias names this query's table when it is joined into another query.
			this.es.JoinAlias = joinAlias;
		}

		protected override string GetQueryName()
		{
			return "RevisionNoQuery";
		}

		static public explicit operator string(RevisionNoQuery query)
		{
			return RevisionNoQuery.SerializeHelper.ToXml(query);
		}

		static public explicit operator RevisionNoQuery(string query)
		{
			// The string must be XML produced for this type, as the string cast above does; a cast
			// to RevisionNoQuery follows the parse.
			return (RevisionNoQuery)RevisionNoQuery.SerializeHelper.FromXml(query, typeof(RevisionNoQuery));
		}

	}
}
