using System;
using System.IO;
using GALVAVIK.Utils;
using GALVAVIK.Controls;
using VectorDraw.Professional.Utilities;
using VectorDraw.Serialize;
using VectorDraw.Professional.vdObjects;
using AldaVio.TALDAREN.Renderer;
using System.Drawing;
using VectorDraw.Professional.ActionUtilities;
using AldaVio.Delegates;
using VectorDraw.Professional.Constants;
using VectorDraw.Render;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Geometry;


namespace AldaVio.TALDAREN
{
    public partial class TALDARENSettings
    {
        #region Members
        /// <summary>
        /// These fields hold the three settings levels. All are created and loaded in the
        /// constructor, so none is null afterwards unless a setter assigns null.
        /// </summary>
        private Workspace workSpace;
        private TALDARENAppSettings mapAppSettings;
        private TALDARENUserLevelSettings mapUserLevelSettings;
        private TALDARENProjectLevelSettings mapProjectLevelSettings;

        #endregion

        #region Public Members
        /// <summary>
        /// Replacing a level object here changes what Save and the project-change reload act on,
        /// since both read the fields.
        /// </summary>
        public TALDARENAppSettings AppLevelSettings { get => this.mapAppSettings; set => this.mapAppSettings = value; }
        public TALDARENUserLevelSettings  UserLevelSettings { get => this.mapUserLevelSettings; set => this.mapUserLevelSettings = value; }
        public TALDARENProjectLevelSettings  ProjectLevelSettings { get => this.mapProjectLevelSettings; set => this.mapProjectLevelSettings = value; }
        #endregion

        #region Constructors

        /// <summary>
        /// Loads application, user and project settings in that order. The project-change handler
        /// is subscribed last, so it never runs before the project object exists.
        /// </summary>
        public TALDARENSettings(Workspace ws)
        {
            // Get the workspace
            this.workSpace = ws;



            // Application level settings are stored in the executing assembly directory in the Settings subfolder
            string settingsFolder = Path.Combine(BaseObjects.ExecutableDirectory, "Settings");
            // This is the fallback for running from a build output folder. With the executable in
            // ...\bin\Debug it points to the Settings folder two levels up.
            string settingsFolderAlternate = Path.Combine(BaseObjects.ExecutableDirectory, "../..", "Settings");
            
            // The fallback is taken only when the primary folder is missing and the fallback
            // exists. Otherwise the primary path is kept even if it does not exist.
            if (!Directory.Exists(settingsFolder))
            {
                if (Directory.Exists(settingsFolderAlternate))
                {
                    settingsFolder = settingsFolderAlternate;
                }
            }

            
            this.mapAppSettings = new TALDARENAppSettings(this);
            // The file name comes from the application, while the folder is the one chosen above.
            string appconfig = Path.Combine(settingsFolder, this.workSpace.Application.AppSettingsFilename);
            this.mapAppSettings.Load(appconfig);

            this.mapUserLevelSettings = new TALDARENUserLevelSettings(this);
            // User settings are read from the application data directory, not from the settings
            // folder chosen above.
            string usrSettingsPath = Path.Combine(this.workSpace.Engine.Application.ApplicationDataDirectory, this.workSpace.Engine.Application.UserSettingsFilename);
            this.mapUserLevelSettings.Load(usrSettingsPath);

            this.mapProjectLevelSettings = new TALDARENProjectLevelSettings(this);
            // The project file name is fixed and its path does not depend on the current project,
            // so every project loads the same file.
            string prjconfig = Path.Combine(this.workSpace.Engine.Application.ApplicationDataDirectory, "ProjectSettings.xml");
            this.mapProjectLevelSettings.Load( prjconfig );

            // React if the current project changes
            this.workSpace.CurrentProjectChanged += TALDARENSettings_ProjectChanged;
        }

        #endregion

        #region Delegated Implementation

        /// <summary>
        /// Event handler occurs when the work space current project changes
        /// </summary>
        private void TALDARENSettings_ProjectChanged(object sender, WCCurrentProjectChangedEventArgs e)
        {

            // Load runs on the existing object rather than a new one, so holders of
            // ProjectLevelSettings keep the same instance.
            string prjconfig = Path.Combine(this.workSpace.Engine.Application.ApplicationDataDirectory, "ProjectSettings.xml");
            this.mapProjectLevelSettings.Load(prjconfig);

        }
        #endregion

        #region Public Functions

        /// <summary>
        /// Force a save of the application settings
        /// </summary>
        public void SaveApplicationSettings()
        {
            mapAppSettings.Save();
        }
        /// <summary>
        /// Writes the user level settings through the same base Save call as the other levels.
        /// </summary>
        public void SaveUserSettings()
        {
            mapUserLevelSettings.Save();
        }
        public void SaveProjectSettings()
        {
            mapProjectLevelSettings.Save();
        }


        #endregion

        /// <summary>
        /// These are the application level settings, loaded from the settings folder. The owner
        /// reference is set in the constructor.
        /// </summary>
        [Serializable]
        public class TALDARENAppSettings : GALVAVIKAppConfiguration
        {
            #region Members

            private TALDARENSettings settings;

            #endregion

            #region Public Members
            public TALDARENSettings Settings { get => this.settings; set => this.settings = value; }
            #endregion

            #region Constructors

            /// <summary>
            /// Only stores the owner. Values come from the Load call the owner makes afterwards.
            /// </summary>
            public TALDARENAppSettings(TALDARENSettings settings)
            {
                this.settings = settings;
            }


            #endregion

            #region Public Functions

            public void Save()
            {
                // Save the changes if there are any
                base.Save(true);
            }


            #endregion

        }

        /// <summary>
        /// User level settings, with the same shape as the application level but loaded from the
        /// application data directory.
        /// </summary>
        [Serializable]
        public class TALDARENUserLevelSettings : GALVAVIKAppConfiguration
        {
            #region Members

            private TALDARENSettings settings;

            #endregion

            #region Public Members
            public TALDARENSettings Settings { get => this.settings; set => this.settings = value; }
            #endregion

            #region Constructors

            public TALDARENUserLevelSettings(TALDARENSettings settings)
            {
                this.settings = settings;
            }


            #endregion

            #region Public Functions

            public void Save()
            {
                // Save the changes if there are any
                base.Save(true);
            }


            #endregion
        }

        /// <summary>
        /// Project level settings. Each value sits in a private field behind a plain property, so a
        /// value read before Load is the field default: 0, null, false or the enum's zero value.
        /// The booleans initialized to true below are the exception.
        /// </summary>
        [Serializable]
        public class TALDARENProjectLevelSettings : GALVAVIKAppConfiguration
        {
            #region Members

            private TALDARENSettings settings;


            #endregion

            #region Public Members
            public TALDARENSettings Settings { get => this.settings; set => this.settings = value; }

            #region *  Backbone Settings

            // General Backbone and Backbone Location Marker Settings
            private int mapcmsbbLocationMarkerSpacing;
            /// <summary>
            /// Starts at 0 on a new object, like every int here without an initializer.
            /// </summary>
            public int cmsbbLocationMarkerSpacing
            {
                get { return this.mapcmsbbLocationMarkerSpacing; }
                set { this.mapcmsbbLocationMarkerSpacing = value; }
            }

            private int mapcmsbbLocationMarkerTextHeight;
            public int cmsbbLocationMarkerTextHeight
            {
                get { return this.mapcmsbbLocationMarkerTextHeight; }
                set { this.mapcmsbbLocationMarkerTextHeight = value; }
            }

            /// <summary>
            /// Color strings start null, so readers must handle null until a loaded file supplies
            /// them.
            /// </summary>
            private string mapcmsbbLocationMarkerColorString;
            public string cmsbbLocationMarkerColorString
            {
                get { return this.mapcmsbbLocationMarkerColorString; }
                set { this.mapcmsbbLocationMarkerColorString = value; }
            }

            private int mapcmsbbJunctionDotRadius;
            public int cmsbbJunctionDotRadius
            {
                get { return this.mapcmsbbJunctionDotRadius; }
                set { this.mapcmsbbJunctionDotRadius = value; }
            }

            /// <summary>
            /// Starts true on a new object; the loaded file may set it otherwise.
            /// </summary>
            private bool mapcmsbbShowTitle = true;
            public bool cmsbbShowTitle
            {
                get { return this.mapcmsbbShowTitle; }
                set { this.mapcmsbbShowTitle = value; }
            }

            /// <summary>
            /// Starts at the zero value of ObjectPositions.
            /// </summary>
            private ObjectPositions mapcmsbbTitleBlockPosition;
            public ObjectPositions cmsbbTitleBlockPosition
            {
                get { return this.mapcmsbbTitleBlockPosition; }
                set { this.mapcmsbbTitleBlockPosition = value; }
            }

            private bool mapcmsbbShowTimeStamp = true;
            public bool cmsbbShowTimeStamp
            {
                get { return this.mapcmsbbShowTimeStamp; }
                set { this.mapcmsbbShowTimeStamp = value; }
            }

            private int mapcmsbbTitleTextHeight;
            public int cmsbbTitleTextHeight
            {
                get { return this.mapcmsbbTitleTextHeight; }
                set { this.mapcmsbbTitleTextHeight = value; }
            }

            /// <summary>
            /// Offsets are kept as strings; any parsing is left to the code that reads them.
            /// </summary>
            private string mapcmsbbTitleOffset;
            public string cmsbbTitleOffset
            {
                get { return this.mapcmsbbTitleOffset; }
                set { this.mapcmsbbTitleOffset = value; }
            }

            private bool mapcmsbbColorBySignal = true;
            public bool cmsbbColorBySignal
            {
                get { return this.mapcmsbbColorBySignal; }
                set { this.mapcmsbbColorBySignal = value; }
            }

            private bool mapcmsbbShowDirectionalColor = true;
            public bool cmsbbShowDirectionalColor
            {
                get { return this.mapcmsbbShowDirectionalColor; }
                set { this.mapcmsbbShowDirectionalColor = value; }
            }

            private bool mapcmsbbShowBBStats = true;
            public bool cmsbbShowBBStats
            {
                get { return this.mapcmsbbShowBBStats; }
                set { this.mapcmsbbShowBBStats = value; }
            }

            /// <summary>
            /// This is the only double among the spacing values; the riser spacings below are ints.
            /// </summary>
            private double mapcmsbbVerticalBBSpacing;
            public double cmsbbVerticalBBSpacing
            {
                get { return this.mapcmsbbVerticalBBSpacing; }
                set { this.mapcmsbbVerticalBBSpacing = value; }
            }

            private string mapcmsbbCenterLabelFormatString;
            public string cmsbbCenterLabelFormatString
            {
                get { return this.mapcmsbbCenterLabelFormatString; }
                set { this.mapcmsbbCenterLabelFormatString = value; }
            }

            private string mapcmsbbCenterLabelOffset;
            public string cmsbbCenterLabelOffset
            {
                get { return this.mapcmsbbCenterLabelOffset; }
                set { this.mapcmsbbCenterLabelOffset = value; }
            }

            private int mapcmsbbCenterLabelTextHeight;
            public int cmsbbCenterLabelTextHeight
            {
                get { return this.mapcmsbbCenterLabelTextHeight; }
                set { this.mapcmsbbCenterLabelTextHeight = value; }
            }

            private bool mapcmsbbShowSysNames = true;
            public bool cmsbbShowSysNames
            {
                get { return this.mapcmsbbShowSysNames; }
                set { this.mapcmsbbShowSysNames = value; }
            }

            private int mapcmsbbSysNameTextRotationAngle;
            public int cmsbbSysNameTextRotationAngle
            {
                get { return this.mapcmsbbSysNameTextRotationAngle; }
                set { this.mapcmsbbSysNameTextRotationAngle = value; }
            }

            private int mapcmsbbSysNameTextHeight;
            public int cmsbbSysNameTextHeight
            {
                get { return this.mapcmsbbSysNameTextHeight; }
                set { this.mapcmsbbSysNameTextHeight = value; }
            }

            private string mapcmsbbSysNameTextOffset;
            public string cmsbbSysNameTextOffset
            {
                get { return this.mapcmsbbSysNameTextOffset; }
                set { this.mapcmsbbSysNameTextOffset = value; }
            }

            // Title Text: 
            private string mapcmsbbTitleText;
            public string cmsbbTitleText
            {
                get { return this.mapcmsbbTitleText; }
                set { this.mapcmsbbTitleText = value; }
            }

            // Color: 
            private string mapcmsbbBackboneColorString;
            public string cmsbbBackboneColorString
            {
                get { return this.mapcmsbbBackboneColorString; }
                set { this.mapcmsbbBackboneColorString = value; }
            }

            #endregion

            #region *  Circuit Settings

            /// <summary>
            /// Not set by the shown code. The path that Load reads is built by the owner, not taken
            /// from here.
            /// </summary>
            private string mapFileNameAndPath;
            public string FileNameAndPath
            {
                get { return this.mapFileNameAndPath; }
                set { this.mapFileNameAndPath = value; }
            }

            private string mapcmsBackboneNumberFormat;
            /// <summary>
            /// The property name differs from its backing field name, as in the other taldaren
            /// properties below, so a search for one does not find the other.
            /// </summary>
            public string taldarenBackboneNumberFormat
            {
                get { return this.mapcmsBackboneNumberFormat; }
                set { this.mapcmsBackboneNumberFormat = value; }
            }


            private string mapcmsCircuitNumberFormat;
            public string taldarenCircuitNumberFormat
            {
                get { return this.mapcmsCircuitNumberFormat; }
                set { this.mapcmsCircuitNumberFormat = value; }
            }

            private string mapcmsJumperNumberFormat;
            public string taldarenJumperNumberFormat
            {
                get { return this.mapcmsJumperNumberFormat; }
                set { this.mapcmsJumperNumberFormat = value; }
            }
            private string mapcmsHorizontalNumberFormat;

            public string taldarenHorizontalNumberFormat
            {
                get { return this.mapcmsHorizontalNumberFormat; }
                set { this.mapcmsHorizontalNumberFormat = value; }
            }

            private string mapcmsJumperManu;

            public string taldarenJumperManu
            {
                get { return this.mapcmsJumperManu; }
                set { this.mapcmsJumperManu = value; }
            }

            private string mapcmsJumperPN;

            public string taldarenJumperPN
            {
                get { return this.mapcmsJumperPN; }
                set { this.mapcmsJumperPN = value; }
            }

            private string mapcmsHCableManu;

            public string taldarenHCableManu
            {
                get { return this.mapcmsHCableManu; }
                set { this.mapcmsHCableManu = value; }
            }

            private string mapcmsHCablePN;

            public string taldarenHCablePN
            {
                get { return this.mapcmsHCablePN; }
                set { this.mapcmsHCablePN = value; }
            }
            private string mapcmsbbDefaultNewStatus;

            public string cmsbbDefaultNewStatus
            {
                get { return this.mapcmsbbDefaultNewStatus; }
                set { this.mapcmsbbDefaultNewStatus = value; }
            }
            private string mapcmscktDefaultNewStatus;

            public string cmscktDefaultNewStatus
            {
                get { return this.mapcmscktDefaultNewStatus; }
                set {this.mapcmscktDefaultNewStatus = value; }
            }

            private bool mapcmscktShowTitle = true;

            public bool cmscktShowTitle
            {
                get { return this.mapcmscktShowTitle; }
                set { this.mapcmscktShowTitle = value; }
            }

            private ObjectPositions mapcmscktTitleBlockPosition;

            public ObjectPositions cmscktTitleBlockPosition
            {
                get { return this.mapcmscktTitleBlockPosition; }
                set { this.mapcmscktTitleBlockPosition = value; }
            }

            private bool mapcmscktShowTimeStamp = true;

            public bool cmscktShowTimeStamp
            {
                get { return this.mapcmscktShowTimeStamp; }
                set { this.mapcmscktShowTimeStamp = value; }
            }

            private int mapcmscktTitleTextHeight;
            public int cmscktTitleTextHeight
            {
                get { return this.mapcmscktTitleTextHeight; }
                set { this.mapcmscktTitleTextHeight = value; }
            }

            private string mapcmscktTitleOffset;
            public string cmscktTitleOffset
            {
                get { return this.mapcmscktTitleOffset; }
                set { this.mapcmscktTitleOffset = value; }
            }

            private string mapcmscktTitleText;
            public string cmscktTitleText
            {
                get { return this.mapcmscktTitleText; }
                set { this.mapcmscktTitleText = value; }
            }

            /// <summary>
            /// Ints start at 0, so an index setting left unset reads as index 0.
            /// </summary>
            private int mapcmscktSRCShapeIdx;
            public int cmscktSRCShapeIdx
            {
                get { return this.mapcmscktSRCShapeIdx; }
                set { this.mapcmscktSRCShapeIdx = value; }
            }
            private int mapcmscktMidShapeIdx;

            public int cmscktMidShapeIdx
            {
                get { return this.mapcmscktMidShapeIdx; }
                set { this.mapcmscktMidShapeIdx = value; }
            }
            private int mapcmscktDestShapeIdx;

            public int cmscktDestShapeIdx
            {
                get { return this.mapcmscktDestShapeIdx; }
                set { this.mapcmscktDestShapeIdx = value; }
            }

            private int mapcmscktSRCBodyWidth;

            public int cmscktSRCBodyWidth
            {
                get { return this.mapcmscktSRCBodyWidth; }
                set { this.mapcmscktSRCBodyWidth = value; }
            }
            private int mapcmscktMidBodyWidth;

            public int cmscktMidBodyWidth
            {
                get { return this.mapcmscktMidBodyWidth; }
                set { this.mapcmscktMidBodyWidth = value; }
            }
            private int mapcmscktDestBodyWidth;

            public int cmscktDestBodyWidth
            {
                get { return this.mapcmscktDestBodyWidth; }
                set { this.mapcmscktDestBodyWidth = value; }
            }

            private string mapcmscktSRCBodyColorString;

            public string cmscktSRCBodyColorString
            {
                get { return this.mapcmscktSRCBodyColorString; }
                set { this.mapcmscktSRCBodyColorString = value; }
            }

            private string mapcmscktMidBodyColorString;

            public string cmscktMidBodyColorString
            {
                get { return this.mapcmscktMidBodyColorString; }
                set { this.mapcmscktMidBodyColorString = value; }
            }
            private string mapcmscktDestBodyColorString;

            public string cmscktDestBodyColorString
            {
                get { return this.mapcmscktDestBodyColorString; }
                set { this.mapcmscktDestBodyColorString = value; }
            }

            private string mapcmscktBackboneColorString;

            public string cmscktBackboneColorString
            {
                get { return this.mapcmscktBackboneColorString; }
                set { this.mapcmscktBackboneColorString = value; }
            }
            private string mapcmscktJumperColorString;

            public string cmscktJumperColorString
            {
                get { return this.mapcmscktJumperColorString; }
                set { this.mapcmscktJumperColorString = value; }
            }
            private string mapcmscktHCableColorString;

            public string cmscktHCableColorString
            {
                get { return this.mapcmscktHCableColorString; }
                set { this.mapcmscktHCableColorString = value; }
            }

            #endregion

            #region Circuit Export Settings

            /// <summary>
            /// Export format strings start null until a loaded file supplies them.
            /// </summary>
            private string mapcmsOutputCircuitFormatString;

            public string taldarenOutputCircuitFormatString
            {
                get { return mapcmsOutputCircuitFormatString; }
                set { mapcmsOutputCircuitFormatString = value; }
            }

            private string mapcmsOutputBackboneFormatString;

            public string taldarenOutputBackboneFormatString
            {
                get { return mapcmsOutputBackboneFormatString; }
                set { mapcmsOutputBackboneFormatString = value; }
            }

            private bool mapcmscktShowAttenuationLabels = true;

            public bool cmscktShowAttenuationLabels
            {
                get { return this.mapcmscktShowAttenuationLabels; }
                set { this.mapcmscktShowAttenuationLabels = value; }
            }


            private bool mapcmscktShowJumperLenLabels = true;

            public bool cmscktShowJumperLenLabels
            {
                get { return this.mapcmscktShowJumperLenLabels; }
                set { this.mapcmscktShowJumperLenLabels = value; }
            }

            private bool mapcmscktShowBackboneLenLabels = true;

            public bool cmscktShowBackboneLenLabels
            {
                get { return this.mapcmscktShowBackboneLenLabels; }
                set { this.mapcmscktShowBackboneLenLabels = value; }
            }

            private bool mapcmscktShowJumperNumbers = true;

            public bool cmscktShowJumperNumbers
            {
                get { return this.mapcmscktShowJumperNumbers; }
                set { this.mapcmscktShowJumperNumbers = value; }
            }

            private bool mapcmscktShowBackBoneNumbers = true;

            public bool cmscktShowBackBoneNumbers
            {
                get { return this.mapcmscktShowBackBoneNumbers; }
                set { this.mapcmscktShowBackBoneNumbers = value; }
            }

            private bool mapcmscktShowLength = true;

            public bool cmscktShowLength
            {
                get { return this.mapcmscktShowLength; }
                set { this.mapcmscktShowLength = value; }
            }

            private string mapcmscktPiSrcDecriptorString;

            public string cmscktPiSrcDecriptorString
            {
                get { return this.mapcmscktPiSrcDecriptorString; }
                set { this.mapcmscktPiSrcDecriptorString = value; }
            }
            private string mapcmscktPiMidDecriptorString;

            public string cmscktPiMidDecriptorString
            {
                get { return this.mapcmscktPiMidDecriptorString; }
                set { this.mapcmscktPiMidDecriptorString = value; }
            }

            private string mapcmscktPiDestDecriptorString;

            public string cmscktPiDestDecriptorString
            {
                get { return this.mapcmscktPiDestDecriptorString; }
                set { this.mapcmscktPiDestDecriptorString = value; }
            }

            #endregion

            #region Display Settings

            /// <summary>
            /// Starts true, unlike cmscktShowVias and cmsbbriserApplyJumps, which start false.
            /// </summary>
            private bool mapcmscktAvoidOtherCables = true;

            public bool cmscktAvoidOtherCables
            {
                get { return this.mapcmscktAvoidOtherCables; }
                set { this.mapcmscktAvoidOtherCables = value; }
            }


            /// <summary>
            /// Grouped under display settings, though it carries the cmsbb prefix of the backbone
            /// group.
            /// </summary>
            private bool mapcmsbbShowCenterLabel = true;
            public bool cmsbbShowCenterLabel
            {
                get { return this.mapcmsbbShowCenterLabel; }
                set { this.mapcmsbbShowCenterLabel = value; }
            }

            private int mapcmscktMaxCols;
            public int cmscktMaxCols
            {
                get { return this.mapcmscktMaxCols; }
                set { this.mapcmscktMaxCols = value; }
            }

            private int mapcmscktRowSpacing;
            public int cmscktRowSpacing
            {
                get { return this.mapcmscktRowSpacing; }
                set { this.mapcmscktRowSpacing = value; }
            }
            private string mapcmscktLastCFEManu;
            public string cmscktLastCFEManu
            {
                get { return this.mapcmscktLastCFEManu; }
                set { this.mapcmscktLastCFEManu = value; }
            }

            private string mapcmscktLastCFEEquip;
            public string cmscktLastCFEEquip
            {
                get { return this.mapcmscktLastCFEEquip; }
                set { this.mapcmscktLastCFEEquip = value; }
            }

            private string mapcmscktLastCFEAlias;
            public string cmscktLastCFEAlias
            {
                get { return this.mapcmscktLastCFEAlias; }
                set { this.mapcmscktLastCFEAlias = value; }
            }

            private string mapcmscktLastCFELocation;
            public string cmscktLastCFELocation
            {
                get { return this.mapcmscktLastCFELocation; }
                set { this.mapcmscktLastCFELocation = value; }
            }

            /// <summary>
            /// Starts at the zero value of VdConstLineWeight.
            /// </summary>
            private VdConstLineWeight mapcmscktBBLineWeight;
            public VdConstLineWeight cmscktBBLineWeight
            {
                get { return this.mapcmscktBBLineWeight; }
                set { this.mapcmscktBBLineWeight = value; }
            }

            /// <summary>
            /// The paths start null while UseExportTemplate and the two post-process switches start
            /// true. Readers must therefore cope with a switch that is on and a path that is null.
            /// </summary>
            private string mapExportTemplatePath;
            public string ExportTemplatePath
            {
                get { return this.mapExportTemplatePath; }
                set { this.mapExportTemplatePath = value; }
            }

            private string mapExportCircuitPostProcScriptPath;
            public string ExportCircuitPostProcScriptPath
            {
                get { return this.mapExportCircuitPostProcScriptPath; }
                set { this.mapExportCircuitPostProcScriptPath = value; }
            }

            private string mapExportBackbonePostProcScriptPath;
            public string ExportBackbonePostProcScriptPath
            {
                get { return this.mapExportBackbonePostProcScriptPath; }
                set { this.mapExportBackbonePostProcScriptPath = value; }
            }

            private bool mapUseExportTemplate = true;
            public bool UseExportTemplate
            {
                get { return this.mapUseExportTemplate; }
                set { this.mapUseExportTemplate = value; }
            }

            private bool mapUseCircuitExportPostProcess = true;
            public bool UseCircuitExportPostProcess
            {
                get { return this.mapUseCircuitExportPostProcess; }
                set { this.mapUseCircuitExportPostProcess = value; }
            }

            private bool mapUseBackboneExportPostProcess = true;
            public bool UseBackboneExportPostProcess
            {
                get { return this.mapUseBackboneExportPostProcess; }
                set { this.mapUseBackboneExportPostProcess = value; }
            }

            #endregion
            /// <summary>
            /// BackBoneDisplayModes declares no members, so this holds 0 unless a cast value is
            /// assigned.
            /// </summary>
            private BackBoneDisplayModes mapBackboneDisplayMode;
            public BackBoneDisplayModes BackboneDisplayMode
            {
                get { return this.mapBackboneDisplayMode; }
                set { this.mapBackboneDisplayMode = value; }
            }


            #region Backbone Riser Settings

            private int mapcmsbbriserMaxCols;

            public int cmsbbriserMaxCols
            {
                get { return this.mapcmsbbriserMaxCols; }
                set { this.mapcmsbbriserMaxCols = value; }
            }
            private int mapcmsbbriserColSpacing;

            public int cmsbbriserColSpacing
            {
                get { return this.mapcmsbbriserColSpacing; }
                set { this.mapcmsbbriserColSpacing = value; }
            }
            private int mapcmsbbriserMinimumRowHeight;

            public int cmsbbriserMinimumRowHeight
            {
                get { return this.mapcmsbbriserMinimumRowHeight; }
                set { this.mapcmsbbriserMinimumRowHeight = value; }
            }
            private int mapcmsbbriserBodyWidth;

            public int cmsbbriserBodyWidth
            {
                get { return this.mapcmsbbriserBodyWidth; }
                set { this.mapcmsbbriserBodyWidth = value; }
            }
            private string mapcmsbbriserBodyColorString;

            public string cmsbbriserBodyColorString
            {
                get { return this.mapcmsbbriserBodyColorString; }
                set { this.mapcmsbbriserBodyColorString = value; }
            }
            
            private string mapcmsbbriserDescriptorLocations;

            public string cmsbbriserDescriptorLocations
            {
                get { return this.mapcmsbbriserDescriptorLocations; }
                set { this.mapcmsbbriserDescriptorLocations = value; }
            }

            /// <summary>
            /// Starts false, unlike the other riser booleans.
            /// </summary>
            private bool mapcmsbbriserApplyJumps;

            public bool cmsbbriserApplyJumps
            {
                get { return this.mapcmsbbriserApplyJumps; }
                set { this.mapcmsbbriserApplyJumps = value; }
            }


            private bool mapcmsbbriserShowTerminals = true;

            public bool cmsbbriserShowTerminals
            {
                get { return this.mapcmsbbriserShowTerminals; }
                set { this.mapcmsbbriserShowTerminals = value; }
            }

            private int mapcmsbbriserTerminalOffset;
            public int cmsbbriserTerminalOffset
            {
                get { return this.mapcmsbbriserTerminalOffset; }
                set { this.mapcmsbbriserTerminalOffset = value; }
            }
            private bool mapcmsbbriserAvoidOtherCables = true;

            public bool cmsbbriserAvoidOtherCables
            {
                get { return this.mapcmsbbriserAvoidOtherCables; }
                set { this.mapcmsbbriserAvoidOtherCables = value; }
            }
            private string mapcmsbbLocationMarkerLineTypeString;

            public string cmsbbLocationMarkerLineTypeString
            {
                get { return this.mapcmsbbLocationMarkerLineTypeString; }
                set { this.mapcmsbbLocationMarkerLineTypeString = value; }
            }

            /// <summary>
            /// An auto-property, unlike its neighbours with explicit fields. It starts at the zero
            /// value of VdConstLineWeight.
            /// </summary>
            public VdConstLineWeight cmsbbLocationMarkerLineWeight
            {
                get;set;
            }
            private int mapcmsbbLocationMarkerPenWidth;

            public int cmsbbLocationMarkerPenWidth
            {
                get { return this.mapcmsbbLocationMarkerPenWidth; }
                set { this.mapcmsbbLocationMarkerPenWidth = value; }
            }
            private bool mapcmsbbriserShowUnresolvedRoutes = true;

            public bool cmsbbriserShowUnresolvedRoutes
            {
                get { return this.mapcmsbbriserShowUnresolvedRoutes; }
                set { this.mapcmsbbriserShowUnresolvedRoutes = value; }
            }

            private string mapcmsbbLocationMarkerTextOffset;
            public string cmsbbLocationMarkerTextOffset
            {
                get { return this.mapcmsbbLocationMarkerTextOffset; }
                set { this.mapcmsbbLocationMarkerTextOffset = value; }
            }

            #endregion
            private int mapcmscktTextHt;
            public int cmscktTextHt
            {
                get { return this.mapcmscktTextHt; }
                set { this.mapcmscktTextHt = value; }
            }
            private int mapcmsbbTextHt;
            public int cmsbbTextHt
            {
                get { return this.mapcmsbbTextHt; }
                set { this.mapcmsbbTextHt = value; }
            }
            private bool mapcmscktMergeAndCenter = true;
            public bool cmscktMergeAndCenter
            {
                get { return this.mapcmscktMergeAndCenter; }
                set { this.mapcmscktMergeAndCenter = value; }
            }
            private int mapcmscktBodyPenWidth;

            public int cmscktBodyPenWidth
            {
                get { return this.mapcmscktBodyPenWidth; }
                set { this.mapcmscktBodyPenWidth = value; }
            }
            private int mapcmsbbriserBodyPenWidth;

            public int cmsbbriserBodyPenWidth
            {
                get { return this.mapcmsbbriserBodyPenWidth; }
                set { this.mapcmsbbriserBodyPenWidth = value; }
            }
            /// <summary>
            /// Starts false, unlike most display booleans here.
            /// </summary>
            private bool mapcmscktShowVias;

            public bool cmscktShowVias
            {
                get { return this.mapcmscktShowVias; }
                set { this.mapcmscktShowVias = value; }
            }
            private string mapcmscktViaFormatString;

            public string cmscktViaFormatString
            {
                get { return this.mapcmscktViaFormatString; }
                set { this.mapcmscktViaFormatString = value; }
            }

            /// <summary>
            /// The backing field uses the taldaren prefix instead of map. CircuitDisplayModes
            /// declares no members, so this holds 0 unless a cast value is assigned.
            /// </summary>
            private CircuitDisplayModes taldarenCircuitDisplayMode;
            public CircuitDisplayModes CircuitDisplayMode
            {
                get { return this.taldarenCircuitDisplayMode; }
                set { this.taldarenCircuitDisplayMode = value; }
            }

            #endregion
            #region Constructors

            /// <summary>
            /// Only stores the owner. Values come from Load, which the owner calls after
            /// construction and again on each project change.
            /// </summary>
            public TALDARENProjectLevelSettings(TALDARENSettings settings )
            {
                this.settings = settings;
            }

            #endregion

        }

    }



}
