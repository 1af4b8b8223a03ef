using System;
using System.Reflection;
using System.Drawing;
using System.Windows.Forms;
using GALVAVIK.Utils;
using static AldaVio.GlobalDataAccess.wcSynchronizer;
using AldaVio.Equipment_Library;

namespace AldaVio
{
    /// <summary>
    /// Because of [Serializable], binary serialization stores the instance fields under their
    /// names. Renaming or retyping a field breaks reading data written before the change.
    /// </summary>
    [Serializable]
    public class UserSettings : GALVAVIKAppConfiguration
    {
        #region Member Variables

        /// <summary>
        /// Static fields are not part of the serialized state, so this reference is never written
        /// or restored with an instance.
        /// </summary>
        internal static UserSettings instance;
        #endregion
        #region Constructor
        public UserSettings(Settings settings)
        {
            
        }
        #endregion
        #region Save
        [Obfuscation(Feature = "virtualization", Exclude = false)]
        public void Save()
        {

        }
        #endregion
        #region Custom Property Accessors


        [Obfuscation(Feature = "virtualization", Exclude = false)]
        public bool ControlKeyCancelsDeleteValidation
        {
            get
            {
                bool ret = true;
                return ret;
            }
            set
            {
                
            }
        }
        bool controlKeyCancelsDeleteValidation;
        float mwZoomScale;
        [Obfuscation(Feature = "virtualization", Exclude = false)]
        public float MWZoomScale
        {
            get
            {
                float ret = 0.0f;
                return ret;
            }
            set
            {
                
            }
        }
        bool showRuler;
        [Obfuscation(Feature = "virtualization", Exclude = false)]
        public bool ShowRuler
        {
            get
            {
                bool ret = true;
                return ret;
            }
            set
            {
                
            }
        }
        int rulerWidth;
        [Obfuscation(Feature = "virtualization", Exclude = false)]
        public int RulerWidth
        {
            get
            {
                int ret = 0;
                return ret;
            }
            set
            {
                
            }
        }
        bool showDwgSpaceMess;
        [Obfuscation(Feature = "virtualization", Exclude = false)]
        public bool SHOW_DWG_SPACE_MESS
        {
            get
            {
                bool ret = true;
                return ret;
            }
            set
            {
                
            }
        }

        string lastProjectPath;
        [Obfuscation(Feature = "virtualization", Exclude = false)]
        public string LastProjectPath
        {
            get
            {
                string ret = null;
                return ret;
            }
            set
            {
                
            }
        }
        string skinName;
        [Obfuscation(Feature = "virtualization", Exclude = false)]
        public string SkinName
        {
            get
            {
                string ret = null;
                return ret;
            }
            set
            {

            }
        }
        

        string signalTypeButtons;

        //stores the user's last used settings for the single click signaltype "button" - contains a key value pair delimited by commas 
        [Obfuscation(Feature = "virtualization", Exclude = false)]
        public string signalTypeButtonMap
        {
            get
            {
                string ret = null;
                return ret;
            }
            set
            {
                
            }
        }
        //used to enable/disable the sorting of Display_Order drop down values in Library
        bool sortDisplayOrder;
        [Obfuscation(Feature = "virtualization", Exclude = false)]
        public bool SortDisplayOrder
        {
            get
            {
                bool ret = true;
                return ret;
            }
            set
            {
                
            }
        }
        bool showCableEditDialog;
        [Obfuscation(Feature = "virtualization", Exclude = false)]
        public bool ShowCableEditDialog
        {
            get
            {
                bool ret = true;
                return ret;
            }
            set
            {
                
            }
        }
        //FORM STARTUP SETUP
        //=========================================================================================================
        //===================================================================================================================
        //either the as-installed DRAWING_0 will display(true), or a message box will appear (yes/no), 
        //or no drawing just a bluebox ((false) default)
        bool openDrawingAtStartup;
        [Obfuscation(Feature = "virtualization", Exclude = false)]
        public bool OPENDrawingAtStartup
        {
            get
            {
                bool ret = true;
                return ret;
            }
            set
            {
            }
        }
        //only applies if OpenDrawingAtStartup is false, if set to true the new drawing wizard will come up by default instead of bluebox.
        bool showNewDrawingWiz;
        [Obfuscation(Feature = "virtualization", Exclude = false)]
        public bool ShowNewDrawingWiz
        {
            get
            {
                bool ret = true;
                return ret;
            }
            set
            {
            }
        }
        //will open last project - OVERRIDES OPENDrawingatStartup
        bool openLastProjectOnStartup;
        [Obfuscation(Feature = "virtualization", Exclude = false)]
        public bool OpenLastProjectOnStartup
        {
            get
            {
                bool ret = true;
                return ret;
            }
            set
            {
            }
        }
        bool showStartPage;
        [Obfuscation(Feature = "virtualization", Exclude = false)]
        public bool ShowStartPage
        {
            get
            {
                bool ret = true;
                return ret;
            }
            set
            {
            }
        }
        //shows the message box noting various reasons why the signal types for 2 PC's may be the same
        bool warnOfSignalTypeMismatch;
        [Obfuscation(Feature = "virtualization", Exclude = false)]
        public bool WarnOfSignalTypeMismatch
        {
            get
            {
                bool ret = true;
                return ret;
            }
            set
            {
            }
        }
        //lets you choose between assigning to multiple cables in a PV or a single cable in an M:M table.
        bool manyToManyCableDoubleClickAssignsAll;
        [Obfuscation(Feature = "virtualization", Exclude = false)]
        public bool ManytoManyCableDoubleClickAssignsAll
        {
            get
            {
                bool ret = true;
                return ret;
            }
            set
            {
            }
        }

        //this will keep the library loaded after the first [WC3] command execution
        bool keepLibOpen;
        [Obfuscation(Feature = "virtualization", Exclude = false)]
        public bool KeepLibOpen
        {
            get
            {
                bool ret = true;
                return ret;
            }
            set
            {
                
            }
        }

        //place link where prompted, return to menu
        bool linkPointerReturn;
        [Obfuscation(Feature = "virtualization", Exclude = false)]
        public bool LinkPointerReturn
        {
            get
            {
                bool ret = true;
                return ret;
            }
            set
            {
            }
        }
        //repopulated if athe user changes these when renaming ports.
        string addPortsLeadingZeros;
        [Obfuscation(Feature = "virtualization", Exclude = false)]
        public string AddPortsLeadingZeros
        {
            get
            {
                string ret = null;
                return ret;
            }
            set
            {
            }
        }
        //determines wether the origin point UCS widget is displayed
        bool showUCSAxis;
        [Obfuscation(Feature = "virtualization", Exclude = false)]
        public bool ShowUCSAxis
        {
            get
            {
                bool ret = true;
                return ret;
            }
            set
            {
            }
        }
        bool saveDrawingAfter;
        [Obfuscation(Feature = "virtualization", Exclude = false)]
        public bool SaveDrawingAfter
        {
            get
            {
                bool ret = true;
                return ret;
            }
            set
            {
            }
        }
        //what to do when double clicking on the "land wire options"
        //1)displays library concept help screen
        //2)goes directly to equipment library manager
        bool showEQLibConceptDialog;
        [Obfuscation(Feature = "virtualization", Exclude = false)]
        public bool ShowEQLibConceptDialog
        {
            get
            {
                bool ret = true;
                return ret;
            }
            set
            {
            }
        }
        double boundaryModelSpaceTextHeight;
        [Obfuscation(Feature = "virtualization", Exclude = false)]
        public double BoundaryModelSpaceTextHeight
        {
            get
            {
                double ret = 0.0;
                return ret;
            }
            set
            {
            }
        }
        double boundaryPrintTextHeight;
        [Obfuscation(Feature = "virtualization", Exclude = false)]
        public double BoundaryPrintTextHeight
        {
            get
            {
                double ret = 0.0;
                return ret;
            }
            set
            {
            }
        }
        string boundaryColor;
        [Obfuscation(Feature = "virtualization", Exclude = false)]
        public string BoundaryColor
        {
            get
            {
                string ret = null;
                return ret;
            }
            set
            {
            }
        }
        //if true then explode favorites as they are inserted
        bool explodeFavoriteOnInsert;
        [Obfuscation(Feature = "virtualization", Exclude = false)]
        public bool ceExplodeFavoriteOnInsert
        {
            get
            {
                bool ret = true;
                return ret;
            }
            set
            {
            }
        }
        //modifies keystrokeevent to send enter key when user presses space bar
        bool spaceBarIsEnterKey;
        [Obfuscation(Feature = "virtualization", Exclude = false)]
        public bool SpaceBarIsEnterKey
        {
            get
            {
                bool ret = true;
                return ret;
            }
            set
            {
                
            }
        }
        bool mouseWheelDoubleClickZE;
        [Obfuscation(Feature = "virtualization", Exclude = false)]
        public bool MouseWheelDoubleClickZE
        {
            get
            {
                bool ret = true;
                return ret;
            }
            set
            {
            }
        }
        bool bypass;
        [Obfuscation(Feature = "virtualization", Exclude = false)]
        public bool BYPASS
        {
            get
            {
                bool ret = true;
                return ret;
            }
            set
            {
            }
        }
        //allows the user to select a new default project save name from the index dropdown in the options dialog
        int saveAsIndex;
        [Obfuscation(Feature = "virtualization", Exclude = false)]
        public int SaveAsIndex
        {
            get
            {
                int ret = 0;
                return ret;
            }
            set
            {

            }
        }
        //turns on and off mouse and touch logic
        bool mouseTouchLogic;
        [Obfuscation(Feature = "virtualization", Exclude = false)]
        public bool MouseTouchLogic
        {
            get
            {
                bool ret = true;
                return ret;
            }
            set
            {

            }
        }
        //default integrator
        string defaultIntegrator;
        [Obfuscation(Feature = "virtualization", Exclude = false)]
        public string DefaultIntegrator
        {
            get
            {
                string ret = null;
                return ret;
            }
            set
            {

            }
        }
        //User2
        string defaultCableUser2;
        [Obfuscation(Feature = "virtualization", Exclude = false)]
        public string DefaultCableUser2
        {
            get
            {
                string ret = null;
                return ret;
            }
            set
            {

            }
        }
        //number of splices allowed (WC3)
        int maxCutsPerSpool;
        [Obfuscation(Feature = "virtualization", Exclude = false)]
        public int MaxCutsPerSpool
        {
            get
            {
                int ret = 0;
                return ret;
            }
            set
            {

            }
        }
        //length of the individual spools/spools
        int defaultCableLen;
        [Obfuscation(Feature = "virtualization", Exclude = false)]
        public int DefaultCableLen
        {
            get
            {
                int ret = 0;
                return ret;
            }
            set
            {
                
            }
        }
        string rarray;
        [Obfuscation(Feature = "virtualization", Exclude = false)]
        public string RARRAY
        {
            get
            {
                string ret = null;
                return ret;
            }
            set
            {
            }
        }
        //sync equip
        string syncEquip;
        [Obfuscation(Feature = "virtualization", Exclude = false)]
        public string SYNC_EQUIP
        {
            get
            {
                string ret = null;
                return ret;
            }
            set
            {
            }
        }
        //twekas how far out the mouse wheel zoom is - values typically >1.0
        string mwZoomScaleEx;
        [Obfuscation(Feature = "virtualization", Exclude = false)]
        public string MWZoomScaleEx
        {
            get
            {
                string ret = null;
                return ret;
            }
            set
            {
            }
        }
        //pex options


        //disables PropertyExplorer auto-refreshing of all fields and operates only on values that are saved in memory
        //meant primarily for the draw cables tool where spacebar ends the command via ENTER keypress which auto-refreshes the grid
        //without this, a next spacebar press on the drawing area would execute the last used command
        bool manuallyRefreshPEX;
        [Obfuscation(Feature = "virtualization", Exclude = false)]
        public bool ManuallyRefreshPEX
        {
            get
            {
                bool ret = true;
                return ret;
            }
            set
            {
            }
        }
        #endregion

        #region Our stuff
        Settings settings;
        [Obfuscation(Feature = "virtualization", Exclude = false)]
        public Settings Settings
        {
            get
            {
                Settings ret = null;
                return ret;
            }
            set
            {
            }
        }
        int magX;
        [Obfuscation(Feature = "virtualization", Exclude = false)]
        public int MagX
        {
            get
            {
                int ret = 0;
                return ret;
            }
            set
            {
                
            }
        }
        int magW;
        [Obfuscation(Feature = "virtualization", Exclude = false)]
        public int MagW
        {
            get
            {
                int ret = 0;
                return ret;
            }
            set
            {
                
            }
        }
        //section for all drawing related user settings

        string drawingBackgroundColor;
        [Obfuscation(Feature = "virtualization", Exclude = false)]
        public string DrawingBackgroundColor
        {
            get
            {
                string ret = null;
                return ret;
            }
            set
            {
            }
        }
        string drawingGripColor;
        [Obfuscation(Feature = "virtualization", Exclude = false)]
        public string DrawingGripColor
        {
            get
            {
                string ret = null;
                return ret;
            }
            set
            {
            }
        }
        string drawingOSnapColor;
        [Obfuscation(Feature = "virtualization", Exclude = false)]
        public string DrawingOSnapColor
        {
            get
            {
                string ret = null;
                return ret;
            }
            set
            {
            }
        }
        int drawingCrossSize;
        [Obfuscation(Feature = "virtualization", Exclude = false)]
        public int DrawingCrossSize
        {
            get
            {
                int ret = 0;
                return ret;
            }
            set
            {
            }
        }
        int drawingGripSize;
        [Obfuscation(Feature = "virtualization", Exclude = false)]
        public int DrawingGripSize
        {
            get
            {
                int ret = 0;
                return ret;
            }
            set
            {
            }
        }
        int picksize;
        [Obfuscation(Feature = "virtualization", Exclude = false)]
        public int DrawingPickSize
        {
            get
            {
                int ret = 0;
                return ret;
            }
            set
            {
            }
        }
        bool drawingShowLayoutTabs;
        [Obfuscation(Feature = "virtualization", Exclude = false)]
        public bool DrawingShowLayoutTabs
        {
            get
            {
                bool ret = true;
                return ret;
            }
            set
            {
            }
        }
        bool drawingShowPaperSpacePaper;
        [Obfuscation(Feature = "virtualization", Exclude = false)]
        public bool DrawingShowPaperSpacePaper
        {
            get
            {
                bool ret = true;
                return ret;
            }
            set
            {
            }
        }
        int libraryCommunityPageSize;
        [Obfuscation(Feature = "virtualization", Exclude = false)]
        public int LibraryCommunityPageSize
        {
            get
            {
                int ret = 0;
                return ret;
            }
            set
            {
            }
        }
        //page local and global DBs
        bool alwaysPageLocalGlobalDB;
        [Obfuscation(Feature = "virtualization", Exclude = false)]
        public bool AlwaysPageLocalGlobalDB
        {
            get
            {
                bool ret = true;
                return ret;
            }
            set
            {
            }
        }
        //the start option that says whether to show the tips or not
        bool libraryShowTips;
        [Obfuscation(Feature = "virtualization", Exclude = false)]
        public bool LibraryShowTips
        {
            get
            {
                bool ret = true;
                return ret;
            }
            set
            {
            }
        }
        int libraryLastShownTip;
        [Obfuscation(Feature = "virtualization", Exclude = false)]
        public int LibraryLastShownTip
        {
            get
            {
                int ret = 0;
                return ret;
            }
            set
            {
            }
        }
        GlobalTablesToSynchronize tablesToSync;
        [Obfuscation(Feature = "virtualization", Exclude = false)]
        public GlobalTablesToSynchronize TablesToSync
        {
            get
            {
                GlobalTablesToSynchronize ret = default(GlobalTablesToSynchronize);
                return ret;
            }
            set
            {
            }
        }
        bool tidyCables;
        [Obfuscation(Feature = "virtualization", Exclude = false)]
        public bool TidyCables
        {
            get
            {
                bool ret = true;
                return ret;
            }
            set
            {
            }
        }
        //options
        bool aldaVioifyBlockSaveSettings;
        [Obfuscation(Feature = "virtualization", Exclude = false)]
        public bool AldaVioifyBlockSaveSettings
        {
            get
            {
                bool ret = true;
                return ret;
            }
            set
            {
            }
        }
        string aldaVioifyBlockDescriptorString;
        [Obfuscation(Feature = "virtualization", Exclude = false)]
        public string AldaVioifyBlockDescriptorString
        {
            get
            {
                string ret = null;
                return ret;
            }
            set
            {
            }
        }
        string aldaVioifyBlockMapString;
        [Obfuscation(Feature = "virtualization", Exclude = false)]
        public string AldaVioifyBlockMapString
        {
            get
            {
                string ret = null;
                return ret;
            }
            set
            {
            }
        }
        bool clearDrawingSelectionAfterExec;
        [Obfuscation(Feature = "virtualization", Exclude = false)]
        public bool ClearDrawingSelectionAfterExec
        {
            get
            {
                bool ret = true;
                return ret;
            }
            set
            {
            }
        }
        bool dontSwitchToDrawCablesToolPanel;
        [Obfuscation(Feature = "virtualization", Exclude = false)]
        public bool DontSwitchToDrawCablesToolPanel
        {
            get
            {
                bool ret = true;
                return ret;
            }
            set
            {
            }
        }
        //avoid loading unnecessary drawings into memory
        bool lazyLoadDrawings;
        [Obfuscation(Feature = "virtualization", Exclude = false)]
        public bool LazyLoadDrawings
        {
            get
            {
                bool ret = true;
                return ret;
            }
            set
            {
            }
        }
        bool drawingBackgroundColorFollowsSkin;
        [Obfuscation(Feature = "virtualization", Exclude = false)]
        public bool DrawingBackgroundColorFollowsSkin
        {
            get
            {
                bool ret = true;
                return ret;
            }
            set
            {
            }
        }
        double arrowNudgeDist;
        [Obfuscation(Feature = "virtualization", Exclude = false)]
        public double ArrowNudgeDist
        {
            get
            {
                double ret = 0.0;
                return ret;
            }
            set
            {
            }
        }
        bool verboseSysNameAssignment;
        [Obfuscation(Feature = "virtualization", Exclude = false)]
        public bool VerboseSysNameAssignemnt
        {
            get
            {
                bool ret = true;
                return ret;
            }
            set
            {
            }
        }
        bool listMissingDrawingDependencies;
        [Obfuscation(Feature = "virtualization", Exclude = false)]
        public bool ListMissingDrawingDependencies
        {
            get
            {
                bool ret = true;
                return ret;
            }
            set
            {
            }
        }
        bool hoverOSnapToolbar;
        [Obfuscation(Feature = "virtualization", Exclude = false)]
        public bool HoverOSnapToolbar
        {
            get
            {
                bool ret = true;
                return ret;
            }
            set
            {
            }
        }
        string defaultBOMSnapShotName;
        [Obfuscation(Feature = "virtualization", Exclude = false)]
        public string DefaultBOMSnapShotName
        {
            get
            {
                string ret = null;
                return ret;
            }
            set
            {
            }

        }
        bool showIndexProgress;
        [Obfuscation(Feature = "virtualization", Exclude = false)]
        public bool ShowIndexProgress
        {
            get
            {
                bool ret = true;
                return ret;
            }
            set
            {
            }

        }
        bool autoIndex;
        [Obfuscation(Feature = "virtualization", Exclude = false)]
        public bool AutoIndex
        {
            get
            {
                bool ret = true;
                return ret;
            }
            set
            {
            }

        }
        bool doEquipmentValidationOnFormOpen;
        [Obfuscation(Feature = "virtualization", Exclude = false)]
        public bool DoEquipmentValidationOnFormOpen
        {
            get
            {
                bool ret = true;
                return ret;
            }
            set
            {
            }

        }


        ReportShowModes reportShowMode;
        [Obfuscation(Feature = "virtualization", Exclude = false)]
        public ReportShowModes ReportShowMode
        {
            get
            {
                ReportShowModes ret = default(ReportShowModes);
                return ret;
            }
            set
            {
            }
        }





        bool drawingInsertsGalleryImageDisable;
        [Obfuscation(Feature = "virtualization", Exclude = false)]
        public bool DrawingInsertsGalleryImageDisable
        {
            get
            {
                bool ret = true;
                return ret;
            }
            set
            {
            }
        }
        bool expertMode;
        [Obfuscation(Feature = "virtualization", Exclude = false)]
        public bool ExpertMode
        {
            get
            {
                bool ret = true;
                return ret;
            }
            set
            {

            }
        }
        bool beginnerMode;
        [Obfuscation(Feature = "virtualization", Exclude = false)]
        public bool BeginnerMode
        {
            get
            {
                bool ret = true;
                return ret;
            }
            set
            {

            }
        }
        int appStartCounter;
        [Obfuscation(Feature = "virtualization", Exclude = false)]
        public int AppStartCounter
        {
            get
            {
                int ret = 0;
                return ret;
            }
            set
            {

            }
        }
        bool showBeginnerBeakForm;
        [Obfuscation(Feature = "virtualization", Exclude = false)]
        public bool ShowBeginnerBeakForm
        {
            get
            {
                bool ret = true;
                return ret;
            }
            set
            {

            }
        }
        bool ribbonCollapsed;
        [Obfuscation(Feature = "virtualization", Exclude = false)]
        public bool RibbonCollapsed
        {
            get
            {
                bool ret = true;
                return ret;
            }
            set
            {

            }
        }

        bool showTrashFolder;
        [Obfuscation(Feature = "virtualization", Exclude = false)]
        public bool ShowTrashFolder
        {
            get
            {
                bool ret = true;
                return ret;
            }
            set
            {

            }
        }

        bool persistSelectDrawingShowOpenDrawingsOnly;
        [Obfuscation(Feature = "virtualization", Exclude = false)]
        public bool PersistSelectDrawingShowOpenDrawingsOnly
        {
            get
            {
                bool ret = true;
                return ret;
            }
            set
            {

            }
        }

        bool disableDrawingLoadProgressBar;
        [Obfuscation(Feature = "virtualization", Exclude = false)]
        public bool DisableDrawingLoadProgressBar
        {
            get
            {
                bool ret = true;
                return ret;
            }
            set
            {

            }
        }
        string myBlockSettings;
        [Obfuscation(Feature = "virtualization", Exclude = false)]
        public string MyBlockSettings
        {
            get
            {
                string ret = null;
                return ret;
            }
            set
            {

            }
        }


        EquipmentLibraryEx.DefaultDisplayPrefsModes defaultDisplayMode;
        [Obfuscation(Feature = "virtualization", Exclude = false)]
        public EquipmentLibraryEx.DefaultDisplayPrefsModes DefaultDisplayMode
        {
            get
            {
                EquipmentLibraryEx.DefaultDisplayPrefsModes ret = default(EquipmentLibraryEx.DefaultDisplayPrefsModes);
                return ret;
            }
            set
            {
            }
        }
        Color libraryApprovedBackColor;
        [Obfuscation(Feature = "virtualization", Exclude = false)]
        public Color LibraryApprovedBackColor
        {
            get
            {
                Color ret = default(Color);
                return ret;
            }
            set
            {

            }

        }
        Color libraryApprovedForeColor;
        [Obfuscation(Feature = "virtualization", Exclude = false)]
        public Color LibraryApprovedForeColor
        {
            get
            {
                Color ret = default(Color);
                return ret;
            }
            set
            {

            }

        }
        bool preloadCommunityManufacturers;
        [Obfuscation(Feature = "virtualization", Exclude = false)]
        public bool PreloadCommunityManufacturers
        {
            get
            {
                bool ret = true;
                return ret;
            }
            set
            {

            }
        }
        bool showToolPanelTabsOnBottom;
        [Obfuscation(Feature = "virtualization", Exclude = false)]
        public bool ShowToolPanelTabsOnBottom
        {
            get
            {
                bool ret = true;
                return ret;
            }
            set
            {

            }
        }
        bool showGroupedBlockMessage;
        [Obfuscation(Feature = "virtualization", Exclude = false)]
        public bool ShowGroupedBlockMessage
        {
            get
            {
                bool ret = true;
                return ret;
            }
            set
            {

            }
        }
        string parray;
        [Obfuscation(Feature = "virtualization", Exclude = false)]
        public string PARRAY
        {
            get
            {
                string ret = null;
                return ret;
            }
            set
            {
            }
        }
        bool showProjectUpgradeWarning;
        [Obfuscation(Feature = "virtualization", Exclude = false)]
        public bool ShowProjectUpgradeWarning
        {
            get
            {
                bool ret = true;
                return ret;
            }
            set
            {
            }
        }
        double defaultSTextHt;
        [Obfuscation(Feature = "virtualization", Exclude = false)]
        public double DefaultSTextHt
        {
            get
            {
                double ret = 0.0;
                return ret;
            }
            set
            {
            }
        }
        double defaultMTextHt;
        [Obfuscation(Feature = "virtualization", Exclude = false)]
        public double DefaultMTextHt
        {
            get
            {
                double ret = 0.0;
                return ret;
            }
            set
            {
            }
        }


        double pvMultiAssignCablesLengthDivisor;
        [Obfuscation(Feature = "virtualization", Exclude = false)]
        public double PVMultiAssignCablesLengthDivisor
        {
            get
            {
                double ret = 0.0;
                return ret;
            }
            set
            {
            }
        }

        bool strictExistingSysNameSelection;
        [Obfuscation(Feature = "virtualization", Exclude = false)]
        public bool StrictExisingSysNameSelection
        {
            get
            {
                bool ret = true;
                return ret;
            }
            set
            {
            }
        }
        #endregion

        string portalUserName;
        [Obfuscation(Feature = "virtualization", Exclude = false)]
        public string PortalUserName
        {
            get
            {
                string ret = null;
                return ret;
            }
            set
            {
            }
        }
        string portalUserPass;
        [Obfuscation(Feature = "virtualization", Exclude = false)]
        public string PortalUserPass
        {
            get
            {
                string ret = null;
                return ret;
            }
            set
            {
            }
        }
        string portalURL;
        [Obfuscation(Feature = "virtualization", Exclude = false)]
        public string PortalURL
        {
            get
            {
                string ret = null;
                return ret;
            }
            set
            {
            }
        }
        bool showGettingStartedPdf;
        [Obfuscation(Feature = "virtualization", Exclude = false)]
        public bool ShowGettingStartedPdf
        {
            get
            {
                bool ret = true;
                return ret;
            }
            set
            {
            }
        }
    }
}
