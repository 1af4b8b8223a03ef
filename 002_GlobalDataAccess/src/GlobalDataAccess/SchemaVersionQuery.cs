using System;
using System.Data.Common;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;

using AldaVio.GlobalDataAccess;

namespace AldaVio.GlobalDataAccess
{
	[Serializable]
	[System.Diagnostics.DebuggerDisplay("Query = {Parse()}")]
	public class SchemaVersionQuery : esSchemaVersionQuery
	{
		public SchemaVersionQuery() {	}
		public SchemaVersionQuery(string joinAlias)
		{
			// The alias names this query's table when it is joined into another query.
			this.es.JoinAlias = joinAlias;
		}

		protected override string GetQueryName()
		{
			return "SchemaVersionQuery";
		}

		static public explicit operator string(SchemaVersionQuery query)
		{
			return SchemaVersionQuery.SerializeHelper.ToXml(query);
		}

		static public explicit operator SchemaVersionQuery(string query)
		{
			// The input must be XML produced for this query type, as the string cast above does.
			return (SchemaVersionQuery)SchemaVersionQuery.SerializeHelper.FromXml(query, typeof(SchemaVersionQuery));
		}

	}
}
