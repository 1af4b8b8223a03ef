using System;
using System.Diagnostics;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;

namespace AldaVio.GlobalDataAccess
{
	[Serializable]
	[DebuggerDisplay("Query = {Parse()}")]
	public partial class OutputsQuery : esOutputsQuery
	{
		public OutputsQuery() : base() { }
		public OutputsQuery(string joinAlias) { this.es.JoinAlias = joinAlias; }

		protected override string GetQueryName() { return "OutputsQuery"; }

		/// <summary>
		/// Casting to string serializes the query to XML so it can travel as text; the reverse cast
		/// below rebuilds it.
		/// </summary>
		public static explicit operator string(OutputsQuery query)
		{
			return esDynamicQuerySerializable.SerializeHelper.ToXml(query);
		}

		public static explicit operator OutputsQuery(string query)
		{
			return (OutputsQuery) esDynamicQuerySerializable.SerializeHelper.FromXml(query, typeof(OutputsQuery));
		}
	}
}
