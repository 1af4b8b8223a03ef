using System;
using System.Linq;

using EntitySpaces.Interfaces;

namespace AldaVio.GlobalDataAccess
{
	public partial class SignalTypesCollection
	{
		/// <summary>
		/// Finds the signal type whose column of the given ordinal (0 the key, SigGUID) holds the value, as text
		/// </summary>
		/// <returns>true when a signal type holds it</returns>
		public bool Find(int column, string value, out SignalTypes signalType)
		{
			// ElementAt throws for an ordinal outside the column list. A null column value
			// converts to an empty string before the case-insensitive comparison.
			esColumnMetadata meta = this.Meta.Columns.ElementAt(column);
			signalType = this.FirstOrDefault(s => string.Equals(Convert.ToString(s.GetColumn(meta.Name)), value, StringComparison.OrdinalIgnoreCase));
			return signalType != null;
		}
	}
}
