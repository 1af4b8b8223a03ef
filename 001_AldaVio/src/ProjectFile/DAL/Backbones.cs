using System;
using System.Linq;
using EntitySpaces.Interfaces;
using AldaVio.HelperClasses;

namespace AldaVio.ProjectFile.DAL
{
	// What the backbone and circuit code (AldaVio.TALDAREN) asks of the cables table beyond its generated members.

	/// <summary>The ports that a backbone cable carries: up to its last port.</summary>
	public class CableRange
	{
		private int maxValue;

		public CableRange(int maxValue)
		{
			this.maxValue = maxValue;
		}

		/// <summary>The last port of the backbone.</summary>
		public int MaxValue
		{
			get { return maxValue; }
		}
	}

	public partial class Cables
	{
		/// <summary>A cable on the DBOptions' connection; with none, on the open project's.</summary>
		public Cables(DBOptions options)
			: this()
		{
			if (options != null)
			{
				this.es.Connection.Name = options.Connection.Name;
			}
		}

		/// <summary>
		/// A backbone cable made from a catalogue row of a guest project: its number, description, type, maker, ports,
		/// locations and end systems and connectors; the catalogue's other values have no column here.
		/// </summary>
		public Cables(string partNumber, string title, string wesNumber, string manufacturerCode, string manufacturerName,
			string nomenclature, string type, string colour, string colourCode, int portStart, int portEnd, string arrangement,
			string function, string milStdClass, double lengthValue, double lengthMMValue, double lengthFTValue,
			double lengthMValue, double lengthCMValue, double lengthInchValue, string note, string remarks, int id,
			string matchNumberStart, string matchNumberEnd, string system1TagNumber, string system2TagNumber,
			string fromLocation, string toLocation, string fromSystemDescription, string toSystemDescription,
			string connector1Type, string connector2Type, string charging, string chargingUnit, double price,
			string verificationCell, string verificationPN)
			: this()
		{
			this.Number = partNumber;
			this.Description = title;
			this.CableDesg = nomenclature;
			this.Cable = type;
			this.Manufacturer = manufacturerName;
			this.PortStart = portStart;
			this.PortEnd = portEnd;
			this.Comment = note;
			this.CId = id;
			this.FromSys = system1TagNumber;
			this.ToSys = system2TagNumber;
			this.FromLocation = fromLocation;
			this.ToLocation = toLocation;
			this.FromConn = connector1Type;
			this.ToConn = connector2Type;
			this.VerificationCellString = verificationCell;
		}

		/// <summary>The ports the backbone carries, or null when its port range is not set.</summary>
		public CableRange Range
		{
			get { return this.PortEnd == null ? null : new CableRange(this.PortEnd.Value); }
		}

		/// <summary>The key of the cable's from end (FunctionToLeft) or to end (FunctionToRight): system, port and connector.</summary>
		public string GetHashString(AldaVio.Enums.LeftRightEndFunctionEnum end)
		{
			return end == AldaVio.Enums.LeftRightEndFunctionEnum.FunctionToLeft
				? this.FromSys + "|" + this.FromPort + "|" + this.FromConn
				: this.ToSys + "|" + this.ToPort + "|" + this.ToConn;
		}

		/// <summary>The name the circuit search shows for the cable: its number.</summary>
		public string GetConnName()
		{
			return this.Number;
		}
	}

	public partial class CablesCollection
	{
		/// <summary>Makes room for the given number of rows; rows are kept in a list that grows as they are added.</summary>
		public void Allocate(int count)
		{
		}

		/// <summary>Takes a cable that is already loaded into the collection's list.</summary>
		public void Add(Cables entity)
		{
			this.AttachEntity(entity);
		}
	}

	public partial class Systems
	{
		/// <summary>Loads the system whose GUID the value holds; false when there is none.</summary>
		public bool LoadByPrimaryKey(object gUID)
		{
			return gUID is Guid && base.LoadByPrimaryKey((Guid)gUID);
		}

		/// <summary>The cables that leave this system from the given strand on, in strand order.</summary>
		public CablesCollection Cables(int fromStrand)
		{
			CablesCollection col = new CablesCollection();
			col.Query.Where(col.Query.SystemOri == this.SysName, col.Query.Strand >= fromStrand | col.Query.Strand.IsNull());
			col.Query.OrderBy(col.Query.Strand.Ascending);
			col.Query.Load();
			return col;
		}
	}

	public partial class LocationsCollection
	{
		/// <summary>
		/// Adds a location of another collection to this list, as a copy of its values (the location stays in its own
		/// collection).
		/// </summary>
		public void Add(Locations entity)
		{
			Locations copy = this.AddNew();
			foreach (esColumnMetadata column in LocationsMetadata.Meta().Columns)
			{
				copy.SetColumn(column.Name, entity.GetColumn(column.Name));
			}
			copy.AcceptChanges();
		}

		/// <summary>Empties the collection's list; nothing is deleted.</summary>
		public void Clear()
		{
			this.OnQueryLoaded(null, new System.Data.DataTable());
		}
	}
}
