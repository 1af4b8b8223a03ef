using Syncfusion.XlsIO;
using AldaVio.ProjectFile.DAL;

namespace AldaVio.Functions
{
	/// <summary>The sheet work of the circuit import and export.</summary>
	public static class ConnectionFunctions
	{
		/// <summary>
		/// The import's pre-flight check: the sheet must start with a header row and hold at least one row under it.
		/// </summary>
		public static bool GenerateOptionsFile(IWorksheet sheet, int lineNumber)
		{
			// XlsIO ranges are 1-based, so this checks cells A1 and A2 only. After Trim,
			// whitespace-only text counts as empty. A sheet whose first data row is empty in
			// column A fails.
			return sheet.Range[1, 1].Text.Trim() != "" && sheet.Range[2, 1].Text.Trim() != "";
		}

		/// <summary>Writes a cable into its columns (15 to 30) of a row of the CircuitCables sheet.</summary>
		public static void reportCable(Workspace ws, Cables cable, ref IWorksheet sheet, int row)
		{
			// Row 2, the first row under the header, gets 1. Null fields leave their cells
			// untouched, so a reused sheet keeps earlier values there. Columns 26 to 29 are not
			// written.
			sheet.Range[row, 15].Number = row - 1;
			if (cable.CableId != null)
				sheet.Range[row, 16].Number = cable.CableId.Value;
			if (!cable.IsCableNameNull())
				sheet.Range[row, 17].Text = cable.CableName;
			if (!cable.IsTypeNull())
				sheet.Range[row, 18].Text = cable.Type;
			if (!cable.IsTypeDesignationNull())
				sheet.Range[row, 19].Text = cable.TypeDesignation;
			if (!cable.IsDiameterNull())
				sheet.Range[row, 20].Number = cable.Diameter;
			if (!cable.IsItem_ZoneNull())
				sheet.Range[row, 21].Text = cable.Item_Zone;
			if (!cable.IsItem_LocationNull())
				sheet.Range[row, 22].Text = cable.Item_Location;
			if (!cable.IsItem_AreaNull())
				sheet.Range[row, 23].Text = cable.Item_Area;
			if (!cable.IsFromAreaNull())
				sheet.Range[row, 24].Text = cable.FromArea;
			if (!cable.IsToAreaNull())
				sheet.Range[row, 25].Text = cable.ToArea;
			if (!cable.IsBuildOperationNull())
				sheet.Range[row, 30].Text = cable.BuildOperation;
		}
	}
}
