using System;
using System.Diagnostics;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;

namespace AldaVio.GlobalDataAccess
{
	[Serializable]
	[DebuggerDisplay("Query = {Parse()}")]
	public class OutputsTombstonesQuery : esOutputsTombstonesQuery
	{
		public OutputsTombstonesQuery() : base() { }
		public OutputsTombstonesQuery(string joinAlias) { this.es.JoinAlias = joinAlias; }

		protected override string GetQueryName() { return "OutputsTombstonesQuery"; }

		/// <summary>
		/// Serializes the query to XML; the string-to-query conversion below reads that XML back.
		/// </summary>
		public static explicit operator string(OutputsTombstonesQuery query)
		{
			return esDynamicQuerySerializable.SerializeHelper.ToXml(query);
		}

		public static explicit operator OutputsTombstonesQuery(string query)
		{
			// The cast throws if the XML yields a different query type.
			return (OutputsTombstonesQuery) esDynamicQuerySerializable.SerializeHelper.FromXml(query, typeof(OutputsTombstonesQuery));
		}
	}
}
