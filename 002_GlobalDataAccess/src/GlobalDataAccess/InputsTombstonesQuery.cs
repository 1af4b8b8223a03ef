using System;
using System.Diagnostics;
using EntitySpaces.DynamicQuery;

namespace AldaVio.GlobalDataAccess
{
    /// <summary>
	/// Represents the EntitySpaces DynamicQuery object for InputsTombstones
	/// </summary>
	[Serializable]
	[DebuggerDisplay("Query = {Parse()}")]
	public class InputsTombstonesQuery : esInputsTombstonesQuery
	{

		#region Constructors
		public InputsTombstonesQuery() : base() {	}
		public InputsTombstonesQuery(string joinAlias)
		{
			// The alias tells this query's columns apart when it is joined with other queries.
			this.es.JoinAlias = joinAlias;
		}
		#endregion

		#region Public Static Cast Methods
		/// <summary>
		/// Cast operator, converts an InputsTombstonesQuery object to its
		/// serialized string
		/// </summary>
		/// <param name="query">The query object</param>
		public static explicit operator string(InputsTombstonesQuery query)
		{
			return EntitySpaces.DynamicQuery.esDynamicQuerySerializable.SerializeHelper.ToXml(query);
		}

		/// <summary>
		/// Cast operator, converts a string to an InputsTombstonesQuery object
		/// </summary>
		/// <param name="query">The query string</param>
		public static explicit operator InputsTombstonesQuery(string query)
		{
			// Passing this type makes the XML rebuild as this subclass, which the cast relies on.
			return (InputsTombstonesQuery)EntitySpaces.DynamicQuery.esDynamicQuerySerializable.SerializeHelper.FromXml(query, typeof(InputsTombstonesQuery));
		}
		#endregion

		/// <summary>
		/// This is the root name of the serialized .xml file
		/// </summary>
		protected override string GetQueryName()
		{
			// Both string casts round-trip the query through XML under this root name, so renaming
			// it can stop strings saved earlier from converting back.
			return "InputsTombstonesQuery";
		}
	}
}
