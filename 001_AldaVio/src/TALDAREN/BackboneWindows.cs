using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using VectorDraw.Geometry;
using AldaVio.GlobalDataAccess;
using AldaVio.Graphical.DrawingObjects;
using AldaVio.ProjectFile.DAL;
using AldaVio.TALDAREN.Forms;

namespace AldaVio.TALDAREN
{
	// What the new-backbone form asks of the main window (Workspace.MyMainFrmInterface), of the equipment search
	// (Workspace.MyPowerFinder) and of the shared backbone helpers.

	/// <summary>The main window's side of the backbone windows.</summary>
	public class MainFrmInterface
	{
		private NewBackBoneSystems newBackBoneFromSystems = new NewBackBoneSystems();
		private NewBackBoneWindow newBackBoneWindow = new NewBackBoneWindow();
		private frmNewBackBone.NewBackBoneFormModes closedFormMode;

		/// <summary>The systems chosen in the main window to start a new backbone from.</summary>
		public NewBackBoneSystems NewBackBoneFromSystems
		{
			get { return newBackBoneFromSystems; }
		}

		/// <summary>The preview of the new backbone.</summary>
		public NewBackBoneWindow NewBackBoneWindow
		{
			get { return newBackBoneWindow; }
		}

		/// <summary>The mode of the new-backbone form that closed last.</summary>
		public frmNewBackBone.NewBackBoneFormModes ClosedFormMode
		{
			get { return closedFormMode; }
		}

		/// <summary>Opens the help topic of the backbone form.</summary>
		public void ShowHelpForBackBone(Form form)
		{
			Help.ShowHelp(form, Program.MainWorkSpace.HelpFileLocation, HelpNavigator.KeywordIndex, form.GetType().Name);
		}

		/// <summary>Told by the new-backbone form when it has closed.</summary>
		public void ActiveFormClosed(frmNewBackBone.NewBackBoneFormModes mode)
		{
			closedFormMode = mode;
		}
	}

	/// <summary>The systems that a new backbone runs between, as chosen in the main window.</summary>
	public class NewBackBoneSystems
	{
		private bool outputSelected;
		private bool inputSelected;
		private Systems outSystem = new Systems();

		public bool OutputSelected
		{
			get { return outputSelected; }
			set { outputSelected = value; }
		}

		public bool InputSelected
		{
			get { return inputSelected; }
			set { inputSelected = value; }
		}

		/// <summary>The system the backbone leaves.</summary>
		public Systems OutSystem
		{
			get { return outSystem; }
			set { outSystem = value; }
		}
	}

	/// <summary>The preview of a new backbone: its drawing object and the cable form's two systems.</summary>
	public class NewBackBoneWindow
	{
		private BackboneDrawing vDraw1 = new BackboneDrawing();
		private BackboneCableForm mCableForm = new BackboneCableForm();

		public BackboneDrawing VDraw1
		{
			get { return vDraw1; }
		}

		public BackboneCableForm MCableForm
		{
			get { return mCableForm; }
		}
	}

	/// <summary>The cable form of the preview: the source and destination systems.</summary>
	public class BackboneCableForm
	{
		private Systems activeSystem = new Systems();
		private Systems activeDestinationSystem = new Systems();

		public Systems ActiveSystem
		{
			get { return activeSystem; }
		}

		public Systems ActiveDestinationSystem
		{
			get { return activeDestinationSystem; }
		}
	}

	/// <summary>
	/// The drawing object of the preview: the two frames' systems and locations, the producer code and description,
	/// the position of its vector and how its charge is known; refresh takes them into the drawing.
	/// </summary>
	public class BackboneDrawing : MDFDrawObjCls
	{
		private BackboneVector vector = new BackboneVector();

		public BackboneVector dmVector1
		{
			get { return vector; }
		}

		public Guid MDF0ID { get; set; }
		public Guid MDF1ID { get; set; }
		public Guid DST0ID { get; set; }
		public Guid DST1ID { get; set; }
		public string PCODE { get; set; }
		public string Description { get; set; }
		public InChargeModeTypes InChargeMode { get; set; }

		/// <summary>The times the drawing took its values in.</summary>
		public int Refreshes { get; private set; }

		public void refresh()
		{
			Refreshes++;
		}
	}

	/// <summary>The vector of the preview: where the backbone starts.</summary>
	public class BackboneVector
	{
		public gPoint Position { get; set; }
	}

	/// <summary>The searches of the power finder.</summary>
	public enum FormIDTypes
	{
		EquipmentSearch
	}

	/// <summary>The equipment search that the backbone form's producer and description buttons start.</summary>
	public class PowerFinder
	{
		private EquipmentSearch search = new EquipmentSearch();
		private bool enabled;

		public FormIDTypes ActiveForm { get; set; }

		public bool Enabled
		{
			get { return enabled; }
		}

		public void EnableForm()
		{
			enabled = true;
		}

		public EquipmentSearch frmXmlFrmEquipmentDB1
		{
			get { return search; }
		}
	}

	/// <summary>
	/// A search of the global library's equipment by its producer (the manufacturer's name) or its description; when a
	/// search in the one field finds nothing, TakeUnfilteredHint looks in both.
	/// </summary>
	public class EquipmentSearch
	{
		private List<Equipment> results = new List<Equipment>();
		private bool shown;

		public string LastSearchText { get; set; }
		public string LastSearchType { get; set; }
		public bool LastSearchInAll { get; set; }

		public List<Equipment> Results
		{
			get { return results; }
		}

		public bool Shown
		{
			get { return shown; }
		}

		public void ShowMe()
		{
			shown = true;
		}

		public void Search()
		{
			results.Clear();
			string text = (LastSearchText ?? "").Trim();
			EquipmentCollection equipment = new EquipmentCollection();
			equipment.LoadAll();
			ManufacturersCollection makers = new ManufacturersCollection();
			makers.LoadAll();
			foreach (Equipment e in equipment)
			{
				string maker = null;
				foreach (Manufacturers m in makers)
				{
					if (m.ManuGUID == e.FKManufacturer) maker = m.ManufacturerName;
				}
				bool byProducer = (LastSearchInAll || LastSearchType == "Producer") && Contains(maker, text);
				bool byDescription = (LastSearchInAll || LastSearchType == "Description") && Contains(e.EquipmentDescription, text);
				if (byProducer || byDescription)
				{
					results.Add(e);
				}
			}
		}

		public void TakeUnfilteredHint()
		{
			if (results.Count == 0 && !LastSearchInAll)
			{
				LastSearchInAll = true;
				Search();
			}
		}

		private static bool Contains(string value, string text)
		{
			return value != null && value.IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0;
		}
	}

	/// <summary>The kinds of media of a system's inputs and outputs (their type numbers).</summary>
	public static class InOutMediaType
	{
		public const short Copper = 1;
		public const short Fiber = 2;
	}

	/// <summary>The end of a backbone that a position is taken for.</summary>
	public enum PositionDirection
	{
		Source
	}

	/// <summary>The way a backbone runs in the preview.</summary>
	public enum BackboneFlowDirection
	{
		VERTICAL
	}

	/// <summary>The project's system parameters.</summary>
	public static class SysPara
	{
		/// <summary>The number that a system whose number is unknown carries.</summary>
		public const long UnknownNO = 0;
	}

	/// <summary>Whether settings were loaded from the XML settings.</summary>
	public enum XMLSettingTypes
	{
		NotLoaded,
		Loaded
	}

	/// <summary>Helpers shared by the backbone windows.</summary>
	public static class KShareMethods
	{
		/// <summary>The colour of the dotted marking of the chosen systems.</summary>
		public static Color DottedColor()
		{
			return Color.DodgerBlue;
		}

		/// <summary>
		/// The point of a location (by its GUID) in the preview: its easting and northing, else its longitude and
		/// latitude; the origin for an unknown location.
		/// </summary>
		public static gPoint ConvertToADraw(Guid locationGuid, PositionDirection direction, BackboneFlowDirection flow)
		{
			Locations location = new Locations();
			if (!location.LoadByPrimaryKey(locationGuid))
			{
				return new gPoint(0, 0);
			}
			double x = (double)(location.Easting ?? location.Longitude ?? 0m);
			double y = (double)(location.Northing ?? location.Latitude ?? 0m);
			return new gPoint(x, y);
		}
	}
}

namespace AldaVio.Graphical
{
	/// <summary>The timings of the program's graphical helpers.</summary>
	public static class Workspace
	{
		/// <summary>A timer interval that does not come round again.</summary>
		public const int InfiniteInterval = int.MaxValue;
	}
}
