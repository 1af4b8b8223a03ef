using System;
using System.Data.SqlClient;
using System.Xml.Serialization;
using System.Diagnostics;
using System.Linq.Expressions;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;

namespace AldaVio.GlobalDataAccess
{
    [Serializable]
    [DebuggerDisplay("Query = {Parse()}")]
    public partial class EquipmentQuery : esEquipmentQuery
    {
        public EquipmentQuery()
        {
        }

        /// <summary>
        /// Alias this query is known by when it takes part in a join.
        /// </summary>
        public EquipmentQuery(string joinAlias)
        {
            this.es.JoinAlias = joinAlias;
        }

        protected override string GetQueryName()
        {
            return "EquipmentQuery";
        }

        /// <summary>
        /// Round-trips a query through XML. The string given to the reverse cast must describe an
        /// EquipmentQuery, because the FromXml result is cast to that type.
        /// </summary>
        static public explicit operator string(EquipmentQuery query)
        {
            return esDynamicQuerySerializable.SerializeHelper.ToXml((esDynamicQuerySerializable)query);
        }
        static public explicit operator EquipmentQuery(string query)
        {
            return (EquipmentQuery)esDynamicQuerySerializable.SerializeHelper.FromXml(query, typeof(EquipmentQuery));
        }

    }
}
