using System;
using System.Collections.Generic;
using System.Linq;

namespace AldaVio.ProjectFile.DAL
{
	// What the circuit import and export (AldaVio.TALDAREN.ImportCircuitsTool) ask of the circuits and cables: the
	// names they give the columns, whether a value is empty, a circuit's cables (its devices) and a cable's two ends
	// (its connectors and the devices at them).

	/// <summary>A cable of a circuit: the cable that carries the circuit's CircuitUID.</summary>
	public class CircuitDevice
	{
		private Circuits circuit;
		private Cables cable;

		public CircuitDevice(Circuits circuit, Cables cable)
		{
			this.circuit = circuit;
			this.cable = cable;
		}

		public Circuits Circuit
		{
			get { return circuit; }
		}

		public Cables Cable
		{
			get { return cable; }
		}

		public int CircuitId
		{
			get { return circuit.CircuitId; }
		}
	}

	/// <summary>The system at one end of a cable ("FROM" or "TO").</summary>
	public class CableDevice
	{
		private string cableDeviceType;
		private Systems device;

		public CableDevice(string cableDeviceType, Systems device)
		{
			this.cableDeviceType = cableDeviceType;
			this.device = device;
		}

		public string CableDeviceType
		{
			get { return cableDeviceType; }
		}

		public int DeviceId
		{
			// A system with no ID reports 0.
			get { return device.ID ?? 0; }
		}

		/// <summary>The system itself, named by its SysName.</summary>
		public DeviceItem DeviceTableItem
		{
			// A new DeviceItem is built on every read, holding the SysName current at that moment.
			get { return new DeviceItem(device.SysName); }
		}

		public class DeviceItem
		{
			private string name;

			public DeviceItem(string name)
			{
				this.name = name;
			}

			public string Name
			{
				get { return name; }
			}
		}
	}

	/// <summary>
	/// One end of a circuit's cable ("FROM" or "TO"): the pin (port) and connector it lands on, the system it is
	/// connected to, its area, the strand (conductor) it uses and the circuit's name; a cable end has no sub-pin.
	/// </summary>
	public class CircuitConnector
	{
		private Cables cable;
		private bool from;
		private string cableSide;

		public CircuitConnector(Cables cable, bool from)
		{
			this.cable = cable;
			this.from = from;
			// The side is fixed from `from`; the setter can later change CableSide, but Port,
			// Connector, ConnectedTo and BuildArea still follow `from`.
			this.cableSide = from ? "FROM" : "TO";
		}

		private string Port
		{
			get { return from ? cable.FromPort : cable.ToPort; }
		}

		private string Connector
		{
			get { return from ? cable.FromConn : cable.ToConn; }
		}

		/// <summary>
		/// Text that does not parse gives 0: "12" gives 12, while "A12", "" and null all give 0, so
		/// 0 cannot be told apart from a missing number.
		/// </summary>
		private static int Number(string text)
		{
			int number;
			return int.TryParse(text, out number) ? number : 0;
		}

		public string CableSide
		{
			get { return cableSide; }
			set { cableSide = value; }
		}

		public bool IsCableSideNull()
		{
			return cableSide == null;
		}

		public int CableId
		{
			get { return cable.CableId ?? 0; }
		}

		public int PinId
		{
			get { return Number(Port); }
		}

		public PinItem PinTableItem
		{
			// Each read builds a new PinItem, and each Is…Null check below builds another.
			get { return new PinItem(Port, cable.FunctionType); }
		}

		public bool IsPinTableItem_EquipotentialAreaNull()
		{
			return PinTableItem.EquipotentialArea == null;
		}

		public bool IsPinTableItem_FunctionNull()
		{
			return PinTableItem.Function == null;
		}

		/// <summary>
		/// A cable end has no sub-pin: the id is always 0, IsSubDeviceIdNull always true and
		/// SubDevice always null.
		/// </summary>
		public int SubDeviceId
		{
			get { return 0; }
		}

		public bool IsSubDeviceIdNull()
		{
			return true;
		}

		public SubPinItem SubDevice
		{
			get { return null; }
		}

		public int ConnectorId
		{
			get { return Number(Connector); }
		}

		/// <summary>The name of the circuit that the cable carries.</summary>
		public string Name
		{
			// Each read loads the circuit from the database through Cables.CircuitDevices; null
			// when the cable has no CircuitUID or no circuit matches it.
			get { return cable.CircuitDevices.Select(d => d.Circuit.CircuitName).FirstOrDefault(); }
		}

		public string ConnectedTo
		{
			get { return from ? cable.FromSys : cable.ToSys; }
		}

		/// <summary>
		/// Always 0; the area is given only by name, through BuildArea.
		/// </summary>
		public int AreaId
		{
			get { return 0; }
		}

		public AreaItem BuildArea
		{
			get { return new AreaItem(from ? cable.FromArea : cable.ToArea); }
		}

		/// <summary>
		/// A cable with no Strand reports conductor 0.
		/// </summary>
		public int CondId
		{
			get { return cable.Strand ?? 0; }
		}

		public bool? IsDifferential
		{
			// Always null, so IsIsDifferentialNull always returns true.
			get { return null; }
		}

		public bool IsIsDifferentialNull()
		{
			return IsDifferential == null;
		}

		/// <summary>The pin a cable end lands on: the port, the function of the cable.</summary>
		public class PinItem
		{
			private string name;
			private string function;

			public PinItem(string name, string function)
			{
				this.name = name;
				this.function = function;
			}

			public string Name
			{
				get { return name; }
			}

			public string EquipotentialArea
			{
				get { return null; }
			}

			public string Function
			{
				get { return function; }
			}
		}

		/// <summary>A sub-pin (cavity) of a pin.</summary>
		public class SubPinItem
		{
			public string SubDeviceName
			{
				get { return null; }
			}

			public string WCCavityType
			{
				get { return null; }
			}

			public string CavityType
			{
				get { return null; }
			}
		}

		/// <summary>The build area of a cable end.</summary>
		public class AreaItem
		{
			private string area;

			public AreaItem(string area)
			{
				this.area = area;
			}

			public string Area
			{
				get { return area; }
			}
		}
	}

	public partial class Circuits
	{
		/// <summary>The circuit's cables, those that carry its CircuitUID.</summary>
		public List<CircuitDevice> CircuitDevices
		{
			get
			{
				// Every read runs a new query and returns fresh objects; nothing is cached.
				CablesCollection cables = new CablesCollection();
				cables.Query.Where(cables.Query.CircuitUID == this.CircuitUID);
				// Number is a string, so the order is textual: "10" comes before "9".
				cables.Query.OrderBy(cables.Query.Number.Ascending);
				cables.Query.Load();
				return cables.Select(c => new CircuitDevice(this, c)).ToList();
			}
		}

		public bool IsCircuitNameNull() { return CircuitName == null; }
		public bool IsCircuitCategoryNull() { return CircuitCategory == null; }
		public bool IsCircuitDesignationNull() { return CircuitDesignation == null; }
		public bool IsServiceNull() { return Service == null; }
		public bool IsEndReferenceNull() { return EndReference == null; }
		public bool IsExpectedLengthNull() { return ExpectedLength == null; }
		public bool IsSafetyClassNull() { return SafetyClass == null; }
		public bool IsPriorityNull() { return Priority == null; }
		public bool IsLifeStatusNull() { return LifeStatus == null; }
		public bool IsClassificationNull() { return Classification == null; }
		public bool IsItem_Safety_DesignationNull() { return Item_Safety_Designation == null; }
		public bool IsReserved1Null() { return Reserved1 == null; }
		public bool IsReserved2Null() { return Reserved2 == null; }
		public bool IsReserved3Null() { return Reserved3 == null; }
		public bool IsReserved4Null() { return Reserved4 == null; }
		public bool IsReserved5Null() { return Reserved5 == null; }
	}

	public partial class Cables
	{
		/// <summary>The cable's name: its number.</summary>
		public string CableName
		{
			get { return this.Number; }
			set { this.Number = value; }
		}

		/// <summary>The cable's type.</summary>
		public string Type
		{
			get { return this.Cable; }
			set { this.Cable = value; }
		}

		/// <summary>The designation of the cable's type.</summary>
		public string TypeDesignation
		{
			get { return this.CableDesg; }
			set { this.CableDesg = value; }
		}

		/// <summary>The cable's diameter.</summary>
		public double Diameter
		{
			// A null DIAMETER reads as 0; IsDiameterNull tests DIAMETER itself because this
			// property never returns null.
			get { return (double)(this.DIAMETER ?? 0m); }
			// The setter always stores a value; NaN, infinity or a value beyond the decimal range
			// throw OverflowException on the cast.
			set { this.DIAMETER = (decimal)value; }
		}

		/// <summary>The cable's location.</summary>
		public string Item_Location
		{
			get { return this.Location; }
			set { this.Location = value; }
		}

		/// <summary>The circuit that the cable carries (none or one).</summary>
		public List<CircuitDevice> CircuitDevices
		{
			get
			{
				List<CircuitDevice> devices = new List<CircuitDevice>();
				Circuits circuit = new Circuits();
				// The database is queried only when CircuitUID is set, so the list holds none or
				// one circuit.
				if (this.CircuitUID != null && circuit.LoadByPrimaryKey(this.CircuitUID.Value))
				{
					devices.Add(new CircuitDevice(circuit, this));
				}
				return devices;
			}
		}

		/// <summary>The cable's two ends.</summary>
		public List<CircuitConnector> CircuitConnectors
		{
			// The FROM end is always first, then the TO end.
			get { return new List<CircuitConnector> { new CircuitConnector(this, true), new CircuitConnector(this, false) }; }
		}

		/// <summary>The systems at the cable's ends, the FROM one first.</summary>
		public List<CableDevice> CableDevices
		{
			get
			{
				List<CableDevice> devices = new List<CableDevice>();
				// Each end runs its own query by SysName. An end whose system is not found is left
				// out, so the list holds 0, 1 or 2 entries and may start with "TO".
				foreach (Tuple<string, string> end in new[] { Tuple.Create("FROM", this.FromSys), Tuple.Create("TO", this.ToSys) })
				{
					SystemsCollection systems = new SystemsCollection();
					systems.Query.Where(systems.Query.SysName == end.Item2);
					systems.Query.Load();
					if (systems.Count > 0)
					{
						// If several systems share the name, the first one loaded is used.
						devices.Add(new CableDevice(end.Item1, systems[0]));
					}
				}
				return devices;
			}
		}

		public bool IsCableNameNull() { return CableName == null; }
		public bool IsTypeNull() { return Type == null; }
		public bool IsTypeDesignationNull() { return TypeDesignation == null; }
		public bool IsDiameterNull() { return DIAMETER == null; }
		public bool IsTFS_QRLinkNull() { return TFS_QRLink == null; }
		public bool IsItem_ZoneNull() { return Item_Zone == null; }
		public bool IsItem_LocationNull() { return Item_Location == null; }
		public bool IsItem_AreaNull() { return Item_Area == null; }
		public bool IsFromAreaNull() { return FromArea == null; }
		public bool IsToAreaNull() { return ToArea == null; }
		public bool IsBuildOperationNull() { return BuildOperation == null; }
		public bool IsFunctionTypeNull() { return FunctionType == null; }
		public bool IsReserved1Null() { return Reserved1 == null; }
		public bool IsReserved2Null() { return Reserved2 == null; }
		public bool IsReserved3Null() { return Reserved3 == null; }
		public bool IsReserved4Null() { return Reserved4 == null; }
		public bool IsReserved5Null() { return Reserved5 == null; }
	}
}
