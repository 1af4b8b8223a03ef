using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using Syncfusion.XlsIO;
using AldaVio.ProjectFile.DAL;

namespace AldaVio.TALDAREN
{
	/// <summary>Takes the rows of a circuit sheet into the open project.</summary>
	public static class ImportUtility
	{
		/// <summary>
		/// Imports the rows of a CircuitCables sheet (as the circuit export writes it, a header row first): each row's
		/// circuit, found by its circuit ID or else inserted as a new circuit named "AUTOCIR_" and its name, and the
		/// row's cable, found by its cable ID or name or else inserted, which then carries the circuit. The circuits and
		/// cables taken in are listed in the data set's ImportedCircuit and ImportedCable tables.
		/// </summary>
		public static DataSet ImportCircuits_Execute(Workspace ws, IWorksheet sheet, DataSet dataset)
		{
			// Header lookups ignore case, so "circuit id" finds the "Circuit ID" column. When a
			// header appears twice, the later column wins.
			Dictionary<string, int> columns = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
			// Headers are read left to right from row 1, stopping at the first blank header cell,
			// so columns after a gap are never read.
			for (int column = 1; sheet.Range[1, column].Text.Trim() != ""; column++)
			{
				columns[sheet.Range[1, column].Text.Trim()] = column;
			}
			DataTable importedCircuits = dataset.Tables["ImportedCircuit"];
			DataTable importedCables = dataset.Tables["ImportedCable"];
			// Both tables must already exist in the data set and must not yet carry Name or
			// Outcome columns, since adding a column name twice throws.
			foreach (DataTable table in new[] { importedCircuits, importedCables })
			{
				table.Columns.Add("Name");
				table.Columns.Add("Outcome");
			}

			CircuitsCollection circuits = new CircuitsCollection();
			circuits.LoadAll();
			CablesCollection cables = new CablesCollection();
			cables.LoadAll();
			// Data starts at row 2 and ends at the first row where both Circuit ID and CableName
			// are empty, so a row with neither ends the import even if filled rows follow.
			for (int row = 2; Text(sheet, columns, row, "Circuit ID") != null || Text(sheet, columns, row, "CableName") != null; row++)
			{
				// A missing or unreadable ID becomes 0, and the cast drops any fraction, so 12.7
				// is taken as circuit 12.
				int circuitId = (int)Number(sheet, columns, row, "Circuit ID");
				Circuits circuit = null;
				foreach (Circuits c in circuits)
				{
					// When several circuits share the ID, the last one in the collection is used.
					if (c.CircuitId == circuitId) circuit = c;
				}
				if (circuit == null)
				{
					circuit = circuits.AddNew();
					circuit.CircuitUID = Guid.NewGuid();
					circuit.CircuitId = circuitId;
					circuit.CircuitName = "AUTOCIR_" + Text(sheet, columns, row, "CircuitName");
					importedCircuits.Rows.Add(circuit.CircuitName, "Inserted");
				}
				else if (importedCircuits.Select("Name = '" + (circuit.CircuitName ?? "").Replace("'", "''") + "'").Length == 0)
				{
					importedCircuits.Rows.Add(circuit.CircuitName, "Updated");
				}
				// Every row overwrites these fields and an empty cell writes null, so for a
				// circuit on several rows the last row decides.
				circuit.CircuitCategory = Text(sheet, columns, row, "CircuitCategory");
				circuit.CircuitDesignation = Text(sheet, columns, row, "CircuitDesignation");
				circuit.Service = Text(sheet, columns, row, "CircuitService");
				circuit.EndReference = Text(sheet, columns, row, "CircuitEndReference");
				string length = Text(sheet, columns, row, "CircuitExpectedLength");
				// An empty length cell sets the value to null rather than 0.
				circuit.ExpectedLength = length == null ? (decimal?)null : (decimal)Number(sheet, columns, row, "CircuitExpectedLength");
				circuit.SafetyClass = Text(sheet, columns, row, "CircuitSafetyClass");
				circuit.Priority = Text(sheet, columns, row, "CircuitPriority");
				circuit.LifeStatus = Text(sheet, columns, row, "CircuitLifeStatus");
				circuit.Classification = Text(sheet, columns, row, "CircuitClassification");
				circuit.Item_Safety_Designation = Text(sheet, columns, row, "CircuitSafetyDesignation");

				string cableName = Text(sheet, columns, row, "CableName");
				// A row without a cable name only updates its circuit.
				if (cableName == null)
				{
					continue;
				}
				int cableId = (int)Number(sheet, columns, row, "Cable ID");
				Cables cable = null;
				foreach (Cables c in cables)
				{
					// A nonzero ID match always takes the cable, even over an earlier name match.
					// A name match counts only while nothing has matched yet. Example: if the name
					// matches c1 and the ID matches c5, c5 is used.
					if ((cableId != 0 && c.CableId == cableId) || (cable == null && c.CableName == cableName)) cable = c;
				}
				if (cable == null)
				{
					cable = cables.AddNew();
					cable.CableGuid = Guid.NewGuid();
					// With ID 0 the new cable keeps the CableId it gets from AddNew.
					if (cableId != 0) cable.CableId = cableId;
					importedCables.Rows.Add(cableName, "Inserted");
				}
				else
				{
					// Unlike circuits, cables are listed once per row, so a cable on three rows
					// gives three entries.
					importedCables.Rows.Add(cableName, "Updated");
				}
				cable.CableName = cableName;
				cable.Type = Text(sheet, columns, row, "CableType");
				cable.TypeDesignation = Text(sheet, columns, row, "CableTypeDesignation");
				cable.DIAMETER = Text(sheet, columns, row, "Diameter") == null ? (decimal?)null : (decimal)Number(sheet, columns, row, "Diameter");
				cable.Item_Zone = Text(sheet, columns, row, "Zone");
				cable.Item_Location = Text(sheet, columns, row, "Location");
				cable.Item_Area = Text(sheet, columns, row, "Area");
				cable.FromArea = Text(sheet, columns, row, "CableFromArea");
				cable.ToArea = Text(sheet, columns, row, "CableToArea");
				cable.BuildOperation = Text(sheet, columns, row, "Build Operation");
				// The link is by UID, which for a new circuit is set above, so this must stay
				// after the circuit is found or created.
				cable.CircuitUID = circuit.CircuitUID;
			}
			// Nothing is written until every row is read, so an exception part way leaves both
			// collections unsaved. Circuits are written before the cables that point at them.
			circuits.Save();
			cables.Save();
			return dataset;
		}

		// the text of the row's cell under the header, or null when the header is missing or the cell empty
		private static string Text(IWorksheet sheet, Dictionary<string, int> columns, int row, string header)
		{
			int column;
			if (!columns.TryGetValue(header, out column))
			{
				return null;
			}
			// The shown text is not trimmed, so a cell holding only blanks counts as filled.
			string text = sheet.Range[row, column].Text;
			return text == "" ? null : text;
		}

		/// <summary>
		/// Returns the value of a numeric cell. A text cell is parsed with invariant culture, so
		/// "1.5" works and "1,5" does not. An empty, missing or unparsable cell gives 0.
		/// </summary>
		private static double Number(IWorksheet sheet, Dictionary<string, int> columns, int row, string header)
		{
			string text = Text(sheet, columns, row, header);
			// The cell's own number is preferred, so a display format that rounds the shown text
			// does not change the value.
			if (text != null && sheet.Range[row, columns[header]].HasNumber)
			{
				return sheet.Range[row, columns[header]].Number;
			}
			double number;
			return text != null && double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out number) ? number : 0;
		}
	}
}
