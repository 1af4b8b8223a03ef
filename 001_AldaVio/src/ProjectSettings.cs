namespace AldaVio
{
	#region Using directives

	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Drawing;
	using System.Windows.Forms;
	using System.IO;

	using VectorDraw.Professional.vdObjects;
	using VectorDraw.Geometry;

	using GALVAVIK.Controls;
	using AldaVio.Enums;

	using Application = System.Windows.Forms.Application;

	#endregion

	[Serializable]
	public partial class ProjectSettings : GALVAVIK.Utils.GALVAVIKAppConfiguration
	{

		#region Private fields
		/// <summary>
		/// Each field backs the property of the same name below. The constructor assigns most of
		/// them; any it skips keeps its type's default of false, 0 or null.
		/// </summary>
		private bool _BuildRacksFromTheTopDown;
		private int _DefaultRackHeight;
		private string _LeadingZeros;
		private string _DefaultBlockSettings;
		private string _DefaultSubnetMask;
		/// <summary>
		/// Not assigned in the constructor, so it starts false.
		/// </summary>
		private bool _DefaultSubnetMode;
		private SubnetMaskModes _SubNetMaskMode;
		private bool _IgnoreTextColor;
		private int _StartingCableNumber;
		private bool _UsersCanModifyProjectDisplaySettings;
		/// <summary>
		/// The delimiters are strings, so one may be longer than a single character;
		/// DefaultQualifiedLocation inserts LocationDelimeter whole.
		/// </summary>
		private string _LocationDelimeter;
		private string _ElevationSlotDelimeter;
		private string _DefaultCableManufacturer;
		private string _DefaultCableType;
		private bool _AddPinoutDataforEachCable;
		/// <summary>
		/// The only field taken from the constructor argument; it is null on objects built with the
		/// parameterless constructor.
		/// </summary>
		private Settings _Settings;
		/// <summary>
		/// Not assigned in the constructor, so terminal selection tracking starts off.
		/// </summary>
		private bool _TerminalSelectionTracks;
		/// <summary>
		/// Not assigned in the constructor, so it starts null rather than an empty string; code
		/// reading it must allow for null.
		/// </summary>
		private string _PersistTerminalGUID;
		/// <summary>
		/// Both BOM filter strings start null, while the GPS filter strings start empty; a reader
		/// treating them alike must check for both null and empty.
		/// </summary>
		private string _BOMEquipmentFilterString;
		private string _BOMCablesFilterString;
		/// <summary>
		/// Starts null; the constructor never assigns it.
		/// </summary>
		private string _LinkPointerDrawingGuid;
		/// <summary>
		/// Whole project units only, unlike the double-valued spacing and offset settings.
		/// </summary>
		private int _DefaultCableLength;
		private bool _DeviceSettingsWin;
		private int _SysGalvavikBodyWidth;
		private int _SysGalvavikPinWidth;
		private int _SysGalvavikPinSpacing;
		private string _SysGalvavikTerminal;
		private bool _SysGalvavikTitleEnabled;
		private int _SysGalvavikTitleTextHt;
		private string _SysGalvavikTitleText;
		private bool _SysGalvavikUseLastAppearance;
		private bool _SysGalvavikSortDisplayOrder;
		private bool _SysGalvavikGetPortsFromCablesDb;
		private ObjectPositions _SysGalvavikTitlePosition;
		private gPoint _SysGalvavikTitleBlockOffset;
		private bool _SysGalvavikTitleShowTimeStamp;
		/// <summary>
		/// Spacings here are doubles, but the text heights and the dot radius that follow are ints,
		/// so a height such as 2.5 cannot be kept for them. GPSBackBoneFlyOffTextHeight is a double
		/// and does default to 2.5.
		/// </summary>
		private double _cabGalvavikLocationMarkerSpacing;
		private vdColor _cabGalvavikLocationMarkerColor;
		private int _cabGalvavikLocationTextHeight;
		private int _cabGalvavikLocationMarkerPenWidth;
		private string _cabGalvavikLocationMarkerLinetypeName;
		private int _cabGalvavikBackboneTextHeight;
		private int _cabGalvavikSysNameTextRotationAngle;
		private bool _cabGalvavikShowDotColor;
		private bool _cabGalvavikShowSysNames;
		private string _cabGalvavikStatsFormatString;
		private int _cabGalvavikJunctionDotRadius;
		private int _cabGalvavikSysNameTextHeight;
		private double _cabGalvavikRowSpacing;
		private gPoint _cabGalvavikCenterLabelOffset;
		private gPoint _cabGalvavikSysNameLabelOffset;
		private gPoint _cabGalvavikTitleBlockOffset;
		private bool _cabGalvavikShowTitleBlock;
		private ObjectPositions _cabGalvavikTitleBlockPosition;
		private int _cabGalvavikTitleBlockTextHeight;
		private bool _cabGalvavikShowTitleTimeStamp;
		private string _cabGalvavikTitleText;
		private bool _cabGalvavikColorBySignalType;
		private vdColor _cabGalvavikBackboneColor;
		private bool _cabGalvavikLayeredDigraphMode;
		private bool _cabGalvavikShowAllLocations;
		private bool _cabGalvavikIgnoreCables;
		private bool _cabGalvavikCollapseMC;
		private bool _DisableFindNextCableNumber;
		private bool _DisableFindNextSysName;
		private bool _FillSysNameSequenceGaps;
		private string _acpDefaultSignaltype;
		private string _acpDefaultConnectorType;
		private int _acpLabelTextHeight;
		private bool _acpShowGeom;
		private bool _acpShowRect;
		private bool _acpShowCirc;
		private bool _acpShowTri;
		private bool _acpShowX;
		private bool _acpShowPortLabel;
		private bool _acpShowConnectorLabel;
		private int _acpGeomHeight;
		private int _acpGeomWidth;
		private int _acpGeomLineWidth;
		private bool _acpIsInput;
		private string _acpLastSavedPortName;
		private bool _UseV7Locations;
		private bool _alEnableCampus;
		private bool _alEnableBuilding;
		private bool _alEnableFloor;
		private bool _alEnableRoom;
		private bool _alStartingAtOne;
		private string _alCampusCaption;
		private string _alBuildingCaption;
		private string _alFloorCaption;
		private string _alRoomCaption;
		private string _alRackCaption;
		private bool _MaintainRelationalData;
		private bool _DisableCableMask;
		private bool _DisableSysNameMask;
		private bool _HardDelete;
		private string _cabvizPortNameFormatString;
		private string _cabvizCableNoFormatString;
		private string _DefaultPlanViewBlockFilePath;
		private bool _AutoMagicallyConsumePrewires;
		private bool _StrictMulticoreLocationAssignment;
		private string _DeletedText;
		private string _DefaultLocation;
		private string _DefaultElevation;
		private Guid _PreWireFormPresetCableType;
		private Guid _PreWireFormPresetSignalType;
		private int _PreWireFormPresetCount;
		private bool _ValidateNotInRelatedProjects;
		/// <summary>
		/// The spare cable form keeps the cable type as a Guid but the signal type as a string,
		/// while the prewire preset keeps both as Guids; a signal type cannot pass between the two
		/// forms without conversion.
		/// </summary>
		private Guid _frmSpareCableLastCableType;
		private string _frmSpareCableLastSignalType;
		private string _frmSpareCableLastLeftLocation;
		private string _frmSpareCableLastLeftConnector;
		private string _frmSpareCableLastRightLocation;
		private string _frmSpareCableLastRightConnector;
		/// <summary>
		/// A System.Drawing Color where the other color settings are vdColor, so code that uses it
		/// alongside them must convert between the two types.
		/// </summary>
		private Color _taldarenInUseInCircuitColor;
		private bool _EnableRuleExecution;
		private bool _DeleteConnectedCables;
		private bool _DeletesCrossPointers;
		private GPSOverlayModes _GPSLocationMarkersOverlayMode;
		private double _GPSLocationPinInsertScale;
		private bool _GPSShowBackboneStats;
		private string _GPSLocationsGeometry;
		private double _GPSLocationMarkerOffsetX;
		private double _GPSLocationMarkerOffsetY;
		private double _GPSPanelMarkerInsertScale;
		private string _GPSPanelsGeometry;
		private GPSOverlayModes _GPSPanelMarkersOverlayMode;
		private double _GPSPanelMarkerOffsetX;
		private double _GPSPanelMarkerOffsetY;
		private double _GPSBackboneSelfConnectBulge;
		private double _GPSBackboneBulge;
		private GPSBackboneShowModes _GPSBackboneShowMode;
		private double _GPSBackBoneFlyOffOffsetX;
		private double _GPSBackBoneFlyOffOffsetY;
		private double _GPSBackBoneFlyOffTextHeight;
		private string _GPSBackboneFlyOffTextStyle;
		private string _GPSBackboneFilterString;
		private string _GPSLocationFilterString;
		private string _GPSPanelFilterString;
		private bool _GPSShowViaLocations;
		private bool _GPSSaveFilterData;
		private vdColor _GPSLocationMarkerColor;
		private vdColor _GPSPanelMarkerColor;
		private vdColor _GPSBackboneMarkerColor;
		private vdColor _GPSBackboneTextColor;
		private bool _GPSShowDisplayErrorMessages;
		private double _GPSLocationRadialAngle;
		private double _GPSLocationRadialDistance;
		private bool _GPSLocationRadialShowLine;
		private double _GPSPanelRadialAngle;
		private double _GPSPanelRadialDistance;
		private bool _GPSPanelRadialShowLine;
		private bool _GPSShowBBNumberInLineType;
		private string _GPSFlyoffGeometry;
		private double _GPSFlyoffScale;
		private double _GPSBackBoneFlyOffDistance;
		private string _GPSLocationDisplayString;
		private string _GPSPanelDisplayString;
		private int _GPSBackboneLineWidth;
		private int _CableTextSearchWindowX;
		private int _CableTextSearchWindowY;
		private int _CableBubbleTextSearchWindowX;
		private int _CableBubbleTextSearchWindowY;
		private int _CableTextPlacementOffsetX;
		private int _CableTextPlacementOffsetY;
		private bool _CableTextShowSearchWindow;
		private int _RackBuilderRackUnits;
		private int _RackBuilderSlotCount;
		/// <summary>
		/// The only string the constructor sets to null rather than to an empty string; a check for
		/// an empty string alone will miss the unset case.
		/// </summary>
		private string _LastDrawingFolder;
		private bool _RippleCableType;
		private bool _UseProjectBasedGlobaleDatabase;
		private DatabaseModes _GlobalDatabaseMode;
		private string _GobalDatabaseHostName;
		private string _GlobalDatabaseUsername;
		private string _GlobalDatabasePassword;
		private string _GlobalDatabaseSchemaName;
		private string _GlobalDatabaseDatabaseName;
		private string _GlobalDatabaseFileName;
		private string _GlobalDatabaseFilePath;
		private bool _UseGlobalDBSchema;
		private bool _UseWindowsSecurity;
		#endregion

		/// <summary>
		/// Constructor
		/// </summary>
		public ProjectSettings(Settings settings) : base()
		{
			// Defaults for a new project. Fields missing from this list keep their type's default,
			// as noted on those fields.
			_BuildRacksFromTheTopDown = true;
			_DefaultRackHeight = 5200;
			_LeadingZeros = "0";
			_DefaultBlockSettings = "";
			// All 32 bits set, a mask that matches one host address exactly, used with the NORMAL
			// mode rather than wild card.
			_DefaultSubnetMask = "255.255.255.255";
			_SubNetMaskMode = SubnetMaskModes.NORMAL;
			_IgnoreTextColor = true;
			_StartingCableNumber = 4000;
			_UsersCanModifyProjectDisplaySettings = true;
			_LocationDelimeter = "/";
			_ElevationSlotDelimeter = ".";
			_DefaultCableManufacturer = "";
			_DefaultCableType = "";
			_AddPinoutDataforEachCable = true;
			_DefaultCableLength = 1;
			_DeviceSettingsWin = true;
			_SysGalvavikBodyWidth = 10;
			_SysGalvavikPinWidth = 3;
			_SysGalvavikPinSpacing = 4;
			// The spaces between the characters are part of the value, which is evaluated as the
			// pseudo terminal's geometry fill string; trimming or reformatting it changes the
			// result.
			_SysGalvavikTerminal = "L         >";
			_SysGalvavikTitleEnabled = false;
			_SysGalvavikTitleTextHt = 15;
			_SysGalvavikTitleText = "";
			_SysGalvavikUseLastAppearance = true;
			_SysGalvavikSortDisplayOrder = true;
			_SysGalvavikGetPortsFromCablesDb = true;
			// The system title defaults to the BottomRight corner, while the cable title block
			// below defaults to TopLeft.
			_SysGalvavikTitlePosition = ObjectPositions.BottomRight;
			_SysGalvavikTitleBlockOffset = new gPoint(0, 0, 0);
			_SysGalvavikTitleShowTimeStamp = true;
			_cabGalvavikLocationMarkerSpacing = 8.0;
			// FromArgb with three arguments gives an opaque color with alpha 255. Each vdColor
			// here wraps its own color value.
			_cabGalvavikLocationMarkerColor = new vdColor(Color.FromArgb(64, 128, 128));
			_cabGalvavikLocationTextHeight = 6;
			_cabGalvavikLocationMarkerPenWidth = 0;
			// Kept as a name string and not parsed as a number; it has to match the name of a
			// linetype in the project for the markers to use it.
			_cabGalvavikLocationMarkerLinetypeName = "202016";
			_cabGalvavikBackboneTextHeight = 2;
			// In degrees, so 45 sets the sys name text on a diagonal.
			_cabGalvavikSysNameTextRotationAngle = 45;
			_cabGalvavikShowDotColor = true;
			_cabGalvavikShowSysNames = true;
			_cabGalvavikStatsFormatString = "";
			_cabGalvavikJunctionDotRadius = 4;
			_cabGalvavikSysNameTextHeight = 2;
			_cabGalvavikRowSpacing = 10.0;
			// A Y of -10 places the center label 10 units below the marker's point, with X and Z
			// left at 0.
			_cabGalvavikCenterLabelOffset = new gPoint(0.0, -10.0, 0);
			// Sys name text sits 1 unit right of and a quarter unit above the marker, and the
			// title block 2.5 units above its corner point.
			_cabGalvavikSysNameLabelOffset = new gPoint(1.0, 0.25, 0);
			_cabGalvavikTitleBlockOffset = new gPoint(0.0, 2.5, 0);
			_cabGalvavikShowTitleBlock = true;
			_cabGalvavikTitleBlockPosition = ObjectPositions.TopLeft;
			_cabGalvavikTitleBlockTextHeight = 2;
			_cabGalvavikShowTitleTimeStamp = true;
			_cabGalvavikTitleText = "";
			_cabGalvavikColorBySignalType = true;
			_cabGalvavikBackboneColor = new vdColor(Color.FromArgb(128, 128, 128));
			_cabGalvavikLayeredDigraphMode = true;
			_cabGalvavikShowAllLocations = true;
			_cabGalvavikIgnoreCables = true;
			_cabGalvavikCollapseMC = true;
			// Both find-next features start disabled, so new projects do not look for the next
			// cable number or sys name until a user turns them on.
			_DisableFindNextCableNumber = true;
			_DisableFindNextSysName = true;
			_FillSysNameSequenceGaps = true;
			_acpDefaultSignaltype = "";
			_acpDefaultConnectorType = "";
			_acpLabelTextHeight = 8;
			_acpShowGeom = true;
			_acpShowRect = true;
			_acpShowCirc = true;
			_acpShowTri = true;
			_acpShowX = true;
			_acpShowPortLabel = true;
			_acpShowConnectorLabel = true;
			// The default rectangle is 20 by 20 project units, and the X is built from the same
			// width and height.
			_acpGeomHeight = 20;
			_acpGeomWidth = 20;
			_acpGeomLineWidth = 3;
			_acpIsInput = true;
			_acpLastSavedPortName = "";
			_UseV7Locations = true;
			_alEnableCampus = true;
			_alEnableBuilding = true;
			_alEnableFloor = true;
			_alEnableRoom = true;
			_alStartingAtOne = true;
			_alCampusCaption = "Campus";
			_alBuildingCaption = "Building";
			_alFloorCaption = "Floor";
			_alRoomCaption = "Room";
			_alRackCaption = "Rack";
			_MaintainRelationalData = true;
			_DisableCableMask = true;
			_DisableSysNameMask = true;
			_HardDelete = true;
			_cabvizPortNameFormatString = "";
			_cabvizCableNoFormatString = "";
			_DefaultPlanViewBlockFilePath = "";
			_AutoMagicallyConsumePrewires = true;
			_StrictMulticoreLocationAssignment = true;
			_DeletedText = "DELETED_DO_NOT_USE";
			// With these defaults DefaultQualifiedLocation gives "." + "/" + "." = "./.". It is
			// computed on every read, so a change to LocationDelimeter shows in it at once.
			_DefaultLocation = ".";
			_DefaultElevation = ".";
			_PreWireFormPresetCableType = Guid.Empty;
			_PreWireFormPresetSignalType = Guid.Empty;
			_PreWireFormPresetCount = 0;
			_ValidateNotInRelatedProjects = true;
			_frmSpareCableLastCableType = Guid.Empty;
			_frmSpareCableLastSignalType = "";
			_frmSpareCableLastLeftLocation = "";
			_frmSpareCableLastLeftConnector = "";
			_frmSpareCableLastRightLocation = "";
			_frmSpareCableLastRightConnector = "";
			_taldarenInUseInCircuitColor = Color.Magenta;
			_EnableRuleExecution = true;
			_DeleteConnectedCables = true;
			_DeletesCrossPointers = true;
			_GPSLocationMarkersOverlayMode = GPSOverlayModes.DISABLED;
			_GPSLocationPinInsertScale = 1.0;
			_GPSShowBackboneStats = true;
			_GPSLocationsGeometry = "";
			// Location markers are offset by (-2, 2) and panel markers by (-2, -2): the same X and
			// opposite Y, so the two sets sit on either side of the point they are placed from.
			_GPSLocationMarkerOffsetX = -2.0;
			_GPSLocationMarkerOffsetY = 2.0;
			_GPSPanelMarkerInsertScale = 1.0;
			_GPSPanelsGeometry = "";
			_GPSPanelMarkersOverlayMode = GPSOverlayModes.DISABLED;
			_GPSPanelMarkerOffsetX = -2.0;
			_GPSPanelMarkerOffsetY = -2.0;
			// A self-connecting backbone gets a bulge of 0, while one between locations gets -0.5;
			// the sign of a bulge sets which side the arc bows toward.
			_GPSBackboneSelfConnectBulge = 0;
			_GPSBackboneBulge = -0.5;
			_GPSBackboneShowMode = GPSBackboneShowModes.NONE;
			_GPSBackBoneFlyOffOffsetX = 0;
			_GPSBackBoneFlyOffOffsetY = 2;
			_GPSBackBoneFlyOffTextHeight = 2.5;
			_GPSBackboneFlyOffTextStyle = "";
			_GPSBackboneFilterString = "";
			_GPSLocationFilterString = "";
			_GPSPanelFilterString = "";
			_GPSShowViaLocations = false;
			_GPSSaveFilterData = true;
			// Each color gets its own vdColor instance, so changing one marker color through its
			// property leaves the other three unchanged.
			_GPSLocationMarkerColor = new vdColor(Color.White);
			_GPSPanelMarkerColor = new vdColor(Color.White);
			_GPSBackboneMarkerColor = new vdColor(Color.White);
			_GPSBackboneTextColor = new vdColor(Color.White);
			_GPSShowDisplayErrorMessages = false;
			// Angles of -90 and 90 degrees, both at a distance of 2, put location and panel
			// markers on opposite sides of their anchor point.
			_GPSLocationRadialAngle = -90;
			_GPSLocationRadialDistance = 2;
			_GPSLocationRadialShowLine = true;
			_GPSPanelRadialAngle = 90;
			_GPSPanelRadialDistance = 2;
			_GPSPanelRadialShowLine = true;
			_GPSShowBBNumberInLineType = false;
			_GPSFlyoffGeometry = "";
			_GPSFlyoffScale = 1.0;
			_GPSBackBoneFlyOffDistance = 4;
			_GPSLocationDisplayString = ".";
			_GPSPanelDisplayString = ".";
			_GPSBackboneLineWidth = 0;
			// The cable text search window is 4 by 3 units and the bubble text window 3 by 2;
			// cable text is then placed at offset (0, 1), one unit up from the drop dot.
			_CableTextSearchWindowX = 4;
			_CableTextSearchWindowY = 3;
			_CableBubbleTextSearchWindowX = 3;
			_CableBubbleTextSearchWindowY = 2;
			_CableTextPlacementOffsetX = 0;
			_CableTextPlacementOffsetY = 1;
			_CableTextShowSearchWindow = false;
			// 20 rack units and 13 slots are counts for the rack builder, not lengths.
			_RackBuilderRackUnits = 20;
			_RackBuilderSlotCount = 13;
			_LastDrawingFolder = null;
			_RippleCableType = true;
			_UseProjectBasedGlobaleDatabase = true;
			// FILE mode with every connection field empty and Windows authentication on: a new
			// project has no database file or server set until these are filled in.
			_GlobalDatabaseMode = DatabaseModes.FILE;
			_GobalDatabaseHostName = "";
			_GlobalDatabaseUsername = "";
			_GlobalDatabasePassword = "";
			_GlobalDatabaseSchemaName = "";
			_GlobalDatabaseDatabaseName = "";
			_GlobalDatabaseFileName = "";
			_GlobalDatabaseFilePath = "";
			_UseGlobalDBSchema = false;
			_UseWindowsSecurity = true;

			// Assigned after the defaults, from the argument. The parameterless constructor passes
			// null, so Settings may be null on objects built that way.
			_Settings = settings;
		}

		/// <summary>
		/// When true a new rack element will be constructed from the top down
		/// On false it will be constructed from the bottom up
		/// </summary>
		public bool BuildRacksFromTheTopDown { get { return _BuildRacksFromTheTopDown; } set { _BuildRacksFromTheTopDown = value; } }

		/// <summary>
		/// The height of a rack in project units
		/// </summary>
		public int DefaultRackHeight { get { return _DefaultRackHeight; } set { _DefaultRackHeight = value; } }

		/// <summary>
		/// The leading zeros to be used when generating location names
		/// </summary>
		public string LeadingZeros { get { return _LeadingZeros; } set { _LeadingZeros = value; } }

		/// <summary>
		/// A Json serialized list of CbBlock form setting objects
		/// </summary>
		public string DefaultBlockSettings { get { return _DefaultBlockSettings; } set { _DefaultBlockSettings = value; } }

		/// <summary>
		/// Subnet mask field value for Network Text
		/// </summary>
		public string DefaultSubnetMask { get { return _DefaultSubnetMask; } set { _DefaultSubnetMask = value; } }

		/// <summary>
		/// Sets the subnet format mode
		/// </summary>
		public bool DefaultSubnetMode { get { return _DefaultSubnetMode; } set { _DefaultSubnetMode = value; } }

		/// <summary>
		/// Wild card or SubNet
		/// </summary>
		public SubnetMaskModes SubNetMaskMode { get { return _SubNetMaskMode; } set { _SubNetMaskMode = value; } }

		/// <summary>
		/// When set text scans will return the data from a collection of objects with any color
		/// otherwise they will return the text objects of only a specific color
		/// </summary>
		public bool IgnoreTextColor { get { return _IgnoreTextColor; } set { _IgnoreTextColor = value; } }

		/// <summary>
		/// Used by the built in tool that generates new drawings when adding cables
		/// </summary>
		public int StartingCableNumber { get { return _StartingCableNumber; } set { _StartingCableNumber = value; } }

		/// <summary>
		/// Flag that enables the user to modify display settings for text objects
		/// configured through the project settings windows environment
		/// </summary>
		public bool UsersCanModifyProjectDisplaySettings { get { return _UsersCanModifyProjectDisplaySettings; } set { _UsersCanModifyProjectDisplaySettings = value; } }

		/// <summary>
		/// Character to delimit a location
		/// </summary>
		public string LocationDelimeter { get { return _LocationDelimeter; } set { _LocationDelimeter = value; } }

		/// <summary>
		/// Character to delimit the elevation and the slot
		/// </summary>
		public string ElevationSlotDelimeter { get { return _ElevationSlotDelimeter; } set { _ElevationSlotDelimeter = value; } }

		/// <summary>
		/// List box entry that we will generate a list of cables against
		/// </summary>
		public string DefaultCableManufacturer { get { return _DefaultCableManufacturer; } set { _DefaultCableManufacturer = value; } }

		/// <summary>
		/// List box entry that we will generate a list of cables against
		/// This list should be based upon the default cable manufacturer field
		/// </summary>
		public string DefaultCableType { get { return _DefaultCableType; } set { _DefaultCableType = value; } }

		/// <summary>
		/// Controls the auto pinout generation feature
		/// when placing new cables a pinout will be added
		/// for each pair of a pair or each conductor or multi-core
		/// </summary>
		public bool AddPinoutDataforEachCable { get { return _AddPinoutDataforEachCable; } set { _AddPinoutDataforEachCable = value; } }

		/// <summary>
		/// Reference to the winform UI Container Object
		/// This will be used to store the tidy persistence
		/// object for managing layout of user interface
		/// </summary>
		public Settings Settings { get { return _Settings; } set { _Settings = value; } }

		/// <summary>
		/// Toggle the ability or disability of the selection
		/// of a terminal to automatically generate selection of all output circuits
		/// associated with that terminal
		/// </summary>
		public bool TerminalSelectionTracks { get { return _TerminalSelectionTracks; } set { _TerminalSelectionTracks = value; } }

		/// <summary>
		/// A guid to a terminal to persist a highlighting of that terminals output circuits
		/// or a null GUID string if terminals are toggled off.
		/// </summary>
		public string PersistTerminalGUID { get { return _PersistTerminalGUID; } set { _PersistTerminalGUID = value; } }

		/// <summary>
		/// Data grid filter string for the equipment BOM form
		/// </summary>
		public string BOMEquipmentFilterString { get { return _BOMEquipmentFilterString; } set { _BOMEquipmentFilterString = value; } }

		/// <summary>
		/// Data grid filter string for the cable BOM form
		/// </summary>
		public string BOMCablesFilterString { get { return _BOMCablesFilterString; } set { _BOMCablesFilterString = value; } }

		/// <summary>
		/// Drawing and project guid
		/// </summary>
		public string LinkPointerDrawingGuid { get { return _LinkPointerDrawingGuid; } set { _LinkPointerDrawingGuid = value; } }

		/// <summary>
		/// Layout measurement in project units used for
		/// generating the default cable length when
		/// using TCP, SYS, DRL, DWL functions
		/// </summary>
		public int DefaultCableLength { get { return _DefaultCableLength; } set { _DefaultCableLength = value; } }

		/// <summary>
		/// Toggles the UI between a model based and a modeless window
		/// for device settings
		/// </summary>
		public bool DeviceSettingsWin { get { return _DeviceSettingsWin; } set { _DeviceSettingsWin = value; } }

		/// <summary>
		/// Layout width for new system visualizations
		/// will hold this value after creation
		/// </summary>
		public int SysGalvavikBodyWidth { get { return _SysGalvavikBodyWidth; } set { _SysGalvavikBodyWidth = value; } }

		/// <summary>
		/// Pin width for new system visualizations
		/// will hold this value after creation
		/// </summary>
		public int SysGalvavikPinWidth { get { return _SysGalvavikPinWidth; } set { _SysGalvavikPinWidth = value; } }

		/// <summary>
		/// Pin spacing for new system visualizations
		/// will hold this value after creation
		/// </summary>
		public int SysGalvavikPinSpacing { get { return _SysGalvavikPinSpacing; } set { _SysGalvavikPinSpacing = value; } }

		/// <summary>
		/// Geometry fill string that will be evaluated when generating a pseudo terminal
		/// for system visualizations
		/// </summary>
		public string SysGalvavikTerminal { get { return _SysGalvavikTerminal; } set { _SysGalvavikTerminal = value; } }

		/// <summary>
		/// Toggles the title block/legend object
		/// </summary>
		public bool SysGalvavikTitleEnabled { get { return _SysGalvavikTitleEnabled; } set { _SysGalvavikTitleEnabled = value; } }

		/// <summary>
		/// Layout height for system visualizations last created
		/// </summary>
		public int SysGalvavikTitleTextHt { get { return _SysGalvavikTitleTextHt; } set { _SysGalvavikTitleTextHt = value; } }

		/// <summary>
		/// Field to a custom title block text (if any)
		/// </summary>
		public string SysGalvavikTitleText { get { return _SysGalvavikTitleText; } set { _SysGalvavikTitleText = value; } }

		/// <summary>
		/// On the initialization of the generate form for system based vizualizations
		/// should we use the last set of data. This should help somewhat with creating
		/// a uniform layout
		/// </summary>
		public bool SysGalvavikUseLastAppearance { get { return _SysGalvavikUseLastAppearance; } set { _SysGalvavikUseLastAppearance = value; } }

		/// <summary>
		/// When checked the sorting key field in the database will be updated with the display order value in the UI
		/// </summary>
		public bool SysGalvavikSortDisplayOrder { get { return _SysGalvavikSortDisplayOrder; } set { _SysGalvavikSortDisplayOrder = value; } }

		/// <summary>
		/// When enabled the current step will only create ports for that either are connected to cables
		/// otherwise it will load them all based upon user selection of terminal connecotrs
		/// </summary>
		public bool SysGalvavikGetPortsFromCablesDb { get { return _SysGalvavikGetPortsFromCablesDb; } set { _SysGalvavikGetPortsFromCablesDb = value; } }

		/// <summary>
		/// Title block and general layout appearance properties for last titleblock
		/// </summary>
		public ObjectPositions SysGalvavikTitlePosition { get { return _SysGalvavikTitlePosition; } set { _SysGalvavikTitlePosition = value; } }

		/// <summary>
		/// Title block and general layout appearance properties for last titleblock
		/// </summary>
		public gPoint SysGalvavikTitleBlockOffset { get { return _SysGalvavikTitleBlockOffset; } set { _SysGalvavikTitleBlockOffset = value; } }

		/// <summary>
		/// Title block and general layout appearance properties for last titleblock
		/// </summary>
		public bool SysGalvavikTitleShowTimeStamp { get { return _SysGalvavikTitleShowTimeStamp; } set { _SysGalvavikTitleShowTimeStamp = value; } }

		/// <summary>
		/// Spacing on Y axis between location markers
		/// </summary>
		public double cabGalvavikLocationMarkerSpacing { get { return _cabGalvavikLocationMarkerSpacing; } set { _cabGalvavikLocationMarkerSpacing = value; } }

		/// <summary>
		/// Color for location markers and labels
		/// </summary>
		public vdColor cabGalvavikLocationMarkerColor { get { return _cabGalvavikLocationMarkerColor; } set { _cabGalvavikLocationMarkerColor = value; } }

		/// <summary>
		/// Text dimension in project units
		/// </summary>
		public int cabGalvavikLocationTextHeight { get { return _cabGalvavikLocationTextHeight; } set { _cabGalvavikLocationTextHeight = value; } }

		/// <summary>
		/// Pen width for location marker lines
		/// </summary>
		public int cabGalvavikLocationMarkerPenWidth { get { return _cabGalvavikLocationMarkerPenWidth; } set { _cabGalvavikLocationMarkerPenWidth = value; } }

		/// <summary>
		/// Name of a project linetype for location markers
		/// </summary>
		public string cabGalvavikLocationMarkerLinetypeName { get { return _cabGalvavikLocationMarkerLinetypeName; } set { _cabGalvavikLocationMarkerLinetypeName = value; } }

		/// <summary>
		/// Text height of the text on the backbone lines
		/// </summary>
		public int cabGalvavikBackboneTextHeight { get { return _cabGalvavikBackboneTextHeight; } set { _cabGalvavikBackboneTextHeight = value; } }

		/// <summary>
		/// Rotation in degrees of the sysname text
		/// </summary>
		public int cabGalvavikSysNameTextRotationAngle { get { return _cabGalvavikSysNameTextRotationAngle; } set { _cabGalvavikSysNameTextRotationAngle = value; } }

		/// <summary>
		/// When true shows the color of the wire/drop dots on the backbone line
		/// </summary>
		public bool cabGalvavikShowDotColor { get { return _cabGalvavikShowDotColor; } set { _cabGalvavikShowDotColor = value; } }

		/// <summary>
		/// Toggles the display of SYS names at the wire/drop dots
		/// </summary>
		public bool cabGalvavikShowSysNames { get { return _cabGalvavikShowSysNames; } set { _cabGalvavikShowSysNames = value; } }

		/// <summary>
		/// Formatting string presets for cable stats text
		/// </summary>
		public string cabGalvavikStatsFormatString { get { return _cabGalvavikStatsFormatString; } set { _cabGalvavikStatsFormatString = value; } }

		/// <summary>
		/// Radius on junction point rings
		/// </summary>
		public int cabGalvavikJunctionDotRadius { get { return _cabGalvavikJunctionDotRadius; } set { _cabGalvavikJunctionDotRadius = value; } }

		/// <summary>
		/// Text dimension in project units
		/// </summary>
		public int cabGalvavikSysNameTextHeight { get { return _cabGalvavikSysNameTextHeight; } set { _cabGalvavikSysNameTextHeight = value; } }

		/// <summary>
		/// Space between graph rows that arbitrarily have one input cable and multiple output cables
		/// </summary>
		public double cabGalvavikRowSpacing { get { return _cabGalvavikRowSpacing; } set { _cabGalvavikRowSpacing = value; } }

		/// <summary>
		/// Offset of the label underneath the location marker
		/// </summary>
		public gPoint cabGalvavikCenterLabelOffset { get { return _cabGalvavikCenterLabelOffset; } set { _cabGalvavikCenterLabelOffset = value; } }

		/// <summary>
		/// Offset of the text to the right of the location marker
		/// </summary>
		public gPoint cabGalvavikSysNameLabelOffset { get { return _cabGalvavikSysNameLabelOffset; } set { _cabGalvavikSysNameLabelOffset = value; } }

		/// <summary>
		/// Title block Information offset
		/// </summary>
		public gPoint cabGalvavikTitleBlockOffset { get { return _cabGalvavikTitleBlockOffset; } set { _cabGalvavikTitleBlockOffset = value; } }

		/// <summary>
		/// Toggles the title block
		/// </summary>
		public bool cabGalvavikShowTitleBlock { get { return _cabGalvavikShowTitleBlock; } set { _cabGalvavikShowTitleBlock = value; } }

		/// <summary>
		/// Corner position of insertions for the title block
		/// </summary>
		public ObjectPositions cabGalvavikTitleBlockPosition { get { return _cabGalvavikTitleBlockPosition; } set { _cabGalvavikTitleBlockPosition = value; } }

		/// <summary>
		/// Text dimension in project units
		/// </summary>
		public int cabGalvavikTitleBlockTextHeight { get { return _cabGalvavikTitleBlockTextHeight; } set { _cabGalvavikTitleBlockTextHeight = value; } }

		/// <summary>
		/// Toggles timestamp placement in the title block
		/// </summary>
		public bool cabGalvavikShowTitleTimeStamp { get { return _cabGalvavikShowTitleTimeStamp; } set { _cabGalvavikShowTitleTimeStamp = value; } }

		/// <summary>
		/// Custom title text for the cable visualizer drawing
		/// </summary>
		public string cabGalvavikTitleText { get { return _cabGalvavikTitleText; } set { _cabGalvavikTitleText = value; } }

		/// <summary>
		/// When enabled and there is an entry in the signal type field of the cable database the color of the drop dot and text arrows will be colored accordingly
		/// </summary>
		public bool cabGalvavikColorBySignalType { get { return _cabGalvavikColorBySignalType; } set { _cabGalvavikColorBySignalType = value; } }

		/// <summary>
		/// Color for the backbone lines and connection lines
		/// </summary>
		public vdColor cabGalvavikBackboneColor { get { return _cabGalvavikBackboneColor; } set { _cabGalvavikBackboneColor = value; } }

		/// <summary>
		/// Places all unconnected elements on the left in order list
		/// and will build the collection upwards via amalgamation
		/// when disabled the order is reversed where the vertex located
		/// and most ancestor elements to a previous vertex element will be on
		/// the bottom in order of the locations
		/// </summary>
		public bool cabGalvavikLayeredDigraphMode { get { return _cabGalvavikLayeredDigraphMode; } set { _cabGalvavikLayeredDigraphMode = value; } }

		/// <summary>
		/// Builds all locations when enabled otherwise terminates evaluation of cables that have no backbone connections
		/// </summary>
		public bool cabGalvavikShowAllLocations { get { return _cabGalvavikShowAllLocations; } set { _cabGalvavikShowAllLocations = value; } }

		/// <summary>
		/// When enabled will not build locations when there are no multi-cable or vertex node element connections
		/// </summary>
		public bool cabGalvavikIgnoreCables { get { return _cabGalvavikIgnoreCables; } set { _cabGalvavikIgnoreCables = value; } }

		/// <summary>
		/// When disabled will not add location offset when there is more than one connection of a multi-cable drop cable
		/// </summary>
		public bool cabGalvavikCollapseMC { get { return _cabGalvavikCollapseMC; } set { _cabGalvavikCollapseMC = value; } }

		/// <summary>
		/// Disables finding the next cable number
		/// </summary>
		public bool DisableFindNextCableNumber { get { return _DisableFindNextCableNumber; } set { _DisableFindNextCableNumber = value; } }


		/// <summary>
		/// Disables next sys name for Sys Name and part number functionality
		/// </summary>
		public bool DisableFindNextSysName { get { return _DisableFindNextSysName; } set { _DisableFindNextSysName = value; } }

		/// <summary>
		/// When enabled will consume holes in sys name numbers
		/// </summary>
		public bool FillSysNameSequenceGaps { get { return _FillSysNameSequenceGaps; } set { _FillSysNameSequenceGaps = value; } }

		/// <summary>
		/// Field for default signal type for auto connector placement
		/// </summary>
		public string acpDefaultSignaltype { get { return _acpDefaultSignaltype; } set { _acpDefaultSignaltype = value; } }

		/// <summary>
		/// Field for default connector type for auto connector placement
		/// </summary>
		public string acpDefaultConnectorType { get { return _acpDefaultConnectorType; } set { _acpDefaultConnectorType = value; } }

		/// <summary>
		/// Text height in project units
		/// </summary>
		public int acpLabelTextHeight { get { return _acpLabelTextHeight; } set { _acpLabelTextHeight = value; } }

		/// <summary>
		/// Toggles graphing of Case, LC, or Connector geometry at the port
		/// where present and configured in the database for the connector
		/// </summary>
		public bool acpShowGeom { get { return _acpShowGeom; } set { _acpShowGeom = value; } }

		/// <summary>
		/// Toggles graphing of a box of width and height in project units
		/// </summary>
		public bool acpShowRect { get { return _acpShowRect; } set { _acpShowRect = value; } }

		/// <summary>
		/// Toggles graphing of a circle at the port
		/// </summary>
		public bool acpShowCirc { get { return _acpShowCirc; } set { _acpShowCirc = value; } }

		/// <summary>
		/// Toggles graphing of a triangle at the port
		/// </summary>
		public bool acpShowTri { get { return _acpShowTri; } set { _acpShowTri = value; } }

		/// <summary>
		/// When true build an x from width and height in project units
		/// </summary>
		public bool acpShowX { get { return _acpShowX; } set { _acpShowX = value; } }

		/// <summary>
		/// When true place the port name text at the port with the configured text system variables
		/// </summary>
		public bool acpShowPortLabel { get { return _acpShowPortLabel; } set { _acpShowPortLabel = value; } }

		/// <summary>
		/// When true place the connector text at the port with the configured text system variables
		/// </summary>
		public bool acpShowConnectorLabel { get { return _acpShowConnectorLabel; } set { _acpShowConnectorLabel = value; } }

		/// <summary>
		/// Geometry height in project units for default rect entry
		/// </summary>
		public int acpGeomHeight { get { return _acpGeomHeight; } set { _acpGeomHeight = value; } }

		/// <summary>
		/// Geometry width in project units for default rect entry
		/// </summary>
		public int acpGeomWidth { get { return _acpGeomWidth; } set { _acpGeomWidth = value; } }

		/// <summary>
		/// Line width for auto generated geometry
		/// </summary>
		public int acpGeomLineWidth { get { return _acpGeomLineWidth; } set { _acpGeomLineWidth = value; } }

		/// <summary>
		/// Flag for is input on port table
		/// </summary>
		public bool acpIsInput { get { return _acpIsInput; } set { _acpIsInput = value; } }

		/// <summary>
		/// Last saved port name used as a seed
		/// </summary>
		public string acpLastSavedPortName { get { return _acpLastSavedPortName; } set { _acpLastSavedPortName = value; } }

		/// <summary>
		/// Toggles the version 7 locations system
		/// </summary>
		public bool UseV7Locations { get { return _UseV7Locations; } set { _UseV7Locations = value; } }

		/// <summary>
		/// Enables the campus location level
		/// </summary>
		public bool alEnableCampus { get { return _alEnableCampus; } set { _alEnableCampus = value; } }

		/// <summary>
		/// Enables the building location level
		/// </summary>
		public bool alEnableBuilding { get { return _alEnableBuilding; } set { _alEnableBuilding = value; } }

		/// <summary>
		/// Enables the floor location level
		/// </summary>
		public bool alEnableFloor { get { return _alEnableFloor; } set { _alEnableFloor = value; } }

		/// <summary>
		/// Enables the room location level
		/// </summary>
		public bool alEnableRoom { get { return _alEnableRoom; } set { _alEnableRoom = value; } }

		/// <summary>
		/// Location numbering starts at one
		/// </summary>
		public bool alStartingAtOne { get { return _alStartingAtOne; } set { _alStartingAtOne = value; } }

		/// <summary>
		/// Campus UI label
		/// </summary>
		public string alCampusCaption { get { return _alCampusCaption; } set { _alCampusCaption = value; } }

		/// <summary>
		/// Building UI label
		/// </summary>
		public string alBuildingCaption { get { return _alBuildingCaption; } set { _alBuildingCaption = value; } }

		/// <summary>
		/// Floor UI label
		/// </summary>
		public string alFloorCaption { get { return _alFloorCaption; } set { _alFloorCaption = value; } }

		/// <summary>
		/// Room UI label
		/// </summary>
		public string alRoomCaption { get { return _alRoomCaption; } set { _alRoomCaption = value; } }

		/// <summary>
		/// Rack UI label
		/// </summary>
		public string alRackCaption { get { return _alRackCaption; } set { _alRackCaption = value; } }

		/// <summary>
		/// When enabled will cause certain database mask values to maintain data on foriegn key elements
		/// </summary>
		public bool MaintainRelationalData { get { return _MaintainRelationalData; } set { _MaintainRelationalData = value; } }

		/// <summary>
		/// When disabled the program will constantly validate unique cable names and not automask them if they are needed
		/// </summary>
		public bool DisableCableMask { get { return _DisableCableMask; } set { _DisableCableMask = value; } }

		/// <summary>
		/// When disabled the program will constantly validate the sysnames in the database and automatically mask if needed
		/// </summary>
		public bool DisableSysNameMask { get { return _DisableSysNameMask; } set { _DisableSysNameMask = value; } }

		/// <summary>
		/// When true will permenantly delete the entry from the database
		/// </summary>
		public bool HardDelete { get { return _HardDelete; } set { _HardDelete = value; } }

		/// <summary>
		/// A build action formula string for the port name
		/// </summary>
		public string cabvizPortNameFormatString { get { return _cabvizPortNameFormatString; } set { _cabvizPortNameFormatString = value; } }

		/// <summary>
		/// A build action formula string for the cable number
		/// </summary>
		public string cabvizCableNoFormatString { get { return _cabvizCableNoFormatString; } set { _cabvizCableNoFormatString = value; } }

		/// <summary>
		/// File path of the default plan view block
		/// </summary>
		public string DefaultPlanViewBlockFilePath { get { return _DefaultPlanViewBlockFilePath; } set { _DefaultPlanViewBlockFilePath = value; } }

		/// <summary>
		/// Toggle the ability to build a cable by seeking out the closest cable end point if that end point is a drop or backbone
		/// </summary>
		public bool AutoMagicallyConsumePrewires { get { return _AutoMagicallyConsumePrewires; } set { _AutoMagicallyConsumePrewires = value; } }

		/// <summary>
		/// Toggles forcing users to select cable ends exactly on a location insertion point or just closest point from a selected collection
		/// </summary>
		public bool StrictMulticoreLocationAssignment { get { return _StrictMulticoreLocationAssignment; } set { _StrictMulticoreLocationAssignment = value; } }

		/// <summary>
		/// Text to append to the description or Sys Names
		/// </summary>
		public string DeletedText { get { return _DeletedText; } set { _DeletedText = value; } }

		/// <summary>
		/// Default project location
		/// </summary>
		public string DefaultLocation { get { return _DefaultLocation; } set { _DefaultLocation = value; } }

		/// <summary>
		/// Default project elevation
		/// </summary>
		public string DefaultElevation { get { return _DefaultElevation; } set { _DefaultElevation = value; } }

		/// <summary>
		/// Default location and elevation joined by the location delimiter for new cable UI
		/// </summary>
		internal string DefaultQualifiedLocation { get { return String.Format("{0}{1}{2}", _DefaultLocation, this.LocationDelimeter, _DefaultElevation); } }

		/// <summary>
		/// Preset cable type for the prewire form
		/// </summary>
		public Guid PreWireFormPresetCableType { get { return _PreWireFormPresetCableType; } set { _PreWireFormPresetCableType = value; } }

		/// <summary>
		/// Preset signal type for the prewire form
		/// </summary>
		public Guid PreWireFormPresetSignalType { get { return _PreWireFormPresetSignalType; } set { _PreWireFormPresetSignalType = value; } }

		/// <summary>
		/// Preset count for the prewire form
		/// </summary>
		public int PreWireFormPresetCount { get { return _PreWireFormPresetCount; } set { _PreWireFormPresetCount = value; } }

		/// <summary>
		/// Validates the drawing is not in a project
		/// related to this one in the relational data structure
		/// if that is the case then mask unique sys names
		/// by extending the feature and allowing the user
		/// to use the already existing entities
		/// </summary>
		public bool ValidateNotInRelatedProjects { get { return _ValidateNotInRelatedProjects; } set { _ValidateNotInRelatedProjects = value; } }

		/// <summary>
		/// Last cable type used on the spare cable form
		/// </summary>
		public Guid frmSpareCableLastCableType { get { return _frmSpareCableLastCableType; } set { _frmSpareCableLastCableType = value; } }

		/// <summary>
		/// Last signal type used on the spare cable form
		/// </summary>
		public string frmSpareCableLastSignalType { get { return _frmSpareCableLastSignalType; } set { _frmSpareCableLastSignalType = value; } }

		/// <summary>
		/// States to last used left side location
		/// </summary>
		public string frmSpareCableLastLeftLocation { get { return _frmSpareCableLastLeftLocation; } set { _frmSpareCableLastLeftLocation = value; } }

		/// <summary>
		/// States to last used left side connector type
		/// </summary>
		public string frmSpareCableLastLeftConnector { get { return _frmSpareCableLastLeftConnector; } set { _frmSpareCableLastLeftConnector = value; } }

		/// <summary>
		/// States to last used right side location
		/// </summary>
		public string frmSpareCableLastRightLocation { get { return _frmSpareCableLastRightLocation; } set { _frmSpareCableLastRightLocation = value; } }

		/// <summary>
		/// States to last used right side connector type
		/// </summary>
		public string frmSpareCableLastRightConnector { get { return _frmSpareCableLastRightConnector; } set { _frmSpareCableLastRightConnector = value; } }

		/// <summary>
		/// Color that paints the outline of cables of a specification instanced in a
		/// circuits
		/// </summary>
		public Color taldarenInUseInCircuitColor { get { return _taldarenInUseInCircuitColor; } set { _taldarenInUseInCircuitColor = value; } }

		/// <summary>
		/// Toggles the main UI database trigger emulator (that allows you to revert and retry the save operation for each item on the UI if an error occurs)
		/// </summary>
		public bool EnableRuleExecution { get { return _EnableRuleExecution; } set { _EnableRuleExecution = value; } }

		/// <summary>
		/// When true connected cables are deleted along with the item
		/// </summary>
		public bool DeleteConnectedCables { get { return _DeleteConnectedCables; } set { _DeleteConnectedCables = value; } }

		/// <summary>
		/// Toggles the database nullify cross pointers UI delete cables, "Select Cable" clone and source information when a cable is deleted that the source or clone of the other cable
		/// </summary>
		public bool DeletesCrossPointers { get { return _DeletesCrossPointers; } set { _DeletesCrossPointers = value; } }

		#region
		/// <summary>
		/// Toggles the display of locations its rotation or not at all and how to orient them north when
		/// available or not
		/// </summary>
		public GPSOverlayModes GPSLocationMarkersOverlayMode { get { return _GPSLocationMarkersOverlayMode; } set { _GPSLocationMarkersOverlayMode = value; } }

		/// <summary>
		/// Insert scale for the location marker geometry
		/// </summary>
		public double GPSLocationPinInsertScale { get { return _GPSLocationPinInsertScale; } set { _GPSLocationPinInsertScale = value; } }

		/// <summary>
		/// Toggles the display of attached cable count and spec text
		/// </summary>
		public bool GPSShowBackboneStats { get { return _GPSShowBackboneStats; } set { _GPSShowBackboneStats = value; } }

		/// <summary>
		/// File path to block (usually A pin or a rotated PN with pin built into geometry) with entity referring to convex position of frame geometry
		/// </summary>
		public string GPSLocationsGeometry { get { return _GPSLocationsGeometry; } set { _GPSLocationsGeometry = value; } }

		/// <summary>
		/// x offset for marker terminator geometry position insertion
		/// </summary>
		public double GPSLocationMarkerOffsetX { get { return _GPSLocationMarkerOffsetX; } set { _GPSLocationMarkerOffsetX = value; } }

		/// <summary>
		/// y offset for marker terminator geometry position insertion
		/// </summary>
		public double GPSLocationMarkerOffsetY { get { return _GPSLocationMarkerOffsetY; } set { _GPSLocationMarkerOffsetY = value; } }

		/// <summary>
		/// Insert scale for the panel marker geometry
		/// </summary>
		public double GPSPanelMarkerInsertScale { get { return _GPSPanelMarkerInsertScale; } set { _GPSPanelMarkerInsertScale = value; } }

		/// <summary>
		/// File path to block (usually A pin or a rotated PN with pin built into geometry) with entity referring to convex position of frame geometry
		/// </summary>
		public string GPSPanelsGeometry { get { return _GPSPanelsGeometry; } set { _GPSPanelsGeometry = value; } }

		/// <summary>
		/// Toggles the display of locations its rotation or not at all and how to orient them north when
		/// available or not
		/// </summary>
		public GPSOverlayModes GPSPanelMarkersOverlayMode { get { return _GPSPanelMarkersOverlayMode; } set { _GPSPanelMarkersOverlayMode = value; } }

		/// <summary>
		/// x offset for marker terminator geometry position insertion
		/// </summary>
		public double GPSPanelMarkerOffsetX { get { return _GPSPanelMarkerOffsetX; } set { _GPSPanelMarkerOffsetX = value; } }

		/// <summary>
		/// y offset for marker terminator geometry position insertion
		/// </summary>
		public double GPSPanelMarkerOffsetY { get { return _GPSPanelMarkerOffsetY; } set { _GPSPanelMarkerOffsetY = value; } }

		/// <summary>
		/// Bulge of the arc when a backbone connects a location to itself
		/// </summary>
		public double GPSBackboneSelfConnectBulge { get { return _GPSBackboneSelfConnectBulge; } set { _GPSBackboneSelfConnectBulge = value; } }

		/// <summary>
		/// Bulge of the arc drawn for a backbone between locations
		/// </summary>
		public double GPSBackboneBulge { get { return _GPSBackboneBulge; } set { _GPSBackboneBulge = value; } }

		/// <summary>
		/// Toggles the hfrag and build text appropriately
		/// </summary>
		public GPSBackboneShowModes GPSBackboneShowMode { get { return _GPSBackboneShowMode; } set { _GPSBackboneShowMode = value; } }

		/// <summary>
		/// defins a lateral offset to display the hfrag geometry from the entit that it is overlayed upon. Use when geometry is unreadable under the entitys
		/// </summary>
		public double GPSBackBoneFlyOffOffsetX { get { return _GPSBackBoneFlyOffOffsetX; } set { _GPSBackBoneFlyOffOffsetX = value; } }

		/// <summary>
		/// defins a lateral offset to display the hfrag geometry from the entit that it is overlayed upon. Use when geometry is unreadable under the entitys
		/// </summary>
		public double GPSBackBoneFlyOffOffsetY { get { return _GPSBackBoneFlyOffOffsetY; } set { _GPSBackBoneFlyOffOffsetY = value; } }

		/// <summary>
		/// A height in project units for the fly off backbone text
		/// </summary>
		public double GPSBackBoneFlyOffTextHeight { get { return _GPSBackBoneFlyOffTextHeight; } set { _GPSBackBoneFlyOffTextHeight = value; } }

		/// <summary>
		/// Name of textstyle from the metadata object
		/// </summary>
		public string GPSBackboneFlyOffTextStyle { get { return _GPSBackboneFlyOffTextStyle; } set { _GPSBackboneFlyOffTextStyle = value; } }

		/// <summary>
		/// Data grid filter string for the Backbone GPS form
		/// </summary>
		public string GPSBackboneFilterString { get { return _GPSBackboneFilterString; } set { _GPSBackboneFilterString = value; } }

		/// <summary>
		/// Data grid filter string for the Locations GPS List form
		/// </summary>
		public string GPSLocationFilterString { get { return _GPSLocationFilterString; } set { _GPSLocationFilterString = value; } }

		/// <summary>
		/// Data grid filter string for the Panels GPS List form
		/// </summary>
		public string GPSPanelFilterString { get { return _GPSPanelFilterString; } set { _GPSPanelFilterString = value; } }

		/// <summary>
		/// When true, show all connected backbones that flow into the arc
		/// </summary>
		public bool GPSShowViaLocations { get { return _GPSShowViaLocations; } set { _GPSShowViaLocations = value; } }

		/// <summary>
		/// Per project basis. Saves filters to project data so users can jump back onto most recent filters when GPS opens
		/// </summary>
		public bool GPSSaveFilterData { get { return _GPSSaveFilterData; } set { _GPSSaveFilterData = value; } }

		/// <summary>
		/// Color of the location markers
		/// </summary>
		public vdColor GPSLocationMarkerColor { get { return _GPSLocationMarkerColor; } set { _GPSLocationMarkerColor = value; } }

		/// <summary>
		/// Color of the panel markers
		/// </summary>
		public vdColor GPSPanelMarkerColor { get { return _GPSPanelMarkerColor; } set { _GPSPanelMarkerColor = value; } }

		/// <summary>
		/// Color of the backbone markers
		/// </summary>
		public vdColor GPSBackboneMarkerColor { get { return _GPSBackboneMarkerColor; } set { _GPSBackboneMarkerColor = value; } }

		/// <summary>
		/// Color of the backbone text
		/// </summary>
		public vdColor GPSBackboneTextColor { get { return _GPSBackboneTextColor; } set { _GPSBackboneTextColor = value; } }

		/// <summary>
		/// When enabled it will show the not supported messages, if any, providing a
		/// diagnostic tool
		/// </summary>
		public bool GPSShowDisplayErrorMessages { get { return _GPSShowDisplayErrorMessages; } set { _GPSShowDisplayErrorMessages = value; } }

		/// <summary>
		/// Angle in degrees for the radial placement of location markers
		/// </summary>
		public double GPSLocationRadialAngle { get { return _GPSLocationRadialAngle; } set { _GPSLocationRadialAngle = value; } }

		/// <summary>
		/// A radial magnitude defining how to place a point that has no row arc via geometric integration angle addition.
		/// </summary>
		public double GPSLocationRadialDistance { get { return _GPSLocationRadialDistance; } set { _GPSLocationRadialDistance = value; } }

		/// <summary>
		/// Toggles drawing of line between the closet point on the backbone and the remoted terminal
		/// </summary>
		public bool GPSLocationRadialShowLine { get { return _GPSLocationRadialShowLine; } set { _GPSLocationRadialShowLine = value; } }

		/// <summary>
		/// Angle in degrees for the radial placement of panel markers
		/// </summary>
		public double GPSPanelRadialAngle { get { return _GPSPanelRadialAngle; } set { _GPSPanelRadialAngle = value; } }

		/// <summary>
		/// A radial magnitude defining how to place a point that has no row arc via geometric integration angle addition.
		/// </summary>
		public double GPSPanelRadialDistance { get { return _GPSPanelRadialDistance; } set { _GPSPanelRadialDistance = value; } }

		/// <summary>
		/// Toggles drawing of line between the closet point on the backbone and the remoted terminal
		/// </summary>
		public bool GPSPanelRadialShowLine { get { return _GPSPanelRadialShowLine; } set { _GPSPanelRadialShowLine = value; } }

		/// <summary>
		/// Toggle the display of the back bone number as the line type name for arcs. Drop dots must have the number to draw backbone arcs.
		/// </summary>
		public bool GPSShowBBNumberInLineType { get { return _GPSShowBBNumberInLineType; } set { _GPSShowBBNumberInLineType = value; } }

		/// <summary>
		/// File path to block (usually A pin or a rotated PN with single black dot in geometry) with entity referring to convex position of frame geometry
		/// </summary>
		public string GPSFlyoffGeometry { get { return _GPSFlyoffGeometry; } set { _GPSFlyoffGeometry = value; } }

		/// <summary>
		///  Insert scale for the fly off geometry
		/// </summary>
		public double GPSFlyoffScale { get { return _GPSFlyoffScale; } set { _GPSFlyoffScale = value; } }

		/// <summary>
		///  A project measurement that defines an offset in project units away from the main entity on the drop point to place fly on geometry (because default is overlay)
		/// </summary>
		public double GPSBackBoneFlyOffDistance { get { return _GPSBackBoneFlyOffDistance; } set { _GPSBackBoneFlyOffDistance = value; } }

		/// <summary>
		/// String to use for the named marker text renderings in the module
		/// </summary>
		public string GPSLocationDisplayString { get { return _GPSLocationDisplayString; } set { _GPSLocationDisplayString = value; } }

		/// <summary>
		/// String to use for the named marker text renderings in the module
		/// </summary>
		public string GPSPanelDisplayString { get { return _GPSPanelDisplayString; } set { _GPSPanelDisplayString = value; } }

		/// <summary>
		///  the default line width for all line type markers in the module
		/// </summary>
		public int GPSBackboneLineWidth { get { return _GPSBackboneLineWidth; } set { _GPSBackboneLineWidth = value; } }

		/// <summary>
		/// Size of the selection crossing window in project units
		/// </summary>
		public int CableTextSearchWindowX { get { return _CableTextSearchWindowX; } set { _CableTextSearchWindowX = value; } }

		/// <summary>
		/// Size of the selection crossing window in project units
		/// </summary>
		public int CableTextSearchWindowY { get { return _CableTextSearchWindowY; } set { _CableTextSearchWindowY = value; } }

		/// <summary>
		/// Size of the selection crossing window in project units
		/// </summary>
		public int CableBubbleTextSearchWindowX { get { return _CableBubbleTextSearchWindowX; } set { _CableBubbleTextSearchWindowX = value; } }

		/// <summary>
		/// Size of the selection crossing window in project units
		/// </summary>
		public int CableBubbleTextSearchWindowY { get { return _CableBubbleTextSearchWindowY; } set { _CableBubbleTextSearchWindowY = value; } }

		/// <summary>
		/// X axis offset based upon drop dot place
		/// </summary>
		public int CableTextPlacementOffsetX { get { return _CableTextPlacementOffsetX; } set { _CableTextPlacementOffsetX = value; } }

		/// <summary>
		/// Y axis offset based upon drop dot place
		/// </summary>
		public int CableTextPlacementOffsetY { get { return _CableTextPlacementOffsetY; } set { _CableTextPlacementOffsetY = value; } }

		/// <summary>
		/// Toggles marker visiblity for drop cable text creation region
		/// </summary>
		public bool CableTextShowSearchWindow { get { return _CableTextShowSearchWindow; } set { _CableTextShowSearchWindow = value; } }

		/// <summary>
		/// Default number of units in a rack appearance
		/// </summary>
		public int RackBuilderRackUnits { get { return _RackBuilderRackUnits; } set { _RackBuilderRackUnits = value; } }

		/// <summary>
		/// Default number of slots to build in project measurement
		/// </summary>
		public int RackBuilderSlotCount { get { return _RackBuilderSlotCount; } set { _RackBuilderSlotCount = value; } }

		/// <summary>
		/// Last folder used for drawings instead of the project directory
		/// </summary>
		public string LastDrawingFolder { get { return _LastDrawingFolder; } set { _LastDrawingFolder = value; } }

		/// <summary>
		/// Erases all cable geometry when a new cable type is selected for the cable
		/// </summary>
		public bool RippleCableType { get { return _RippleCableType; } set { _RippleCableType = value; } }

		/// <summary>
		/// Disables the use of project based global config settings and defaults to computer specific application configuration objects
		/// </summary>
		public bool UseProjectBasedGlobaleDatabase { get { return _UseProjectBasedGlobaleDatabase; } set { _UseProjectBasedGlobaleDatabase = value; } }

		/// <summary>
		/// Global Database engine
		/// </summary>
		public DatabaseModes GlobalDatabaseMode { get { return _GlobalDatabaseMode; } set { _GlobalDatabaseMode = value; } }

		/// <summary>
		/// Host name for the host the vistadb database or the mysql server stores the UAA information
		/// </summary>
		public string GobalDatabaseHostName { get { return _GobalDatabaseHostName; } set { _GobalDatabaseHostName = value; } }

		/// <summary>
		/// Username for the account connecting to the mysql database
		/// </summary>
		public string GlobalDatabaseUsername { get { return _GlobalDatabaseUsername; } set { _GlobalDatabaseUsername = value; } }

		/// <summary>
		/// Password for the account connecting to the database
		/// </summary>
		public string GlobalDatabasePassword { get { return _GlobalDatabasePassword; } set { _GlobalDatabasePassword = value; } }

		/// <summary>
		/// For postgres its an account name on the host machine
		/// </summary>
		public string GlobalDatabaseSchemaName { get { return _GlobalDatabaseSchemaName; } set { _GlobalDatabaseSchemaName = value; } }

		/// <summary>
		/// For mysql, the name of the database that stores the UAA
		/// </summary>
		public string GlobalDatabaseDatabaseName { get { return _GlobalDatabaseDatabaseName; } set { _GlobalDatabaseDatabaseName = value; } }

		/// <summary>
		/// File name of the VistaDB global database
		/// </summary>
		public string GlobalDatabaseFileName { get { return _GlobalDatabaseFileName; } set { _GlobalDatabaseFileName = value; } }

		/// <summary>
		/// File path of the VistaDB global database
		/// </summary>
		public string GlobalDatabaseFilePath { get { return _GlobalDatabaseFilePath; } set { _GlobalDatabaseFilePath = value; } }

		/// <summary>
		/// When enabled use server mode and select tables from the UAA schema off the mysql
		/// server, otherwise select UAA database directly
		/// </summary>
		public bool UseGlobalDBSchema { get { return _UseGlobalDBSchema; } set { _UseGlobalDBSchema = value; } }

		/// <summary>
		/// Use Windows authentication for the global database
		/// </summary>
		public bool UseWindowsSecurity { get { return _UseWindowsSecurity; } set { _UseWindowsSecurity = value; } }
		#endregion
	}
}
