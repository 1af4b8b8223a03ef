using System;
using System.Linq;
using System.Text.RegularExpressions;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace AldaVio.HelperClasses
{
	public partial class GridHelper
	{
		/// <summary>
		/// The value that a cell gets when the value of the first selected row is carried down by steps: a number
		/// grows by the steps, a text ending in a number (a reference designator) has that number grow, anything else
		/// is copied; the cell is that of the row given
		/// </summary>
		public static void IncrementCellValue(int rowHandle, string fieldName, object sourceValue, int steps, out int current, out object updatedValue)
		{
			// The target row is passed through unchanged; only the value is computed.
			current = rowHandle;
			double number;
			// Whole numbers are widened to long, so an int cell gets a long back: 7 with 3 steps
			// gives 10. A numeric string comes back as text of the sum.
			if (sourceValue is int || sourceValue is long || sourceValue is short)
				updatedValue = Convert.ToInt64(sourceValue) + steps;
			else if (sourceValue is double || sourceValue is decimal || sourceValue is float)
				updatedValue = Convert.ToDouble(sourceValue) + steps;
			else if (sourceValue is string && double.TryParse((string)sourceValue, out number))
				updatedValue = (number + steps).ToString();
			else if (sourceValue is string)
				updatedValue = RefDesignatorHelper.Increment((string)sourceValue, steps);
			else
				updatedValue = sourceValue;
		}

		/// <summary>
		/// The selection of the view to fill: the focused column, the row it starts from (the focused one), the direction
		/// of the selection from there (1 down, -1 up) and its first and last rows
		/// </summary>
		public static void GetSelectionRange(GridView view, out GridColumn col, out int row, out int step, out int minRow, out int maxRow)
		{
			// An empty selection makes Min throw, so callers check SelectedRowsCount first.
			int[] selected = view.GetSelectedRows();
			col = view.FocusedColumn;
			minRow = selected.Min();
			maxRow = selected.Max();
			// A focused row outside the selection falls back to the first selected row.
			row = view.FocusedRowHandle >= minRow && view.FocusedRowHandle <= maxRow ? view.FocusedRowHandle : minRow;
			// Filling goes upward only when the start is the last row of a multi-row selection:
			// rows 2 to 5, focused on 5, give step -1.
			step = row == maxRow && maxRow > minRow ? -1 : 1;
		}
	}

	/// <summary>
	/// Reference designators of devices: a prefix and a number (X12, K007)
	/// </summary>
	public static class RefDesignatorHelper
	{
		/// <summary>The designator with its number grown by the steps, its leading zeros kept; a text without number is left as it is</summary>
		public static string Increment(string designator, int steps)
		{
			// Only trailing digits count. "X12A" is returned unchanged, and "K007" with 3 steps
			// gives "K010".
			Match match = Regex.Match(designator, @"(\d+)$");
			if (!match.Success)
				return designator;
			// A digit run too long for a long makes Parse throw.
			long number = long.Parse(match.Value) + steps;
			// PadLeft only widens: "K999" plus 1 gives "K1000". A result below zero keeps its
			// minus sign: "X1" with -3 gives "X-2".
			return designator.Substring(0, match.Index) + number.ToString().PadLeft(match.Length, '0');
		}
	}
}
