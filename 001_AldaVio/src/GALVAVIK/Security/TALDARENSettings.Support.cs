using System;
using System.IO;

namespace GALVAVIK.Security { internal static class TaldarenNamespaceMarker { } }
namespace AldaVio.TALDAREN.Renderer { internal static class TaldarenNamespaceMarker { } }

namespace AldaVio.TALDAREN
{
	/// <summary>How the backbones are shown (TALDARENProjectLevelSettings.BackboneDisplayMode).</summary>
	public enum BackBoneDisplayModes
	{
	}

	/// <summary>How the circuits are shown (the project-level circuit display setting).</summary>
	public enum CircuitDisplayModes
	{
	}

	// What the new-backbone form asks of the TALDAREN settings: whether they were loaded for the project, the new
	// backbone's length and size, the basic parameters (tolerance, number and text formats, print ID) and the colours
	// of the available and used backbones.
	public partial class TALDARENSettings
	{
		/// <summary>
		/// Starts as NotLoaded and turns Loaded only after Load returns in LoadByGUID. An exception
		/// from Load leaves it NotLoaded.
		/// </summary>
		private XMLSettingTypes loadXmlStatus = XMLSettingTypes.NotLoaded;
		private bool newBackboneLenAlarm;
		private double newBackboneLen;
		/// <summary>
		/// NaN until set. NaN equals nothing, itself included, so test for it with double.IsNaN.
		/// </summary>
		private double newBackboneSize = double.NaN;
		private double toleranceMT;
		/// <summary>
		/// Null until LoadBasicPara runs.
		/// </summary>
		private string numFormat;
		private string txtNoType;
		private string printID;
		private System.Drawing.Color backLinkColor1 = System.Drawing.Color.LightGreen;
		private System.Drawing.Color backLinkColor2 = System.Drawing.Color.LightSalmon;

		public XMLSettingTypes LoadXmlStatus { get { return loadXmlStatus; } }
		public bool NewBackboneLenAlarm { get { return newBackboneLenAlarm; } set { newBackboneLenAlarm = value; } }
		public double NewBackboneLen { get { return newBackboneLen; } set { newBackboneLen = value; } }
		public double NewBackboneSize { get { return newBackboneSize; } set { newBackboneSize = value; } }
		public double TOLERANCEMT { get { return toleranceMT; } }
		public string NUMFORMAT { get { return numFormat; } }
		public string TXTNOTYPE { get { return txtNoType; } }
		public string PRINTID { get { return printID; } }
		public System.Drawing.Color BackLinkColor1 { get { return backLinkColor1; } }
		public System.Drawing.Color BackLinkColor2 { get { return backLinkColor2; } }

		/// <summary>Loads the project-level settings of the project (by its GUID) from its settings file.</summary>
		public void LoadByGUID(Guid settingsGuid, Guid projectGuid)
		{
			this.mapProjectLevelSettings.Load(this.mapProjectLevelSettings.FileNameAndPath);
			loadXmlStatus = XMLSettingTypes.Loaded;
		}

		/// <summary>Takes the basic parameters from the project-level settings: the backbone number format.</summary>
		public void LoadBasicPara()
		{
			numFormat = this.mapProjectLevelSettings.taldarenBackboneNumberFormat;
		}
	}

	// What the circuit import and export ask of the TALDAREN settings beyond their settings files: the spreadsheets'
	// folder (where the code named fixed paths), the import's look-back and the extended template.
	public partial class TALDARENSettings
	{
		private int beforeImageImport;
		private bool extendedExport;

		/// <summary>The days before an import whose cables count as older than it.</summary>
		public int BeforeIamge_Import
		{
			get { return beforeImageImport; }
			set { beforeImageImport = value; }
		}

		/// <summary>
		/// Defaults to My Documents\AldaVio\WiringWorkbench, worked out once when the settings
		/// object is made.
		/// </summary>
		private string wiringWorkbenchFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "AldaVio", "WiringWorkbench");

		/// <summary>
		/// The folder of the circuit spreadsheets: the import reads C1.xlsx from it, the exports write into it (made
		/// when missing).
		/// </summary>
		public string WiringWorkbenchFolder
		{
			get
			{
				// CreateDirectory does nothing for an existing folder and makes any missing
				// parents, so every read makes sure the folder is there. It throws for an invalid
				// or inaccessible path. The setter creates nothing.
				Directory.CreateDirectory(wiringWorkbenchFolder);
				return wiringWorkbenchFolder;
			}
			set { wiringWorkbenchFolder = value; }
		}

		/// <summary>Whether the import template also carries the devices, pins and circuits of each cable.</summary>
		public bool Extended_Export
		{
			get { return extendedExport; }
			set { extendedExport = value; }
		}
	}
}

namespace AldaVio
{
	/// <summary>The names and folder of the program's settings files.</summary>
	public class WorkspaceApplication
	{
		/// <summary>The application-level settings file, in the Settings folder beside the program.</summary>
		public string AppSettingsFilename
		{
			// These are bare file names; the caller joins them with the folder.
			get { return "TALDARENSettings.xml"; }
		}

		/// <summary>The user-level settings file, in the application data folder.</summary>
		public string UserSettingsFilename
		{
			get { return "TALDARENUserSettings.xml"; }
		}

		/// <summary>The user's application data folder of the program.</summary>
		public string ApplicationDataDirectory
		{
			// This is LocalApplicationData\AldaVio. The property does not create the folder.
			get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "AldaVio"); }
		}
	}

	/// <summary>The program's engine: the application whose settings files it uses.</summary>
	public class WorkspaceEngine
	{
		private WorkspaceApplication application = new WorkspaceApplication();

		public WorkspaceApplication Application
		{
			get { return application; }
		}
	}
}
