using System;
using System.IO;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using AldaVio.GlobalDataAccess;
using AldaVio.GlobalECAD;


namespace AldaVio.HelperClasses
{
  public class EquipmentSwitcherHelper
	{
		private Workspace workspace;
		private Utilities utilLocal;

		public EquipmentSwitcherHelper(Workspace ws)
		{
			workspace = ws;
			utilLocal = ws.UtilityFunctions;
		}

		/// <summary>
		/// Replaces an equipment insert with another symbol of the same class and returns a status
		/// string. Every early return leaves the drawing unchanged; the old insert is erased only
		/// after the new one is placed and layered.
		/// </summary>
		public string SwapFromThis(vdInsert ins, vdDocument doc)
		{
			int? classId = GetClassIdFromBlockName(ins.BlockName);
			if (classId == null)
			{
				return "NotAClass";
			}
			int id = classId.Value;
			EquipmentClass equipmentClass = workspace.XmlHelperFunctions.GetEquipmentClass(id);
			if (equipmentClass == null)
			{
				return "Failed: Could not retrieve class.";
			}

			// Build a dialog to let user pick an alternative block in this same class
			MyDialog dlg = new MyDialog();
			dlg.Text = "Swap Equipment in Class: " + equipmentClass.Description;
			TableLayoutPanel panel = new TableLayoutPanel
			{
				Dock = DockStyle.Fill,
				ColumnCount = 2,
				RowCount = 3
			};
			dlg.Controls.Add(panel);

			// Dropdown to select blockName
			System.Windows.Forms.Label lbl = new System.Windows.Forms.Label();
			lbl.Text = "Select new symbol:";
			ComboBox cb = new ComboBox();
			cb.Dock = DockStyle.Fill;
			panel.Controls.Add(lbl, 0, 0);
			panel.Controls.Add(cb, 1, 0);

			Dictionary<string, int> nameMap = new Dictionary<string, int>();
			DataTable tbl = workspace.XmlHelperFunctions.GetClassSymbols(id);
			DataTable tbl2 = workspace.XmlHelperFunctions.GetFilteredTable("VdpEquipmentSymbols", "SymbolID", "ClassID", id);
			// Keyed by SymbolID, so a repeated SymbolID in the filtered table makes Add throw.
			Dictionary<int, string> symDict = new Dictionary<int, string>(tbl2.Rows.Count);
			foreach (DataRow symbolRow in tbl2.Rows)
			{
				symDict.Add(int.Parse(symbolRow["SymbolID"].ToString()), symbolRow["BlockName"].ToString());
			}
			string viewName = workspace.View_Functions.GetActiveViewName();
			Button btnOk = new Button();
			btnOk.Text = "OK";
			Button btnCancel = new Button();
			btnCancel.Text = "Cancel";
			FlowLayoutPanel buttonPanel = new FlowLayoutPanel
			{
				FlowDirection = FlowDirection.RightToLeft,
				WrapContents = false,
				Dock = DockStyle.Fill
			};
			buttonPanel.Controls.Add(btnCancel);
			buttonPanel.Controls.Add(btnOk);
			panel.Controls.Add(buttonPanel, 0, 2);
			panel.SetColumnSpan(buttonPanel, 2);
			btnOk.Click += delegate
			{
				dlg.DialogResult = DialogResult.OK;
				dlg.Close();
			};
			btnCancel.Click += delegate
			{
				dlg.DialogResult = DialogResult.Cancel;
				dlg.Close();
			};
			foreach (DataRow row in tbl.Rows)
			{
				string blockName = row["BlockName"].ToString();
				string commonName = row["CommonName"].ToString();
				int symbolId = int.Parse(row["SymbolID"].ToString());
				// The block name keeps symbols that share a common name apart. A repeated key
				// keeps the last symbol id, yet still appears twice in the list.
				string key = $"{commonName}                              ({blockName})";
				nameMap[key] = symbolId;
				cb.Items.Add(key);
			}

			if (dlg.ShowDialog() != DialogResult.OK)
			{
				return "Failed: User cancelled.";
			}

			// Find new symbol ID
			string selectedKey = cb.SelectedItem?.ToString();
			// Pressing OK with nothing selected ends here.
			if (selectedKey == null || !nameMap.TryGetValue(selectedKey, out int newSymId))
			{
				return "Failed: No valid symbol selected.";
			}

			// A symbol listed for the class must also appear in the filtered symbol table, or the
			// swap stops before anything is drawn.
			if (!symDict.TryGetValue(newSymId, out string newBlock))
			{
				return "Failed: Mapping for symbol ID " + newSymId + " not found.";
			}

			// Insert the new block at same position/rotation/scale
			vdInsert newInsert = doc.ActiveLayOut.Entities.AppendInsert(newBlock, ins.Position, ins.ScaleFactor.X, ins.ScaleFactor.Y, ins.ScaleFactor.Z, ins.Rotation);
			newInsert.ColorIndex = ins.ColorIndex;
			newInsert.SetUnRegisterDocument(doc);
			foreach (vdText att in newInsert.Attributes)
			{
				att.SetUnRegisterDocument(doc);
			}

			object equipmentEntity = workspace.GetEquipmentEntity(newInsert);
			string layerBase = "SwitchedEquipment";
			MyTuple categoryPreference = Workspace.PreferencesList.GetPreference(equipmentClass.ECATEGORY);
			// bool.Parse throws unless Item2 reads "True" or "False".
			if (categoryPreference != null && bool.Parse(categoryPreference.Item2))
			{
				// Example: a pointed block named "Pump.vdml" gives the layer base
				// "SwitchedEquipment(Symbol_Pump)".
				layerBase += $"(Symbol_{Path.GetFileNameWithoutExtension(newInsert.PointedBlock.Name)})";
			}
			string layerName = LayerHelper.GetLayerName(layerBase, viewName);
			GeneralOperations.MoveToLayer(doc, equipmentEntity, layerName);
			// The preference is removed once it has been applied, so only the first move onto this
			// layer forces black.
			if (Workspace.PreferencesList.TryGetLayerPreference(layerName, out MyTuple layerSetting))
			{
				Workspace.PreferencesList.RemoveLayerPreference(layerName, out var _);
				LayerHelper.SetLayerProperties(doc, layerName, new MyTuple(layerSetting.Item1, layerSetting.Item2, Color.Black.ToArgb()));
			}

			if (Workspace.PreferencesList.TryGetLayerPreference("CT_Symbols", out MyTuple symbolLayerSetting))
			{
				Workspace.PreferencesList.RemoveLayerPreference("CT_Symbols", out var _);
				LayerHelper.SetLayerProperties(doc, "CT_Symbols", new MyTuple(symbolLayerSetting.Item1, symbolLayerSetting.Item2, Color.Red.ToArgb()));
			}
			// Delete the old symbol
			ins.Erase();

			return "Completed Successfully";
		}

		/// <summary>
		/// Takes the text after the first '$' as the class id; for example, "Valve$12" gives 12.
		/// int.Parse throws if that text is not numeric.
		/// </summary>
		private int? GetClassIdFromBlockName(string blockName)
		{
			if (BlockNameHelper.IsEquipmentClassBlock(blockName))
			{
				int startIndex = blockName.IndexOf('$') + 1;
				return int.Parse(blockName.Substring(startIndex));
			}
			return null;
		}
	}
}
