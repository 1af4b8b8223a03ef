using System;
using AldaVio.ProjectFile.DAL;
using AldaVio.TALDAREN;

namespace AldaVio
{
	public partial class Workspace
	{
		/// <summary>
		/// Writes a new blind jumper on the system to the project's cables: it joins the end of the backbone that arrives
		/// at the system to the start of the one that leaves it, and is of the manufacturer model given
		/// </summary>
		public Cables NewBlindJumper(Systems system, string manufacturerModel)
		{
			BlindJumper jumper = new BlindJumper();
			jumper.FullSysName = system;
			jumper.FromSys = system.SystemName;
			jumper.ToSys = system.SystemName;
			jumper.FromLoc = system.Location;
			jumper.ToLoc = system.Location;
			jumper.FromModel = manufacturerModel;
			jumper.JumperGuid = Guid.NewGuid();
			Cables arriving = jumper.GetFromBackbone(this);
			if (arriving != null)
			{
				// The jumper starts where the arriving backbone ends. Without one, FromPort and
				// FromConn stay unset.
				jumper.FromPort = arriving.ToPort;
				jumper.FromConn = arriving.ToConn;
			}
			Cables leaving = jumper.GetToBackbone(this);
			if (leaving != null)
			{
				// The jumper ends where the leaving backbone starts. Without one, ToPort and
				// ToConn stay unset.
				jumper.ToPort = leaving.FromPort;
				jumper.ToConn = leaving.FromConn;
			}
			CablesCollection cables = new CablesCollection();
			Cables cable = jumper.ToCable();
			cables.AttachEntity(cable);
			// Saved at once through its own collection, apart from any pending changes in
			// DataAccess.
			cables.Save();
			return cable;
		}
	}
}
