#region  Using Directives

using System;
using System.Data.SqlTypes;

using System.Diagnostics;
using System.Xml.Serialization;
using Microsoft.Win32.SafeHandles;
using System.Data.Common;
using System.Linq;	

using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;	
#endregion

using AldaVio.ES.Common;

namespace AldaVio.GlobalDataAccess
{
	[DebuggerDisplay("Query = {Parse()}")]
	[Serializable]
	public class EquipmentTombstonesQuery : esEquipmentTombstonesQuery
	{
		public EquipmentTombstonesQuery()
		{
		}
		
		public EquipmentTombstonesQuery(string joinAlias)
		{
			// The alias identifies this query's table inside a join, so the same table can be
			// joined more than once under different names.
			this.es.JoinAlias = joinAlias;
		}

		protected override string GetQueryName()
		{
			// Always the class name, handed back to the base class as this query's name.
			return "EquipmentTombstonesQuery";
		}

        #region Properties

        #endregion
        #region Fields

        #endregion
		#region Inheriting Properties

		#endregion
		#region Inheriting Methods

		#endregion
		#region Foreign Keys
		
		#endregion
		#region Parent Joins
		
		#endregion

		#region Child Joins

		#endregion

		#region Explicit casts

		/// <summary>
		/// Explicit cast from string.
		/// This override allows the Xml Web Services to deserialize the query.
		/// </summary>
		/// <param name="query"></param>
		/// <returns></returns>
		static public explicit operator EquipmentTombstonesQuery(string query)
		{
			// This is explicit, so a string never becomes a query by accident. The XML is expected
			// to be what the string cast below produces for this type.
			return (EquipmentTombstonesQuery)EntitySpaces.DynamicQuery.esDynamicQuerySerializable.SerializeHelper.FromXml(query, typeof(EquipmentTombstonesQuery));
		}
		/// <summary>
		/// Explicit cast from string.
		/// This override allows the Xml Web Services to serailize the query.
		/// </summary>
		static public explicit operator string(EquipmentTombstonesQuery query)
		{
			// This cast and the one above form a round trip, so a query can travel as a plain
			// string.
			return EntitySpaces.DynamicQuery.esDynamicQuerySerializable.SerializeHelper.ToXml(query);
		}
		
		#endregion
	}
}
