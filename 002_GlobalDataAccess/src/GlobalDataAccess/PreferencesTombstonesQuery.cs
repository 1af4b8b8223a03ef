using System;
using System.Diagnostics;
using System.Linq.Expressions;
using System.Data.Common;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Core;
namespace AldaVio.GlobalDataAccess
{
	[Serializable]
	[DebuggerDisplay("Query = {Parse()}")]
	public class PreferencesTombstonesQuery : esPreferencesTombstonesQuery
	{
		/// <summary>
		/// Zero (0) args constructor for PreferencesTombstones initializes all internal 
		/// </summary>
		public PreferencesTombstonesQuery()
			: base()
		{
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="PreferencesTombstonesQuery"/> class.
		/// </summary>
		/// <param name="joinAlias">The join alias.</param>
		public PreferencesTombstonesQuery(string joinAlias)
			: base()
		{
			// This is assigned after base() completes, so it overrides any alias the base
			// constructor set.
			this.es.JoinAlias = joinAlias;
		}
		/// <summary>
		/// Used internally by the framework.
		/// </summary>
		/// <returns></returns>
		protected override string GetQueryName()
		{
			return "PreferencesTombstonesQuery";
		}
		/// <summary>
		/// You can cast the Query to a string to retrieve the Xml serialization of it.
		/// </summary>
		/// <param name="query"></param>
		/// <returns></returns>
		public static explicit operator string(PreferencesTombstonesQuery query)
		{
			// The XML produced here is what the string-to-query cast below reads back.
			return esDynamicQuerySerializable.SerializeHelper.ToXml((esDynamicQuerySerializable)query);
		}
		/// <summary>
		/// You construct a Query by passing in an Xml serialized Query.
		/// </summary>
		/// <param name="query"></param>
		/// <returns></returns>
		public static explicit operator PreferencesTombstonesQuery(string query)
		{
			// Passing typeof(PreferencesTombstonesQuery) asks the helper to build this class. A
			// result of any other type makes the cast throw InvalidCastException, and null passes
			// through as null.
			return (PreferencesTombstonesQuery)(PreferencesTombstonesQuery)esDynamicQuerySerializable.SerializeHelper.FromXml(query, typeof(PreferencesTombstonesQuery));
		}
	}
}
