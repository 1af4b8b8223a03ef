using System.Globalization;
using System.Linq;

using AldaVio.GlobalDataAccess;

namespace AldaVio.ProjectFile.DAL
{
	// What the system-name numbering (AldaVio.HelperClasses.SysNameHelper) asks of the systems table beyond its
	// generated members: the rows that the tokens of a system's name come from.

	public partial class Systems
	{
		/// <summary>The project location that the system stands in (the row named by its Location), or null.</summary>
		public Locations LocationsRow
		{
			// Each read runs a new database query on the system's own connection. It returns the
			// first location whose LocationName equals Location, or null if none matches.
			get
			{
				LocationsCollection locations = new LocationsCollection();
				locations.es.Connection.Name = this.es.Connection.Name;
				locations.Query.Where(locations.Query.LocationName == this.Location);
				locations.Query.Load();
				return locations.FirstOrDefault();
			}
		}

		/// <summary>The library equipment that the system is (the one named by its SysType), or null.</summary>
		public Equipment EquipmentsRow
		{
			get
			{
				// This is null when there is no workspace or it has no data access. Name matching
				// uses ordinal, case-sensitive string equality.
				Workspace ws = Program.MainWorkSpace;
				return ws == null || ws.DataAccess == null ? null : ws.DataAccess.GlobalEquipmentCollection.FirstOrDefault(e => e.EquipmentName == this.SysType);
			}
		}

		/// <summary>The manufacturer of the system's equipment, or null.</summary>
		public Manufacturers ManufacturersRow
		{
			get
			{
				Equipment equipment = this.EquipmentsRow;
				// Only reached after EquipmentsRow found equipment, which needs a workspace with
				// data access.
				return equipment == null ? null : Program.MainWorkSpace.DataAccess.GlobalManufacturersCollection.FirstOrDefault(m => m.ManuGUID == equipment.FKManufacturer);
			}
		}

		/// <summary>The elevation that the system stands at: that of its location.</summary>
		public Locations ElevationRow
		{
			// Shares LocationsRow, so each read queries the database again.
			get { return this.LocationsRow; }
		}
	}

	public partial class Locations
	{
		/// <summary>The location's elevation as the text of a name.</summary>
		public string ElevationName
		{
			// Invariant culture gives "12.5" rather than "12,5" on any machine locale.
			get { return this.Elevation.HasValue ? this.Elevation.Value.ToString(CultureInfo.InvariantCulture) : null; }
		}
	}
}
