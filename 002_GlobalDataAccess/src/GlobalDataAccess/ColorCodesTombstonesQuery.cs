using System;
using System.CodeDom;
using System.Xml.Serialization;
using System.Diagnostics;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;

namespace AldaVio.GlobalDataAccess
{
	[Serializable]
	[DebuggerDisplay("Query = {Parse()}")]
	public class ColorCodesTombstonesQuery : esColorCodesTombstonesQuery
	{
		public ColorCodesTombstonesQuery() : base()
		{

		}
		
		/// <summary>
		/// Alias under which this query is referenced in joins.
		/// </summary>
		public ColorCodesTombstonesQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}

		protected override string GetQueryName()
        {
            return "ColorCodesTombstonesQuery";
        }

		/// <summary>
		/// This XML is the input the string-to-query cast below expects, so the two casts must
		/// change together.
		/// </summary>
		static public explicit operator string(ColorCodesTombstonesQuery query)
		{
			return (esDynamicQuerySerializable.SerializeHelper.ToXml((esDynamicQuerySerializable)query));
		}

		static public explicit operator ColorCodesTombstonesQuery(string query)
		{
			return (ColorCodesTombstonesQuery)esDynamicQuerySerializable.SerializeHelper.FromXml(query, typeof(ColorCodesTombstonesQuery));
		}
	}
}
