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
	public class ColorCodesQuery : esColorCodesQuery
	{
		public ColorCodesQuery() : base()
		{

		}
		
		public ColorCodesQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}

		protected override string GetQueryName()
        {
            return "ColorCodesQuery";
        }

		/// <summary>
		/// Explicit casts pair up: (string)query yields XML, and casting that XML back to
		/// ColorCodesQuery rebuilds the query, so it can travel as text.
		/// </summary>
		static public explicit operator string(ColorCodesQuery query)
		{
			return (esDynamicQuerySerializable.SerializeHelper.ToXml((esDynamicQuerySerializable)query));
		}

		static public explicit operator ColorCodesQuery(string query)
		{
			return (ColorCodesQuery)esDynamicQuerySerializable.SerializeHelper.FromXml(query, typeof(ColorCodesQuery));
		}
	}
}
