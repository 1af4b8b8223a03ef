using System;
using System.Diagnostics;
using EntitySpaces.DynamicQuery;

namespace AldaVio.GlobalDataAccess
{
    /// <summary>
	/// Represents the EntitySpaces DynamicQuery object for Inputs
	/// </summary>
	[Serializable]
	[DebuggerDisplay("Query = {Parse()}")]
	public partial class InputsQuery : esInputsQuery
	{

		#region Constructors
		public InputsQuery() : base() {	}
		/// <summary>
		/// The alias names this query when it is joined with other queries.
		/// </summary>
		public InputsQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
		#endregion

		#region Public Static Cast Methods
		/// <summary>
		/// Cast operator, converts an InputsQuery object to its
		/// serialized string
		/// </summary>
		/// <param name="query">The query object</param>
		public static explicit operator string(InputsQuery query)
		{
			// Produces the XML form of the query; the explicit cast to InputsQuery below parses it
			// back.
			return EntitySpaces.DynamicQuery.esDynamicQuerySerializable.SerializeHelper.ToXml(query);
		}

		/// <summary>
		/// Cast operator, converts a string to an InputsQuery object
		/// </summary>
		/// <param name="query">The query string</param>
		public static explicit operator InputsQuery(string query)
		{
			return (InputsQuery)EntitySpaces.DynamicQuery.esDynamicQuerySerializable.SerializeHelper.FromXml(query, typeof(InputsQuery));
		}
		#endregion

		/// <summary>
		/// This is the root name of the serialized .xml file
		/// </summary>
		protected override string GetQueryName()
		{
			// Must stay "InputsQuery" so the serialized XML keeps the root name this type is read
			// back under.
			return "InputsQuery";
		}
	}
}
