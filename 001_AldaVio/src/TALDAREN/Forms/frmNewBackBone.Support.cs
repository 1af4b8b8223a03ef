using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using AldaVio.ProjectFile.DAL;

namespace AldaVio.TALDAREN.Forms
{
	// The new-backbone form's members that its code names but that were missing: the systems it works on, the backbone
	// between them, its creation, the project and the next backbone's values, and the lists it fills.
	public partial class frmNewBackBone
	{
		private BackboneProject myProject;
		private NextBackBone nextBackBone;
		private LockCablesCollection theFromPelements;
		private double newBackboneLength;
		private double ToleranceMT;

		/// <summary>The project the backbones are made in: its backbones and its TALDAREN settings.</summary>
		private BackboneProject MyProject
		{
			get
			{
				if (myProject == null)
					myProject = new BackboneProject(theWS);
				return myProject;
			}
		}

		/// <summary>The values of the backbone about to be made: producer, description, date and source system.</summary>
		private NextBackBone myNextBackBone
		{
			get
			{
				if (nextBackBone == null)
					nextBackBone = new NextBackBone(this);
				return nextBackBone;
			}
		}

		/// <summary>The system the backbone leaves (the one chosen as source; an empty one when none is).</summary>
		private Systems ActiveSystem
		{
			// Never null, so callers can read ID without a check; with no source chosen, queries
			// filter on the empty system's ID.
			get { return GetSystem(SelectedSourceLocGuid) ?? new Systems(); }
		}

		/// <summary>The backbones that already run from the source system to the destination system.</summary>
		private BackboneTable Backbone
		{
			// Builds and queries a new table on every read; with no destination chosen the table
			// has no columns and no rows.
			get { return new BackboneTable(ActiveSystem, GetSystem(SelectedDestLocGuid)); }
		}

		/// <summary>The project's backbones.</summary>
		private CablesCollection Backbones
		{
			get { return CablesCollection.GetCollection_BackBones_acddc(""); }
		}

		/// <summary>The lock cables that the backbone starts from.</summary>
		private LockCablesCollection TheFromPelements
		{
			get { return theFromPelements; }
			set { theFromPelements = value; }
		}

		/// <summary>The length of the new backbone.</summary>
		private double NewBackboneLength
		{
			get { return newBackboneLength; }
			set { newBackboneLength = value; }
		}

		/// <summary>
		/// Lists the system lookups with the open project's systems and the cable types with the library's, and
		/// prepares the new backbone and the form's settings.
		/// </summary>
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			BindingSourceSystems.DataSource = theWS.DataAccess.SystemsCollection;
			lueFromSys.Properties.DataSource = BindingSourceSystems;
			// These two lookups get lists built at load time, not the binding source, so they do
			// not follow its position.
			lueToSys.Properties.DataSource = theWS.DataAccess.SystemsCollection.ToList();
			leSelPrintSystem.Properties.DataSource = theWS.DataAccess.SystemsCollection.ToList();
			AldaVio.GlobalDataAccess.CableTypesCollection cableTypes = new AldaVio.GlobalDataAccess.CableTypesCollection();
			cableTypes.LoadAll();
			lueNewBackBoneType.Properties.DataSource = cableTypes.ToList();
			frmNewBackBone_InitNewBackboneComponents();
			frmNewBackBone_InitOthers();
		}

		/// <summary>
		/// Makes the backbone cable from the source system to the destination system: a backbone row of the project's
		/// cables, numbered on from the project's backbones, from the source system's location and port range to the
		/// destination's, carrying the chosen number of ports, cable type, producer and description; when a backbone
		/// already runs between the two systems, that one takes the new values instead.
		/// </summary>
		private void CreateBackBoneComponent()
		{
			Systems from = GetSystem(SelectedSourceLocGuid);
			Systems to = GetSystem(SelectedDestLocGuid);
			if (from == null || to == null)
			{
				bsiMsg.Caption = "Choose the source and the destination system.";
				return;
			}

			CablesCollection cables = new CablesCollection();
			cables.Query.Where(cables.Query.IsBackBone == true, cables.Query.FromSys == from.SysName, cables.Query.ToSys == to.SysName);
			cables.Query.Load();
			Cables backbone;
			// An existing backbone keeps its GUID, number and creation date; only the first match
			// takes the new values.
			if (cables.Count > 0)
			{
				backbone = cables[0];
			}
			else
			{
				backbone = cables.AddNew();
				backbone.CableGuid = Guid.NewGuid();
				// The access code must be set, or the available-cables grid, which skips rows
				// without one, would not list this backbone.
				backbone.DBACODE = backbone.CableGuid.ToString();
				backbone.IsBackBone = true;
				// Numbered from the count of all backbones plus one: with 41 backbones the default
				// format gives "BB-0042"; a custom format gets the number as argument 0.
				backbone.Number = string.Format(string.IsNullOrEmpty(numberFormat) ? "BB-{0:0000}" : numberFormat, Backbones.Count + 1);
				backbone.CREATIONDATE = DateTime.Now;
			}
			// A null size becomes 0, so the backbone then has PortEnd and PAIRS of 0.
			int size = Convert.ToInt32(speNewBackboneSize.EditValue ?? 0);
			backbone.FromSys = backbone.SystemOri = from.SysName;
			backbone.ToSys = backbone.SystemDest = to.SysName;
			backbone.SYSSRCID = from.ID;
			backbone.SYSDSTID = to.ID;
			// For example, location "R1" and port range "01-24" give "R1-01-24".
			backbone.FromLocation = from.Location + "-" + from.PortRange;
			backbone.ToLocation = to.Location + "-" + to.PortRange;
			backbone.PortStart = 1;
			backbone.PortEnd = size;
			backbone.PAIRS = size;
			AldaVio.GlobalDataAccess.CableTypes cableType = SelectedCableType;
			if (cableType != null)
			{
				backbone.CABLETYPEGUID = cableType.CableTypeGUID;
				backbone.Cable = cableType.CableType;
			}
			// Empty text is stored as null, not as an empty string.
			backbone.PRODUCER = string.IsNullOrEmpty(beManufacturer.Text) ? null : beManufacturer.Text;
			backbone.Description = string.IsNullOrEmpty(beDescription.Text) ? null : beDescription.Text;
			// Saved before the reload so loadCurrentBackbone sees the new values.
			cables.Save();

			bsiMsg.Caption = "Backbone " + backbone.Number + " runs from " + from.SysName + " to " + to.SysName + ".";
			loadCurrentBackbone();
		}

		/// <summary>
		/// Lists the backbones that leave the source system (those with a description and an access code); they are the
		/// cables the form works on.
		/// </summary>
		private void FillGridAvailableCables()
		{
			CablesCollection available = new CablesCollection();
			available.Query.Where(available.Query.IsBackBone == true, available.Query.SYSSRCID == ActiveSystem.ID);
			// A second Where adds to the first, so all four conditions must hold.
			available.Query.Where(available.Query.Description.IsNotNull(), available.Query.DBACODE.IsNotNull());
			available.Query.OrderBy(available.Query.Number.Ascending);
			available.Query.Load();
			// The form's collection and the grid's binding source share one instance.
			MyCablesCol = available;
			BindingSourceAvailableCables.DataSource = available;
			grdAvailableCables.DataSource = BindingSourceAvailableCables;
		}

		/// <summary>Keeps the comment as the comment of the backbone between the two systems.</summary>
		private void SaveComment()
		{
			CablesCollection cables = new CablesCollection();
			cables.Query.Where(cables.Query.IsBackBone == true, cables.Query.SYSSRCID == ActiveSystem.ID, cables.Query.SYSDSTID == lueToSys.EditValue);
			cables.Query.Load();
			// Every backbone between the two systems gets the same comment.
			foreach (Cables backbone in cables)
			{
				backbone.Comment = rtbFrmComment.Text;
			}
			cables.Save();
			// Marks the text as saved, so it counts as unchanged until edited again.
			rtbFrmComment.Modified = false;
		}

		/// <summary>A backbone row added to the form's collection starts from the source system, made today.</summary>
		private void TheBackbonesCollection_evnRecordCreated(object sender, DALEventArgs e)
		{
			Cables backbone = (Cables)e.Row;
			backbone.IsBackBone = true;
			backbone.SYSSRCID = ActiveSystem.ID;
			backbone.CREATIONDATE = DateTime.Now;
		}

		/// <summary>Tells, in the status bar, when the chosen cable type is not a low-fire (halogen-free) one.</summary>
		private void CheckLowFireCable()
		{
			AldaVio.GlobalDataAccess.CableTypes cableType = SelectedCableType;
			// Only the status bar is set; the type can still be used. A type without a name is
			// reported too.
			if (cableType != null && (cableType.CableType ?? "").IndexOf("LSZH", StringComparison.OrdinalIgnoreCase) < 0)
			{
				bsiMsg.Caption = "The cable type " + cableType.CableType + " is not a low-fire cable.";
			}
		}

		/// <summary>Shows the backbone to the destination location that the timer waited for.</summary>
		private void RefreshDestLocTimer_Process(object sender)
		{
			loadCurrentBackbone();
		}

		/// <summary>Opens the form's help topic.</summary>
		private void ShowHelp()
		{
			theWS.MyMainFrmInterface.ShowHelpForBackBone(this);
		}
	}

	/// <summary>The project the new-backbone form makes backbones in.</summary>
	public class BackboneProject
	{
		private TALDARENSettings settings;

		public BackboneProject(Workspace ws)
		{
			settings = new TALDARENSettings(ws);
		}

		/// <summary>The backbones the form works on.</summary>
		public CablesCollection TheBackbonesCollection { get; set; }

		public TALDARENSettings TALDARENSettings
		{
			get { return settings; }
		}
	}

	/// <summary>The values of the backbone the form is about to make.</summary>
	public class NextBackBone
	{
		private frmNewBackBone form;
		private TimeEdit createdate = new TimeEdit();

		public NextBackBone(frmNewBackBone form)
		{
			this.form = form;
		}

		public Control Manufacturer
		{
			// Found by control name at each read; renaming the control makes this null.
			get { return form.Controls.Find("beManufacturer", true).FirstOrDefault(); }
		}

		public Control Description
		{
			get { return form.Controls.Find("beDescription", true).FirstOrDefault(); }
		}

		public TimeEdit Createdate
		{
			get { return createdate; }
		}

		/// <summary>The system the backbone leaves, as chosen in the main window.</summary>
		public Systems ActiveSystem
		{
			get { return Program.MainWorkSpace.MyMainFrmInterface.NewBackBoneFromSystems.OutSystem; }
		}
	}

	/// <summary>The backbones that run between two systems, as a table; the first one's producer, description and size.</summary>
	public class BackboneTable : DataTable
	{
		public BackboneTable(Systems from, Systems to)
		{
			// Returning here leaves the table without columns, so the accessors below must rely on
			// RowCount being 0.
			if (from == null || to == null || from.SysName == null || to.SysName == null)
				return;
			CablesCollection cables = new CablesCollection();
			cables.Query.Where(cables.Query.IsBackBone == true, cables.Query.FromSys == from.SysName, cables.Query.ToSys == to.SysName);
			cables.Query.Load();
			foreach (string column in new[] { CablesMetaData.LINK, CablesMetaData.SRLGUID, CablesMetaData.DSTGUID })
				Columns.Add(column, typeof(object));
			foreach (string column in new[] { "Number", "PRODUCER", "Description", "PAIRS" })
				Columns.Add(column, typeof(object));
			foreach (Cables c in cables)
				Rows.Add((object)c.LINK ?? false, (object)c.SRLGUID ?? Guid.Empty, (object)c.DSTGUID ?? Guid.Empty, c.Number, c.PRODUCER, c.Description, c.PAIRS);
		}

		public int RowCount
		{
			get { return Rows.Count; }
		}

		public string PRODUCER
		{
			get { return RowCount == 0 ? null : Rows[0]["PRODUCER"] as string; }
		}

		public string DESCRIPTION
		{
			get { return RowCount == 0 ? null : Rows[0]["Description"] as string; }
			set { if (RowCount > 0) Rows[0]["Description"] = value; }
		}

		/// <summary>The number of ports of the first backbone; -1 when none is set.</summary>
		public int Size
		{
			// -1 stands for no backbone or no port count set.
			get { return RowCount == 0 || Rows[0]["PAIRS"] == null || Rows[0]["PAIRS"] == DBNull.Value ? -1 : Convert.ToInt32(Rows[0]["PAIRS"]); }
		}
	}
}
