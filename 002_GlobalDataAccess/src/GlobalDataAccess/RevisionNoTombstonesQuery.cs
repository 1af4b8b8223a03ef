using System;
using System.Data.Common;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;

using AldaVio.GlobalDataAccess;

namespace AldaVio.GlobalDataAccess
{
	[Serializable]
	[System.Diagnostics.DebuggerDisplay("Query = {Parse()}")]
	public class RevisionNoTombstonesQuery : esRevisionNoTombstonesQuery
	{
		public RevisionNoTombstonesQuery() {	}
		/// <summary>
		/// Sets the alias this query's table goes by when it is joined into another query.
		/// </summary>
		public RevisionNoTombstonesQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}

		protected override string GetQueryName()
		{
			return "RevisionNoTombstonesQuery";
		}

		static public explicit operator string(RevisionNoTombstonesQuery query)
		{
			return RevisionNoTombstonesQuery.SerializeHelper.ToXml(query);
		}

		static public explicit operator RevisionNoTombstonesQuery(string query)
		{
			// The input must be XML produced for this query type, as the string cast above does.
			return (RevisionNoTombstonesQuery)RevisionNoTombstonesQuery.SerializeHelper.FromXml(query, typeof(RevisionNoTombstonesQuery));
		}

	}
}
