using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using DevExpress.XtraReports.UI;

using EntitySpaces.DynamicQuery;
using EntitySpaces.Interfaces;

using VectorDraw.Render;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdObjects;

using AldaVio.ProjectFile.DAL;

namespace AldaVio.TALDAREN
{
	public class BackboneHelper
	{
		Workspace ws;
		public BackboneHelper(Workspace ws)
		{
			this.ws = ws;
		}

		/// <summary>
		/// Keeps cables whose FromLocation splits on '-' into exactly three parts: "X-1-2" gives
		/// system "X-1" and range "2", and both must match srcSysItem. Any other number of parts
		/// leaves both parts empty.
		/// </summary>
		public List<Cables> GetBackboneSourcesWithPortRanges(Systems srcSysItem)
		{
			List<Cables> backbones = new List<Cables>();
			#region have start point and port range
			CablesCollection col_cables = CablesCollection.GetCollection_BackBones_by_Location(srcSysItem.Location);
			if (col_cables.Count > 0)
			{
				foreach (Cables c in col_cables)
				{
					// Cables without a Range are skipped, and only Range.MaxValue bounds the port.
					if ((c != null) && (c.Range != null))
					{
						string[] s = c.FromLocation.Split('-');
						string fromLocationSystem = "";
						string fromLocationPortRange = "";
						if ((s != null) && (s.Length == 3))
						{
							fromLocationSystem = s[0] + "-" + s[1];
							fromLocationPortRange = s[2];
						}

						if (fromLocationSystem.Equals(srcSysItem.Location))
						{
							if (fromLocationPortRange.Equals(srcSysItem.PortRange.ToString()))
							{
								if (srcSysItem.Port <= c.Range.MaxValue)
								{
									backbones.Add(c);
								}
							}
						}
					}
				}
			}
			#endregion

			return backbones;
		}
		/// <summary>
		/// Same split rule on ToLocation, but the port must lie within PortStart..PortEnd
		/// inclusive: 5 matches 1..8, 9 does not.
		/// </summary>
		public List<Cables> GetBackboneDestinationsWithPortRanges(Systems SysItem)
		{
			List<Cables> backbones = new List<Cables>();
			#region get backbone with start point and port range
			CablesCollection col_cables = CablesCollection.GetCollection_BackBones_by_ToLocation(SysItem.Location);
			if (col_cables.Count > 0)
			{
				foreach (Cables c in col_cables)
				{
					if (c != null)
					{
						string[] s = c.ToLocation.Split('-');
						string toLocationSystem = "";
						string toLocationPortRange = "";
						if ((s != null) && (s.Length == 3))
						{
							toLocationSystem = s[0] + "-" + s[1];
							toLocationPortRange = s[2];
						}
						if (toLocationSystem.Equals(SysItem.Location))
						{
							if (toLocationPortRange.Equals(SysItem.PortRange.ToString()))
							{
								if ((SysItem.Port >= c.PortStart) && (SysItem.Port <= c.PortEnd))
								{
									backbones.Add(c);
								}
							}
						}
					}
				}
			}
			#endregion

			return backbones;
		}
		/// <summary>
		/// Returns null when there is no guest database or no row matches; only the first row is
		/// used.
		/// </summary>
		public Cables GetBackboneWithPortRanges(string backBoneNumber)
		{
			Cables found_cable = null;
			string query_cmd;
			query_cmd = "SELECT part_number, title, wes_number, manufacturer_code, manufacturer_name, nomenclature, ";
			query_cmd += " type, colour, colour_code, port_start, port_end, arrangement, function, class, ";
			query_cmd += " length_value, length_mm_value, length_ft_value, length_m_value, length_cm_value, length_inch_value, note, remarks, ";
			query_cmd += " id, match_number_start, match_number_end, system_1_tag_number, system_2_tag_number, from_location, to_location, ";
			query_cmd += " from_system_description, to_system_description, connector_1_type, connector_2_type, ";
			query_cmd += " charging, charging_units, price, data_verification_cell(data_verification_cell) AS verification_cell, ";
			query_cmd += " data_verification_pn(data_verification_pn) AS verification_pn ";
			query_cmd += " FROM cables ";
			// Single quotes are doubled so the part number cannot end the SQL literal early.
			query_cmd += " WHERE (part_number = '" + (backBoneNumber ?? "").Replace("'", "''") + "')";
            // Limits the match to the current project; "B" writes the Guid in braces with hyphens.
            query_cmd += $" AND project_guid = '{new Guid(this.ws.c_project.Guid).ToString("B")}'";

            VectorDraw.Serialize.vdDatabase db = this.ws.MainForm.guestProjectDb;
			if (db != null)
			{
				EntityCollection_cable col_cable = new EntityCollection_cable(db, new EntityQuery("temp_cable").Select(query_cmd));
				if ((col_cable.Count > 0) && (col_cable[0] != null))
				{
					found_cable = new Cables(col_cable[0].PartNumber, col_cable[0].Title, col_cable[0].WesNumber,
						col_cable[0].ManufacturerCode, col_cable[0].ManufacturerName, col_cable[0].Nomenclature, col_cable[0].Type, col_cable[0].Colour,
						col_cable[0].ColourCode, col_cable[0].PortStart, col_cable[0].PortEnd, col_cable[0].Arrangement, col_cable[0].Function, col_cable[0].MilStdClass,
						col_cable[0].LengthValue, col_cable[0].RawLengthMMValue, col_cable[0].LengthFTValue, col_cable[0].LengthMValue, col_cable[0].LengthCMValue,
						col_cable[0].LengthInchValue, col_cable[0].Note, col_cable[0].Remarks, col_cable[0].Id, col_cable[0].MatchNumberStart, col_cable[0].MatchNumberEnd,
						col_cable[0].System1TagNumber, col_cable[0].System2TagNumber, col_cable[0].FromLocation, col_cable[0].ToLocation, col_cable[0].FromSystemDescription,
						col_cable[0].ToSystemDescription, col_cable[0].Connector1Type, col_cable[0].Connector2Type, col_cable[0].Charging, col_cable[0].ChargingUnit, col_cable[0].Price,
						col_cable[0].VerificationCell, col_cable[0].VerificationPN);
					found_cable.VerificationCellString = col_cable[0].VerificationCell;
				}
			}
			return found_cable;
		}

		public CablesCollection GetBackboneCollectionFromPrefix(string prefix)
		{
			return CablesCollection.GetCollection_BackBones_acddc(prefix);
		}
	}
}
