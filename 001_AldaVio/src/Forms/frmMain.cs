/*
 * Main MDI window of the program: a ribbon, a status bar and dock panels around tabbed child
 * windows, all tied to one Workspace that the second constructor receives and that the handlers
 * read or change. Ribbon items carry string Tags that OnFileMenuItemClick and OnLibraryItemClick
 * switch on, so a Tag set in InitializeComponent must match a case label exactly. Drawing, report
 * and PDF windows become MDI children and are turned into maximized, borderless tabs as the tab
 * manager adds them. Timers drive auto-save of dirty drawings, refreshing of the status text and a
 * minutely close-time check. Command-line arguments, the Escape key and the TALDAREN backbone
 * commands also act on the Workspace.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using AldaVio.Enums;
using AldaVio.HelperClasses;
using AldaVio.UserControls;

namespace AldaVio.Forms
{
    public partial class frmMain : DevExpress.XtraBars.Ribbon.RibbonForm, AldaVio.Interfaces.IGlobalDrawingSettingsChanged, AldaVio.Interfaces.IRibbonControlForm
    {
        #region Events

        public event EventHandler SkinChanged;

        #endregion Events

        /// <summary>The database of a guest project whose backbones the backbone look-ups read; none is attached by default.</summary>
        public VectorDraw.Serialize.vdDatabase guestProjectDb;

        #region Variables

        private bool _loading;
        /// <summary>
        /// Saves dirty drawing windows on each tick; InitializeComponent gives it a ten-minute
        /// interval, and the Workspace constructor and ResetAutoSaveTimer start or stop it
        /// depending on the auto-save setting.
        /// </summary>
        private System.Windows.Forms.Timer autoSaveTimer;
        private string _lastFileName;
        private string _lastFolder;
        private bool _closing;
        /// <summary>
        /// The Workspace given to the second constructor; with the parameterless constructor it
        /// stays null, and every handler that dereferences it would then throw, which is why
        /// OnDockPanelShown checks it first.
        /// </summary>
        private Workspace _Application;
        private bool _skinChanging;
        private AldaVio.HelperClasses.Utilities _Util;
        private Dictionary<DevExpress.XtraBars.Bar, bool> _barVisibility;
        private List<DevExpress.XtraBars.BarCheckItem> _windowItems;
        internal bool suppressEvents;
        internal bool suppressRefresh;
        private DevExpress.XtraBars.BarCheckItem _activeWindowItem;
        private string _currentSkin;
        private AldaVio.HelperClasses.MenuHelper _menuHelper;
        public long StartTime;
        public long EndTime;
        private string _helpKeyword;
        private string[] _arguments;
        public bool freezeHelp;
        /// <summary>
        /// Container that owns the timers, the tab manager, the alert control and the other
        /// components created with it; Dispose releases them all through this one object.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.BarAndDockingController barAndDockingController1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraPrinting.Preview.PrintBarManager printBarManager1;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        /// <summary>
        /// Dock panel holding the draw-cables control; its visibility switches the Workspace
        /// between the draw-cables command and the active tool.
        /// </summary>
        private DevExpress.XtraBars.Docking.DockPanel dockPanel2;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel2_Container;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.ZoomTrackBarControl zoomTrackBarControl1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        /// <summary>
        /// Command-line panel; SetMenuState puts it in auto-hide for the Normal menu state.
        /// </summary>
        internal DevExpress.XtraBars.Docking.DockPanel dockPanel3;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel3_Container;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        /// <summary>
        /// Public so that other windows can write the cursor coordinates into the status bar;
        /// InitializeComponent starts it at "0.00, 0.00".
        /// </summary>
        public DevExpress.XtraBars.BarStaticItem lblCoord;
        private System.Windows.Forms.ImageList imageList1;
        private DevExpress.XtraBars.BarSubItem barSubItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.BarSubItem barSubItem3;
        private DevExpress.XtraBars.BarMdiChildrenListItem barMdiChildrenListItem1;
        private DevExpress.XtraBars.BarSubItem barSubItem4;
        private DevExpress.XtraBars.BarLinkContainerItem barLinkContainerItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        private DevExpress.XtraBars.BarEditItem barEditItem1;
        private DevExpress.XtraBars.BarSubItem barSubItem5;
        private DevExpress.XtraBars.BarButtonItem barButtonItem5;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel4;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel4_Container;
        private System.Windows.Forms.ImageList imageList2;
        private System.Windows.Forms.ImageList imageList3;
        private DevExpress.XtraBars.BarButtonItem barButtonItem6;
        private DevExpress.XtraBars.BarButtonItem barButtonItem7;
        private DevExpress.XtraBars.BarEditItem barEditItem2;
        internal DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem8;
        internal DevExpress.XtraBars.BarStaticItem barStaticItem2;
        internal DevExpress.XtraBars.BarStaticItem barStaticItem3;
        private DevExpress.XtraBars.BarButtonItem barButtonItem9;
        private DevExpress.XtraBars.BarButtonItem barButtonItem10;
        private DevExpress.XtraBars.BarButtonItem barButtonItem11;
        private DevExpress.XtraBars.BarEditItem barEditItem3;
        private DevExpress.XtraBars.BarButtonItem barButtonItem12;
        private DevExpress.XtraBars.BarButtonItem barButtonItem13;
        private DevExpress.XtraBars.BarButtonItem barButtonItem14;
        private DevExpress.XtraBars.BarButtonItem barButtonItem15;
        private DevExpress.XtraBars.BarSubItem barSubItem6;
        private DevExpress.XtraBars.BarEditItem barEditItem4;
        private DevExpress.XtraBars.BarSubItem barSubItem7;
        private DevExpress.XtraBars.BarButtonItem barButtonItem16;
        private DevExpress.XtraBars.BarButtonItem barButtonItem17;
        private DevExpress.XtraBars.BarLinkContainerItem barLinkContainerItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem18;
        private DevExpress.XtraBars.BarButtonItem barButtonItem19;
        private DevExpress.XtraBars.BarSubItem barSubItem8;
        private DevExpress.XtraBars.BarCheckItem barCheckItem1;
        /// <summary>
        /// Progress bar in the status bar, backed by repositoryItemProgressBar3; OnDownloadProgress
        /// writes each reported percentage into its EditValue.
        /// </summary>
        internal DevExpress.XtraBars.BarEditItem barEditItem5;
        private DevExpress.XtraBars.BarSubItem barSubItem9;
        private DevExpress.XtraBars.BarButtonItem barButtonItem20;
        private DevExpress.XtraBars.BarButtonItem barButtonItem21;
        private DevExpress.XtraBars.BarButtonItem barButtonItem22;
        private DevExpress.XtraBars.BarSubItem barSubItem10;
        private DevExpress.XtraBars.BarButtonItem barButtonItem23;
        private DevExpress.XtraBars.BarButtonItem barButtonItem24;
        private DevExpress.XtraBars.BarButtonItem barButtonItem25;
        private DevExpress.XtraBars.BarButtonItem barButtonItem26;
        private DevExpress.XtraBars.BarButtonItem barButtonItem27;
        internal DevExpress.XtraBars.BarStaticItem barStaticItem4;
        private DevExpress.XtraBars.BarSubItem barSubItem11;
        private DevExpress.XtraBars.BarButtonItem barButtonItem28;
        private DevExpress.XtraEditors.SplitterControl splitterControl1;
        private DevExpress.XtraBars.BarStaticItem barStaticItem5;
        /// <summary>
        /// Fires after the interval passed to SetPortInfoText; its tick calls SetPortInfoText again
        /// with an empty caption, which also restarts it for another 15 seconds.
        /// </summary>
        private System.Windows.Forms.Timer portInfoTimer;
        /// <summary>
        /// Started by the first close request in frmMain_FormClosing; while it is busy, further
        /// close requests are refused.
        /// </summary>
        private System.ComponentModel.BackgroundWorker closingWorker;
        private DevExpress.XtraBars.BarButtonItem barButtonItem29;
        private DevExpress.XtraBars.BarSubItem barSubItem12;
        private DevExpress.XtraBars.BarSubItem barSubItem13;
        private DevExpress.XtraBars.BarButtonItem barButtonItem30;
        private DevExpress.XtraBars.BarButtonItem barButtonItem31;
        private DevExpress.XtraBars.BarButtonItem barButtonItem32;
        private DevExpress.XtraBars.BarButtonItem barButtonItem33;
        private DevExpress.XtraBars.BarButtonItem barButtonItem34;
        private DevExpress.XtraBars.BarButtonItem barButtonItem35;
        private DevExpress.XtraBars.BarSubItem barSubItem14;
        private DevExpress.XtraBars.BarButtonItem barButtonItem36;
        private DevExpress.XtraBars.BarButtonItem barButtonItem37;
        private DevExpress.XtraBars.BarSubItem barSubItem15;
        private DevExpress.XtraBars.BarButtonItem barButtonItem38;
        private DevExpress.XtraBars.BarButtonItem barButtonItem39;
        private DevExpress.XtraBars.BarButtonItem barButtonItem40;
        private DevExpress.XtraBars.BarButtonItem barButtonItem41;
        private DevExpress.XtraBars.BarButtonItem barButtonItem42;
        private DevExpress.XtraBars.BarButtonItem barButtonItem43;
        private DevExpress.XtraBars.BarSubItem barSubItem16;
        private DevExpress.XtraBars.BarButtonItem barButtonItem44;
        private DevExpress.XtraBars.BarButtonItem barButtonItem45;
        private DevExpress.XtraBars.BarButtonItem barButtonItem46;
        private DevExpress.XtraBars.BarButtonItem barButtonItem47;
        private DevExpress.XtraBars.BarButtonItem barButtonItem48;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private DevExpress.XtraBars.Alerter.AlertControl alertControl1;
        /// <summary>
        /// Enabled from the start with a one-minute interval; each tick goes through OnEvent3 to
        /// CheckCloseTime.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        public DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem49;
        private DevExpress.XtraBars.BarButtonItem barButtonItem50;
        private DevExpress.XtraBars.BarButtonItem barButtonItem51;
        private DevExpress.XtraBars.BarButtonItem barButtonItem52;
        private DevExpress.XtraBars.BarSubItem barSubItem17;
        private DevExpress.XtraBars.BarButtonItem barButtonItem53;
        /// <summary>
        /// Plan-view toggle; its CheckedChanged event calls OnTogglePlanView.
        /// </summary>
        internal DevExpress.XtraBars.BarCheckItem barCheckItem2;
        public DevExpress.XtraBars.BarCheckItem bciStartPage;
        public AldaVio.UserControls.ucCommandLine CommandLine;
        private DevExpress.XtraBars.BarButtonItem barButtonItem54;
        internal AldaVio.UserControls.ucProjectExplorer projectExplorer;
        internal AldaVio.UserControls.ucDrawCables drawCables;
        public System.Windows.Forms.ImageList ilToolWindow;
        internal DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem55;
        private DevExpress.XtraBars.BarSubItem barSubItem18;
        private DevExpress.XtraBars.BarButtonItem barButtonItem56;
        private DevExpress.XtraBars.BarButtonItem barButtonItem57;
        private DevExpress.XtraBars.BarButtonItem barButtonItem58;
        private System.Windows.Forms.Timer timer2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem59;
        internal vdPropertyGrid.vdPropertyGrid propertyGrid;
        private DevExpress.XtraBars.BarStaticItem barStaticItem6;
        private System.Windows.Forms.Timer timer3;
        private DevExpress.XtraBars.BarButtonItem barButtonItem60;
        private DevExpress.XtraBars.BarButtonItem barButtonItem61;
        private DevExpress.XtraBars.BarButtonItem barButtonItem62;
        private DevExpress.XtraBars.BarButtonItem barButtonItem63;
        private DevExpress.XtraBars.BarButtonItem barButtonItem64;
        /// <summary>
        /// Drawing-properties panel; showing it makes OnDockPanelShown select the draw-cables
        /// command.
        /// </summary>
        private DevExpress.XtraBars.Docking.DockPanel dockPanel5;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel5_Container;
        public DevExpress.LookAndFeel.DefaultLookAndFeel defaultLookAndFeel1;
        private DevExpress.XtraBars.BarSubItem barSubItem19;
        /// <summary>
        /// Recently opened projects list in the file menu; UpdateMRU fills it from the settings,
        /// and OnListItemClick opens the entry by its index.
        /// </summary>
        private DevExpress.XtraBars.BarListItem barListItem1;
        private System.Windows.Forms.ImageList imageList4;
        private DevExpress.XtraBars.BarListItem barListItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem65;
        private DevExpress.XtraBars.BarButtonItem barButtonItem66;
        private DevExpress.XtraBars.BarButtonItem barButtonItem67;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraEditors.Repository.RepositoryItemProgressBar repositoryItemProgressBar1;
        private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryItemMRUEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup4;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup5;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup6;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup repositoryItemRadioGroup1;
        private DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup repositoryItemRadioGroup2;
        private DevExpress.XtraEditors.Repository.RepositoryItemProgressBar repositoryItemProgressBar2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit repositoryItemCheckedComboBoxEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox3;
        private DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup repositoryItemRadioGroup3;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage3;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage4;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage5;
        private DevExpress.XtraBars.BarButtonItem barButtonItem68;
        private DevExpress.XtraBars.Ribbon.BackstageViewTabItem backstageViewTabItem1;
        private DevExpress.XtraBars.Ribbon.ApplicationMenu applicationMenu1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup7;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup8;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup9;
        private DevExpress.XtraBars.RibbonGalleryBarItem ribbonGalleryBarItem1;
        private DevExpress.XtraBars.RibbonGalleryBarItem ribbonGalleryBarItem2;
        private DevExpress.XtraBars.RibbonGalleryBarItem ribbonGalleryBarItem3;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup10;
        private DevExpress.XtraBars.Ribbon.GalleryDropDown galleryDropDown1;
        private DevExpress.XtraBars.BarMdiChildrenListItem barMdiChildrenListItem2;
        private DevExpress.XtraBars.BarListItem barListItem3;
        /// <summary>
        /// Turns MDI children into tabs; its PageAdded handler makes each new child borderless,
        /// filled and maximized.
        /// </summary>
        private AldaVio.HelperClasses.MyXtraTabbedMdiManager tabbedMdiManager;
        private DevExpress.XtraBars.BarButtonItem barButtonItem69;
        private DevExpress.XtraBars.BarButtonItem barButtonItem70;
        /// <summary>
        /// Report gallery; InitializeComponent seeds a "Standard-Berichte" group with two items,
        /// AddReportToGallery appends more, and ClearReportGallery trims that group back to those
        /// two.
        /// </summary>
        private DevExpress.XtraBars.RibbonGalleryBarItem reportGallery;
        private DevExpress.XtraBars.BarButtonItem barButtonItem71;
        private DevExpress.XtraBars.BarButtonItem barButtonItem72;
        public AldaVio.UserControls.ucDrawingProperties ucDrawingProperties1;
        private AldaVio.Find.ucFind find1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem73;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup11;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupTaldaren;
        private DevExpress.XtraBars.BarButtonItem bbiTaldarenNewBackbone;
        private DevExpress.XtraBars.BarButtonItem bbiTaldarenFindLocation;
        private DevExpress.XtraBars.BarButtonItem bbiTaldarenNewVia;
        private DevExpress.XtraBars.BarButtonItem bbiTaldarenExportCircuits;
        private DevExpress.XtraBars.BarButtonItem bbiTaldarenImportCircuits;
        private DevExpress.XtraBars.BarButtonItem bbiTaldarenImportTemplate;
        public vdScrollableControl.vdScrollableControl vdScrollableControl1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel6;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel6_Container;
        private AldaVio.UserControls.ucPlanViewLib planViewLib;
        /// <summary>
        /// Shows the WaitForm1 wait window used by ShowWaitForm and closed by HideWaitForm.
        /// </summary>
        private DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem74;
        public DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar1;
        public DevExpress.XtraEditors.Repository.RepositoryItemProgressBar repositoryItemProgressBar3;
        private DevExpress.XtraBars.BarButtonItem barButtonItem75;
        private DevExpress.XtraBars.BarButtonItem barButtonItem76;
        private DevExpress.XtraBars.BarButtonItem barButtonItem77;
        /// <summary>
        /// Polar tracking angle in the ribbon, starting at 90; SetPolarTracking enables it and
        /// copies its value to or from the settings.
        /// </summary>
        public DevExpress.XtraBars.BarEditItem beIMainPolarTrackAngle;
        /// <summary>
        /// Angle editor behind beIMainPolarTrackAngle; EditValueIsRadians is false, so its value is
        /// read as degrees.
        /// </summary>
        public GALVAVIK.Controls.RepositoryItemGALVAVIKRotationEdit repositoryItemGALVAVIKRotationEdit1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem78;
        /// <summary>
        /// Background worker with progress reporting; its DoWork, ProgressChanged and
        /// RunWorkerCompleted handlers are the backgroundWorker_* methods below.
        /// </summary>
        public System.ComponentModel.BackgroundWorker bgwIndex;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private DevExpress.XtraBars.BarEditItem barEditItem6;
        private DevExpress.XtraEditors.Repository.RepositoryItemMarqueeProgressBar repositoryItemMarqueeProgressBar1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem79;
        private DevExpress.XtraBars.BarButtonItem barButtonItemOpenPdf;
        private DevExpress.XtraBars.BarButtonItem barButtonItemTakeOffs;
        private DevExpress.XtraBars.BarButtonItem barButtonItem80;
        private DevExpress.XtraBars.BarButtonItem barButtonItem81;
        private DevExpress.XtraBars.BarButtonItem barButtonItem82;
        private DevExpress.XtraBars.BarButtonItem barButtonItem83;
        private DevExpress.XtraBars.BarButtonItem barButtonItem84;
        private DevExpress.XtraBars.BarButtonItem barButtonItem85;
        private DevExpress.XtraBars.BarButtonItem barButtonItem86;
        private DevExpress.XtraBars.BarSubItem barSubItem20;
        private DevExpress.XtraBars.BarButtonItem barButtonItem87;
        private DevExpress.XtraBars.BarButtonItem barButtonItem88;
        private DevExpress.XtraBars.BarButtonItem barButtonItem89;
        private DevExpress.XtraBars.BarButtonItem barButtonItem90;
        private DevExpress.XtraBars.BarSubItem barSubItem21;
        private DevExpress.Utils.FlyoutPanel flyoutPanel1;
        private DevExpress.Utils.FlyoutPanelControl flyoutPanelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SeparatorControl separatorControl1;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraEditors.SimpleButton simpleButton4;
        private DevExpress.XtraEditors.CheckEdit checkEdit2;
        private DevExpress.XtraEditors.SimpleButton simpleButton5;
        private System.Windows.Forms.Timer timer4;
        /// <summary>
        /// Status-bar caption with HTML text enabled, so the color tag written by SetPortInfoText
        /// is rendered rather than shown as text.
        /// </summary>
        internal DevExpress.XtraBars.BarStaticItem statusInfoItem;
        private DevExpress.XtraBars.Ribbon.RibbonLogoHelper ribbonLogoHelper1;
        public DevExpress.XtraBars.Docking.DockPanel panelContainer1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem91;
        private DevExpress.XtraBars.BarButtonItem barButtonItem92;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageLibrary;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupLibrary;

        /// <summary>
        /// Utilities object stored for other code to read; nothing in this form assigns it.
        /// </summary>
        public AldaVio.HelperClasses.Utilities Util
        {
            get { return _Util; }
            set { _Util = value; }
        }

        #endregion Variables

        #region Properties

        /// <summary>
        /// Read-only accessors that expose the form's panels, ribbon and managers to code that
        /// holds only the form or its interface.
        /// </summary>
        public AldaVio.UserControls.ucCommandLine TheCommandLine => CommandLine;
        public AldaVio.UserControls.ucProjectExplorer TheProjectExplorer => projectExplorer;
        public DevExpress.XtraTabbedMdi.XtraTabbedMdiManager TheTabManager => tabbedMdiManager;
        public AldaVio.UserControls.ucDrawCables TheDrawCablesToolPanel => drawCables;
        public DevExpress.XtraBars.Ribbon.RibbonControl TheRibbon => ribbonControl1;
        /// <summary>
        /// Returns the same ribbon as TheRibbon, under the name another interface expects.
        /// </summary>
        public DevExpress.XtraBars.Ribbon.RibbonControl RibbonControl => ribbonControl1;
        public DockManager TheDockManager => dockManager1;

        public string FormName
        {
            // Fixed name by which this form identifies itself; it does not depend on the form's
            // Text.
            get { return "MAIN FORM"; }
        }
        /// <summary>
        /// Bar manager of the status bar, which for a ribbon form is the ribbon's own manager.
        /// </summary>
        public DevExpress.XtraBars.BarManager mdiBarManager => ribbonStatusBar1.Manager;

        #endregion

        #region Constructors

        public frmMain()
        {
            // Builds every control and component; the Workspace constructor relies on this running
            // first because it uses projectExplorer, ucDrawingProperties1 and autoSaveTimer.
            InitializeComponent();
        }

        public frmMain(Workspace application)
            : this()
        {
            // Stores the workspace first because the handlers attached next and UpdateMRU read it.
            _Application = application;
            projectExplorer.Workspace = application;
            // Each time the Workspace reports a new active drawing, the drawing-properties panel
            // is pointed at that drawing's document.
            _Application.ActiveDrawingChanged += (drawingName, doc) => ucDrawingProperties1.SelectedObject = doc;
            // Progress from the shared busy-indicator worker is shown in the status bar; the
            // FormClosed handler on the next line removes the subscription so a closed form stops
            // receiving it.
            Sm.BackgroundBusyIndicatorWorker.ProgressChanged += OnDownloadProgress;
            FormClosed += (sender, e) => Sm.BackgroundBusyIndicatorWorker.ProgressChanged -= OnDownloadProgress;
            // The recent-files list is rebuilt whenever the Workspace reports a change, and once
            // now so it is filled before the form is shown.
            _Application.MRUChanged += (sender, e) => UpdateMRU();
            UpdateMRU();
            // With auto-save switched off in the global settings the timer is stopped and the
            // constructor ends here; otherwise an interval of zero stops it and any other interval
            // starts it.
            if (!GlobalSettingsServiceProvider.GetSettingsService(application).GetSettings(application).AutoSaveDrawingsEnabled)
            {
                autoSaveTimer.Stop();
                return;
            }
            if (autoSaveTimer.Interval == 0)
            {
                autoSaveTimer.Stop();
            }
            else
            {
                autoSaveTimer.Start();
            }
        }

        #endregion Constructors

        #region Methods

        protected override void OnResize(EventArgs e)
        {
            // Keeps the window at least 1260 by 960 pixels, the same size InitializeComponent
            // gives the client area; a smaller width or height is raised back before the base
            // class handles the resize.
            if (Width < 1260)
            {
                Width = 1260;
            }
            if (Height < 960)
            {
                Height = 960;
            }
            base.OnResize(e);
        }

        protected override void OnResizeBegin(EventArgs e)
        {
            // Applies the same 1260 by 960 minimum when the user starts dragging a border, before
            // the base class starts the resize.
            if (Width < 1260)
            {
                Width = 1260;
            }
            if (Height < 960)
            {
                Height = 960;
            }
            base.OnResizeBegin(e);
        }

        private void ribbonControl1_ShortcutItemClick(object sender, ShortcutItemClickEventArgs e)
        {
            // Any shortcut item clicked in the ribbon selects the draw-cables command, the same as
            // the draw-cables button.
            OnDrawCablesItemClick(null, null);
        }

        private void OnPopupMenuShowing(object sender, AldaVio.HelperClasses.PopupMenuShowingEventArgs e)
        {
        }

        private void frmMain_Load(object sender, EventArgs e)
        {
            // InitializeComponent normally creates the explorer; only if it is missing is one
            // built here around the workspace, and either way it is set to fill its container.
            if (projectExplorer == null)
            {
                projectExplorer = new ucProjectExplorer(_Application);
            }
            projectExplorer.Dock = DockStyle.Fill;
        }

        private void OnColorThemeChanged(object sender, EventArgs e)
        {
        }

        private void SetPolarTracking(bool enabled)
        {
            // Enabling the angle editor and copying the angle go together: on enable the saved
            // angle is shown, on disable the shown angle is written back to the settings.
            beIMainPolarTrackAngle.Enabled = enabled;
            if (enabled)
            {
                // The rotation editor is looked up as a combo box; when it is not one, angleList
                // is null and the angle list is left alone.
                RepositoryItemComboBox angleList = (RepositoryItem)repositoryItemGALVAVIKRotationEdit1 as RepositoryItemComboBox;
                // Adds the angle currently shown to the drop-down list unless it is already there,
                // compared as text, so a typed angle such as 22.5 stays selectable.
                if (angleList != null && !angleList.Items.Contains(beIMainPolarTrackAngle.EditValue.ToString()))
                {
                    angleList.Items.Add(beIMainPolarTrackAngle.EditValue.ToString());
                }
                // After the list is updated, the editor shows the angle stored in the settings,
                // which may differ from the one just added.
                beIMainPolarTrackAngle.EditValue = _Application.Settings.PolarTrackAngle;
            }
            else
            {
                // Parses with the invariant culture, so a decimal point is expected whatever the
                // user's locale; a value that does not parse throws here.
                _Application.Settings.PolarTrackAngle = Convert.ToDouble(beIMainPolarTrackAngle.EditValue, CultureInfo.InvariantCulture);
            }
            SettingsChanged();
        }

        private void ShowMdiForm(System.Windows.Forms.Form form, bool fill)
        {
            // Parents the form to this window before showing it, so the tab manager receives it as
            // a page; fill additionally docks it across the client area.
            form.MdiParent = this;
            if (fill)
            {
                form.Dock = DockStyle.Fill;
            }
            form.Refresh();
            form.Show();
        }

        private void OnCreateCustomizationForm(object sender, CreateCustomizationFormEventArgs e)
        {
            // Replaces the bar manager's stock customization form with the program's own, built on
            // the workspace.
            e.CustomizationForm = new frmCustomize(_Application);
        }

        private void OnStyleChanged(object sender, EventArgs e)
        {
        }

        private void OnDockPanelShown(object sender, DevExpress.XtraBars.Docking.DockPanelEventArgs e)
        {
            // The workspace is null when the parameterless constructor was used, so nothing is
            // selected in that case.
            if (_Application != null)
            {
                // Showing the drawing-properties panel selects the draw-cables command; other
                // panels leave the command unchanged.
                if (e.Panel == dockPanel5)
                {
                    _Application.AutoCommand = AutoCommandTypes.DrawCablesTool;
                }
            }
        }

        private void OnTogglePlanView(object sender, EventArgs e)
        {
            // Toggling plan view only reports a settings change; the check item's state is not
            // read here.
            SettingsChanged();
        }

        private void OnToolCommandClick(object sender, ItemClickEventArgs e)
        {
        }

        private void OnRunStartupScripts(object sender, EventArgs e)
        {
        }

        private void OnDownloadProgress(object sender, NetReg.DownloadProgressEventArgs e)
        {
            // Percentage goes to the status-bar progress bar and the message to the status
            // caption, replacing whatever caption was there.
            barEditItem5.EditValue = e.Percent;
            statusInfoItem.Caption = e.Message;
        }

        private void OnEvent1(object sender, EventArgs e)
        {
        }

        private void OnEvent2(object sender, EventArgs e)
        {
        }

        private void OnEvent3(object sender, EventArgs e)
        {
            // Called each minute by timer1 through its Tick event.
            CheckCloseTime();
        }

        private void OnEvent4(object sender, EventArgs e)
        {
        }

        public void ProcessParameters(object sender, string[] args)
        {
            // Brings this window to the front before acting on the arguments, so dialogs and
            // opened projects appear in front of other windows.
            Activate();
            string text = null;
            string text2 = null;
            // Collects the values of every -a flag, in order, as the macro's arguments.
            List<object> list = new List<object>();
            for (int i = 0; i < args.Length; i++)
            {
                string text4 = args[i];
                // Value that follows a flag, or null when the flag is the last argument; the index
                // is not advanced past it, so that value is also checked by the default case on
                // the next pass.
                string next = i + 1 < args.Length ? args[i + 1] : null;
                switch (text4)
                {
                    // A later -m or -e replaces an earlier one; a flag with no following value
                    // leaves its variable null.
                    case "-m":
                        text = next;
                        break;
                    case "-e":
                        text2 = next;
                        break;
                    case "-a":
                        if (next != null)
                        {
                            list.Add(next);
                        }
                        break;
                    default:
                        // Any other argument that names an existing file with the extension
                        // ".wqp", compared case-sensitively, is opened as a project right away,
                        // before the macro runs.
                        if (File.Exists(text4) && Path.GetExtension(text4) == ".wqp")
                        {
                            _Application.WQP_Open(text4);
                        }
                        break;
                }
            }
            // The macro runs only once every argument has been read; for example "-m M -a x -a y
            // -e out.txt" sends M with arguments x and y and writes its result to out.txt,
            // replacing that file.
            if (text != null)
            {
                string text5 = AldaVio.HelperClasses.Macros.SendMacroToHostApplication(_Application, text, list.ToArray());
                if (text2 != null)
                {
                    File.WriteAllText(text2, text5);
                }
            }
        }

        internal void CheckCloseTime()
        {
        }

        private void frmMain_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    // Escape cancels the auto command and the active tool; KeyPreview is set, so
                    // the form sees the key before the focused child control does.
                    _Application.AutoCommand = AutoCommandTypes.None;
                    _Application.ActiveTool = null;
                    // Each drawing window also drops a pending cable source; other MDI children
                    // are skipped by the null-conditional call.
                    foreach (Form child in MdiChildren)
                        (child as AldaVio.DrawingForm.frmDraw)?.DropCableSource();
                    break;
            }
        }

        private void frmMain_KeyUp(object sender, KeyEventArgs e)
        {
        }

        private void barItem_ItemClick1(object sender, ItemClickEventArgs e)
        {
        }

        private void OnShowToolbarsContextMenu(object sender, ShowToolbarsContextMenuEventArgs e)
        {
            e.Cancel = true;
        }

        internal void UpdateLayoutsMenu()
        {
        }

        private void OnEvent5(object sender, EventArgs e)
        {
        }

        private void RefreshView()
        {
        }

        private void OnDrawCablesItemClick(object sender, ItemClickEventArgs e)
        {
            _Application.AutoCommand = AutoCommandTypes.DrawCablesTool;
        }

        private void UpdateTextBoxState(string name, bool value, ref bool result)
        {
            // Names are compared in lower case, so "TextBox1" matches too. For "textbox1" the
            // result can only be set to true; for "textbox2" it follows value both ways; any other
            // name leaves it unchanged. Example: result false, name "textbox1", value false keeps
            // false.
            if (name.ToLower() != "textbox1")
            {
                if (name.ToLower() == "textbox2")
                {
                    result = value;
                }
            }
            else if (value)
            {
                result = value;
            }
        }

        private void OnFileMenuItemClick(object sender, ItemClickEventArgs e)
        {
            // Dispatch by the Tag string each file item receives in InitializeComponent; an item
            // without a Tag matches no case and does nothing.
            switch (e.Item.Tag as string)
            {
                case "NEW":
                    using (AldaVio.Dialogs.frmNewDrawingWizard wizard = new AldaVio.Dialogs.frmNewDrawingWizard(_Application))
                    {
                        // The new-drawing wizard runs modally and is disposed when it closes,
                        // whatever its result.
                        wizard.ShowDialog(this);
                    }
                    break;
                case "OPEN":
                    using (OpenFileDialog dialog = new OpenFileDialog { Filter = "AldaVio-Projekte (*.wqp)|*.wqp" })
                    {
                        if (dialog.ShowDialog(this) == DialogResult.OK)
                        {
                            // Only a confirmed dialog opens a project; the filter limits the list
                            // to *.wqp files.
                            _Application.WQP_Open(dialog.FileName);
                        }
                    }
                    break;
                case "SAVE":
                    // Save and Save As need an open project, recognised by a non-null project file
                    // name; without one the command is ignored.
                    if (_Application.ProjectFileName != null)
                    {
                        // Writes the project data only if it has changed.
                        _Application.DataAccess.SaveProjectDataIfChanged();
                    }
                    break;
                case "SAVEAS":
                    if (_Application.ProjectFileName != null)
                    {
                        using (AldaVio.Dialogs.frmSaveProjectAsWizard wizard = new AldaVio.Dialogs.frmSaveProjectAsWizard(_Application))
                        {
                            wizard.ShowDialog(this);
                        }
                    }
                    break;
                case "CLOSE":
                    // Passes true so the Workspace may warn before closing the project.
                    CloseCurrentProject(true);
                    break;
                case "EXPORT":
                    // The package folder is created before the dialog uses it as its initial
                    // directory; CreateDirectory does nothing if it exists.
                    Directory.CreateDirectory(Workspace.PackageStoreFolder);
                    using (SaveFileDialog dialog = new SaveFileDialog { Filter = "AldaVio-Projektpakete (*.wpkz)|*.wpkz", InitialDirectory = Workspace.PackageStoreFolder })
                    {
                        // Without an open project the condition fails before the dialog is shown,
                        // so no package is written and no dialog appears.
                        if (_Application.ProjectFileName != null && dialog.ShowDialog(this) == DialogResult.OK)
                        {
                            _Application.ZipProject(dialog.FileName);
                        }
                    }
                    break;
                case "IMPORT":
                    // Unpacks a package as an import, not as a check-in.
                    using (AldaVio.Dialogs.frmUnPack unPack = new AldaVio.Dialogs.frmUnPack(_Application) { IsCheckIn = false })
                    {
                        unPack.ShowDialog(this);
                    }
                    break;
                case "EXIT":
                    // Close raises FormClosing, which runs frmMain_FormClosing.
                    Close();
                    break;
            }
        }

        private void OnLibraryItemClick(object sender, ItemClickEventArgs e)
        {
            // Dispatch by the Tag each library button receives in InitializeComponent.
            switch (e.Item.Tag as string)
            {
                case "EQUIPMENT":
                    // Each click builds a new equipment library and stores it in the workspace,
                    // replacing the previous one, before it is shown as a child window.
                    _Application.EquipmentLibrary = new AldaVio.Equipment_Library.EquipmentLibraryEx(_Application);
                    ShowChildForm(_Application.EquipmentLibrary);
                    break;
                case "CONCEPT":
                    using (AldaVio.Dialogs.frmLibConcept concept = new AldaVio.Dialogs.frmLibConcept(_Application))
                    {
                        concept.ShowDialog(this);
                    }
                    break;
                case "MANUFACTURER":
                    using (AldaVio.Dialogs.frmNewManufacturer manufacturer = new AldaVio.Dialogs.frmNewManufacturer(_Application))
                    {
                        manufacturer.ShowDialog(this);
                    }
                    break;
                case "INCOMING":
                    using (AldaVio.Dialogs.frmIncomingSignalTypes incoming = new AldaVio.Dialogs.frmIncomingSignalTypes(_Application))
                    {
                        // The dialog receives the names of the global signal types, in collection
                        // order.
                        System.Collections.Generic.List<string> signalTypes = new System.Collections.Generic.List<string>();
                        foreach (AldaVio.GlobalDataAccess.SignalTypes signalType in _Application.DataAccess.GlobalSignalTypesCollection)
                        {
                            signalTypes.Add(signalType.SignalType);
                        }
                        incoming.InitData(signalTypes);
                        incoming.ShowDialog(this);
                    }
                    break;
                case "SIGNALTYPES":
                    ShowChildForm(new AldaVio.Forms.frmSignalTypes(_Application));
                    break;
                case "BLINDJUMPER":
                    // Blind jumpers and portal publishing need project information; without it the
                    // click is ignored.
                    if (_Application.ProjectInfo != null)
                    {
                        using (AldaVio.TALDAREN.Dialogs.frmNewBlindJumper jumper = new AldaVio.TALDAREN.Dialogs.frmNewBlindJumper(_Application))
                        {
                            // A jumper is created only when the dialog returns OK and a system
                            // name was chosen; the selected manufacturer model is passed along as
                            // it is.
                            if (jumper.ShowDialog(this) == DialogResult.OK && jumper.SelectedSysName != null)
                            {
                                _Application.NewBlindJumper(jumper.SelectedSysName, jumper.SelectedManuModel);
                            }
                        }
                    }
                    break;
                case "PORTAL":
                    if (_Application.ProjectInfo != null)
                    {
                        using (AldaVio.Dialogs.frmPublishToPortal portal = new AldaVio.Dialogs.frmPublishToPortal(_Application))
                        {
                            portal.ShowDialog(this);
                        }
                    }
                    break;
            }
        }

        private void barItem_ItemClick2(object sender, ItemClickEventArgs e)
        {
        }

        /// <summary>Shows the drawing file in a drawing window; a window that already shows it is brought to the front.</summary>
        public void OpenDrawing(string fileName)
        {
            // A window already showing the file is found among the MDI children by a
            // case-insensitive comparison of file names, so "A.vdml" and "a.VDML" count as the
            // same drawing.
            foreach (System.Windows.Forms.Form child in MdiChildren)
            {
                if (child is AldaVio.Interfaces.IDrawingEditor editor && string.Equals(editor.Document.FileName, fileName, StringComparison.OrdinalIgnoreCase))
                {
                    child.Activate();
                    return;
                }
            }
            // Otherwise a new drawing window is created for the file and shown filling the client
            // area.
            ShowMdiForm(new AldaVio.DrawingForm.frmDraw(_Application, fileName), true);
        }

        internal void ShowChildForm(System.Windows.Forms.Form form)
        {
            // Parents the form to this window and shows it; unlike ShowMdiForm it sets no docking.
            form.MdiParent = this;
            form.Show();
        }

        public void Alert(string msg)
        {
            // Pops up a desktop alert titled "Information" with the message and no further text.
            alertControl1.Show(this, "Information", msg, "");
        }

        public void ShowInStatusBar(string msg)
        {
        }

        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // On the first close request the closing worker is started in the background and the
            // close goes ahead.
            if (!closingWorker.IsBusy)
            {
                closingWorker.RunWorkerAsync();
                return;
            }
            // While the worker is still busy, a second close request shows the exiting message and
            // is cancelled.
            XtraMessageBox.Show(
                MessageStrings.ExitingMessage,
                MessageStrings.Information,
                MessageBoxButtons.OK);
            e.Cancel = true;
        }

        private void barItem_ItemClick3(object sender, ItemClickEventArgs e)
        {
        }

        private void barItem_ItemClick4(object sender, ItemClickEventArgs e)
        {
        }

        private void UpdateComboBoxForSkin(RepositoryItemComboBox comboBox, UserLookAndFeel lookAndFeel)
        {
            // For the three named skins the combo box is emptied; for any other skin its items are
            // kept.
            switch (lookAndFeel.SkinName)
            {
                case "Office 2019 Black":
                    comboBox.Items.Clear();
                    break;
                case "Office 2019 Dark Gray":
                    comboBox.Items.Clear();
                    break;
                case "Office 2019 White":
                    comboBox.Items.Clear();
                    break;
            }
        }

        private void OnEvent6(object sender, EventArgs e)
        {
        }

        private void OnEvent7(object sender, EventArgs e)
        {
        }

        private void barItem_ItemClick5(object sender, ItemClickEventArgs e)
        {
        }

        private void OnOptionsItemClick(object sender, ItemClickEventArgs e)
        {
            // Settings dialog runs modally and is disposed when it closes.
            using (AldaVio.SettingsForm.frmSettings settings = new AldaVio.SettingsForm.frmSettings(_Application))
            {
                settings.ShowDialog(this);
            }
        }

        private void OnViewItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void OnOsnapOptionItemClick(object sender, ItemClickEventArgs e)
        {
            // Matched by caption, so this works only while barCheckItem1 keeps the caption
            // "Automatische Wiederholung"; each click flips the repeat setting.
            switch (e.Item.Caption)
            {
                case "Automatische Wiederholung":
                    _Application.Settings.DrawOsnapRepeat = !_Application.Settings.DrawOsnapRepeat;
                    break;
            }
        }

        public void SetMenuButton(string MenuName, string MenuDescription, System.Drawing.Bitmap Icon, bool ExportToToolbar)
        {
        }

        private void barItem_ItemClick7(object sender, ItemClickEventArgs e)
        {
        }

        private void dockManager1_VisibilityChanged(object sender, DevExpress.XtraBars.Docking.VisibilityChangedEventArgs e)
        {
            // Only the draw-cables panel is handled, and only while an MDI child is open;
            // OnPanelVisibilityChanged, attached to that panel itself, holds the same logic, so a
            // change to one should be made to the other.
            if (e.Panel == dockPanel2)
            {
                if (!_Application.IsMdiOpen)
                {
                    return;
                }
                // Visible panel means the draw-cables command; a hidden panel falls back to the
                // active tool.
                if (dockPanel2.Visible)
                {
                    _Application.AutoCommand = AutoCommandTypes.DrawCablesTool;
                }
                else
                {
                    _Application.AutoCommand = AutoCommandTypes.ActiveTool;
                }
                // In both cases a fresh line tool is made the active tool and bound to the
                // workspace's current document.
                _Application.ActiveTool = new AldaVio.Drawing.Tools.tLine();
                _Application.ActiveTool.Document = _Application.Document;
            }
        }

        private void OnToggleSwitchItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void OnDiodeOptionItemClick(object sender, ItemClickEventArgs e)
        {
        }

        public void OnProjectItemClick()
        {
        }

        private void barItem_ItemClick8(object sender, ItemClickEventArgs e)
        {
        }

        public void CloseCurrentProject(bool showWarnings)
        {
            // The workspace decides whether the project may close; when it returns false, windows,
            // document and list are left untouched.
            if (!_Application.CloseCurrentProject(showWarnings))
            {
                return;
            }
            // The children are copied into a list first because closing a child changes
            // MdiChildren while it is being enumerated; each one that supports it is closed
            // without saving.
            foreach (AldaVio.Interfaces.IIsDirtySaveAndClose child in System.Linq.Enumerable.ToList(System.Linq.Enumerable.OfType<AldaVio.Interfaces.IIsDirtySaveAndClose>(MdiChildren)))
            {
                child.CloseWithoutSave();
            }
            // The shared document is closed, disposed and cleared so no later code uses a disposed
            // object.
            if (_Application.Document != null)
            {
                _Application.Document.Close();
                _Application.Document.Dispose();
                _Application.Document = null;
            }
            // After the windows and document are gone, the project itself is closed and the
            // recent-files list refreshed.
            _Application.WQP_Close(showWarnings);
            UpdateMRU();
        }

        public void ClearMRU()
        {
            // Clears the stored list; barListItem1 keeps its entries until UpdateMRU runs.
            _Application.Settings.RecentFiles.Clear();
            SettingsChanged();
        }

        private void barItem_ItemClick9(object sender, ItemClickEventArgs e)
        {
        }

        public string ConvertToTime(long tickCount)
        {
            // Reads the count as 100-nanosecond ticks and returns days, hours, minutes and seconds
            // separated by spaces; for example 36,610,000,000 ticks is 3661 seconds and gives "0 1
            // 1 1".
            TimeSpan timeSpan = new TimeSpan(tickCount);
            return string.Format("{0} {1} {2} {3}", timeSpan.Days, timeSpan.Hours, timeSpan.Minutes, timeSpan.Seconds);
        }

        public long ConvertSetTime(string theTime)
        {
            // Expects days.hours:minutes:seconds; "1.02:03:04" splits into 1, 02, 03 and 04, which
            // is 93,784 seconds or 937,840,000,000 ticks. Fewer than four parts throw
            // IndexOutOfRangeException, and a part that is not a number throws FormatException.
            string[] array = theTime.Split('.', ':');
            TimeSpan timeSpan = new TimeSpan(Convert.ToInt32(array[0], CultureInfo.InvariantCulture), Convert.ToInt32(array[1], CultureInfo.InvariantCulture), Convert.ToInt32(array[2], CultureInfo.InvariantCulture), Convert.ToInt32(array[3], CultureInfo.InvariantCulture));
            return timeSpan.Ticks;
        }

        private void OnEvent8(object sender, EventArgs e)
        {
        }

        private void autoSaveTimer_Tick(object sender, EventArgs e)
        {
            // Only drawing windows with unsaved changes are saved; other MDI children and clean
            // drawings are skipped.
            foreach (System.Windows.Forms.Form child in MdiChildren)
            {
                if (child is AldaVio.DrawingForm.frmDraw drawing && drawing.IsDirty)
                {
                    drawing.SaveDrawing();
                }
            }
        }

        public void ResetAutoSaveTimer()
        {
            // Same rule as in the constructor: a zero interval stops the timer, any other starts
            // it; the auto-save setting itself is not checked here.
            if (autoSaveTimer.Interval == 0)
            {
                autoSaveTimer.Stop();
            }
            else
            {
                autoSaveTimer.Start();
            }
        }

        private void barItem_ItemClick10(object sender, ItemClickEventArgs e)
        {
        }

        public void SettingsChanged()
        {
        }

        private void backgroundWorker_DoWork1(object sender, DoWorkEventArgs e)
        {
        }

        private void barItem_ItemClick11(object sender, ItemClickEventArgs e)
        {
        }

        private void barItem_ItemClick12(object sender, ItemClickEventArgs e)
        {
        }

        private void barItem_ItemClick13(object sender, ItemClickEventArgs e)
        {
        }

        private void barItem_ItemClick14(object sender, ItemClickEventArgs e)
        {
        }

        private void barItem_ItemClick15(object sender, ItemClickEventArgs e)
        {
        }

        private void backgroundWorker_DoWork2(object sender, DoWorkEventArgs e)
        {
        }

        private void OnEvent9(object sender, EventArgs e)
        {
        }

        private void alertControl1_AlertClick(object sender, DevExpress.XtraBars.Alerter.AlertClickEventArgs e)
        {
        }

        private void barItem_ItemClick16(object sender, ItemClickEventArgs e)
        {
        }

        private void barItem_ItemClick17(object sender, ItemClickEventArgs e)
        {
        }

        private void barItem_ItemClick18(object sender, ItemClickEventArgs e)
        {
        }

        private void barItem_ItemClick19(object sender, ItemClickEventArgs e)
        {
        }

        private void OnPanelVisibilityChanged(object sender, DevExpress.XtraBars.Docking.VisibilityChangedEventArgs e)
        {
            // Runs for dockPanel2's own VisibilityChanged event; mirrors
            // dockManager1_VisibilityChanged.
            if (e.Panel == dockPanel2)
            {
                if (!_Application.IsMdiOpen)
                {
                    return;
                }
                if (dockPanel2.Visible)
                {
                    _Application.AutoCommand = AutoCommandTypes.DrawCablesTool;
                }
                else
                {
                    _Application.AutoCommand = AutoCommandTypes.ActiveTool;
                }
                _Application.ActiveTool = new AldaVio.Drawing.Tools.tLine();
                _Application.ActiveTool.Document = _Application.Document;
            }
        }

        private void OnEvent10(object sender, EventArgs e)
        {
        }

        private void OnEvent11(object sender, EventArgs e)
        {
        }

        private void barItem_ItemClick20(object sender, ItemClickEventArgs e)
        {
        }

        private void portInfoTimer_Tick(object sender, EventArgs e)
        {
            // Goes through the workspace's ribbon form with an empty caption and 15 seconds, which
            // clears the status text and starts the timer again.
            _Application.RibbonForm.SetPortInfoText("", 15000);
        }

        public void SetPortInfoText(string cap, int milliseconds)
        {
            // The caption is wrapped in a white color tag that statusInfoItem renders because its
            // HTML text is enabled.
            statusInfoItem.Caption = $"<color=\"255, 255, 255\">{cap}";
            // The interval is set before Start so the new duration applies to this run; the tick
            // clears the text.
            portInfoTimer.Interval = milliseconds;
            portInfoTimer.Start();
        }

        private void barItem_ItemClick21(object sender, ItemClickEventArgs e)
        {
        }

        private void barItem_ItemClick22(object sender, ItemClickEventArgs e)
        {
        }

        private void barItem_ItemClick23(object sender, ItemClickEventArgs e)
        {
        }

        private void barItem_ItemClick24(object sender, ItemClickEventArgs e)
        {
        }

        private void barItem_ItemClick25(object sender, ItemClickEventArgs e)
        {
        }

        private void barItem_ItemClick26(object sender, ItemClickEventArgs e)
        {
        }

        private void barItem_ItemClick27(object sender, ItemClickEventArgs e)
        {
        }

        private void barItem_ItemClick28(object sender, ItemClickEventArgs e)
        {
        }

        public void UpdateMRU()
        {
            // Rebuilds the list from scratch in the order of the settings' recent files, so the
            // indexes match those used by OnListItemClick.
            barListItem1.Strings.Clear();
            foreach (GALVAVIK.Utils.MRUItem item in _Application.Settings.RecentFiles)
            {
                barListItem1.Strings.Add(item.FilePath);
            }
        }

        private void OnEvent12(object sender, EventArgs e)
        {
        }

        private void OnListItemClick(object sender, ListItemClickEventArgs e)
        {
            // The clicked index points into the strings filled by the last UpdateMRU, so the
            // project at that path is opened.
            _Application.WQP_Open(barListItem1.Strings[e.Index]);
        }

        private void barItem_ItemClick29(object sender, ItemClickEventArgs e)
        {
        }

        private void OnEvent13(object sender, EventArgs e)
        {
        }

        private void OnEvent14(object sender, EventArgs e)
        {
        }

        private void tabbedMdiManager_Floating(object sender, DevExpress.XtraTabbedMdi.FloatingEventArgs e)
        {
        }

        private void barItem_ItemClick30(object sender, ItemClickEventArgs e)
        {
        }

        private void barItem_ItemClick31(object sender, ItemClickEventArgs e)
        {
        }

        public void ShowWaitForm()
        {
            // Shows the wait form without changing its caption or description.
            splashScreenManager1.ShowWaitForm();
        }

        public void ShowWaitForm(string caption, string description)
        {
            // The wait form must be shown before its caption and description can be set.
            splashScreenManager1.ShowWaitForm();
            splashScreenManager1.SetWaitFormCaption(caption);
            splashScreenManager1.SetWaitFormDescription(description);
        }

        public void HideWaitForm()
        {
            // Closes only when a wait form is shown, so callers may call this whether or not one
            // is open.
            if (splashScreenManager1.IsSplashFormVisible)
            {
                splashScreenManager1.CloseWaitForm();
            }
        }

        private void OnEvent15(object sender, EventArgs e)
        {
        }

        public void AddReportToGallery(string groupName, DevExpress.XtraBars.Ribbon.GalleryItem item)
        {
            GalleryItemGroup galleryItemGroup = null;
            // Finds the group by exact caption; if none exists, one is created and added at the
            // end.
            foreach (GalleryItemGroup group in reportGallery.Gallery.Groups)
            {
                if (group.Caption == groupName)
                {
                    galleryItemGroup = group;
                    break;
                }
            }
            if (galleryItemGroup == null)
            {
                galleryItemGroup = new GalleryItemGroup
                {
                    Caption = groupName
                };
                reportGallery.Gallery.Groups.Add(galleryItemGroup);
            }
            // The item is appended without a duplicate check, so adding the same report twice
            // shows it twice.
            galleryItemGroup.Items.Add(item);
        }

        private void reportGallery_GalleryItemClick(object sender, DevExpress.XtraBars.Ribbon.GalleryItemClickEventArgs e)
        {
            // Each click opens a new report window; it is shown before the report is loaded into
            // it.
            frmReports reports = new frmReports(_Application);
            ShowChildForm(reports);
            // The two standard items have no Tag, so for them the report receives null and only
            // the caption identifies it.
            reports.OpenReport(e.Item.Caption, e.Item.Tag as BlankReport);
        }

        public void ClearReportGallery()
        {
            // Only the "Standard-Berichte" group is trimmed; if it is absent nothing changes.
            GalleryItemGroup galleryItemGroup = null;
            foreach (GalleryItemGroup group in reportGallery.Gallery.Groups)
            {
                if (group.Caption == "Standard-Berichte")
                {
                    galleryItemGroup = group;
                    break;
                }
            }
            if (galleryItemGroup == null)
            {
                return;
            }
            // Removes items from the end until two remain, keeping the two added in
            // InitializeComponent; with five items, indexes 4, 3 and 2 are removed.
            while (galleryItemGroup.Items.Count > 2)
            {
                galleryItemGroup.Items.RemoveAt(galleryItemGroup.Items.Count - 1);
            }
        }

        private void OnReportItemClick(object sender, ItemClickEventArgs e)
        {
            // Opens an empty report window as an MDI child.
            ShowChildForm(new frmReports(_Application));
        }

        private void OnOpenPdfItemClick(object sender, ItemClickEventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog { Filter = "PDF (*.pdf)|*.pdf" })
            {
                // A cancelled file dialog leaves no window behind.
                if (dialog.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                AldaVio.PDF.frmPDF pdf = new AldaVio.PDF.frmPDF(_Application);
                // The window is shown only after the file loads; on failure the reported error is
                // displayed and the unused window is disposed.
                if (pdf.OpenPDF(dialog.FileName))
                {
                    ShowChildForm(pdf);
                }
                else
                {
                    MessageBox.Show(this, pdf.LastError, "PDF");
                    pdf.Dispose();
                }
            }
        }

        /// <summary>Opens the material take-off of the open project, with the active drawing.</summary>
        private void OnTakeOffsItemClick(object sender, ItemClickEventArgs e)
        {
            // The take-off dialog gets the workspace and its active drawing, runs modally and is
            // disposed afterwards.
            using (AldaVio.Dialogs.frmTakeOffs takeOffs = new AldaVio.Dialogs.frmTakeOffs(_Application, _Application.ActiveDrawing))
            {
                takeOffs.ShowDialog(this);
            }
        }

        private void barItem_ItemClick33(object sender, ItemClickEventArgs e)
        {
        }

        private void UpdateMachineOffsetX()
        {
        }

        private void UpdateMachineOffsetXY()
        {
        }

        private void barItem_ItemClick34(object sender, ItemClickEventArgs e)
        {
        }

        private void ribbonPageGroup_CaptionButtonClick(object sender, DevExpress.XtraBars.Ribbon.RibbonPageGroupEventArgs e)
        {
        }

        private void OnEvent16(object sender, EventArgs e)
        {
        }

        public string GetCurrentSkinName()
        {
            // Skin name of the default look and feel, which decides the skin of the whole
            // application.
            return defaultLookAndFeel1.LookAndFeel.SkinName;
        }

        private void barItem_ItemClick35(object sender, ItemClickEventArgs e)
        {
        }

        private void ribbonControl1_ShowCustomizationMenu(object sender, DevExpress.XtraBars.Ribbon.RibbonCustomizationMenuEventArgs e)
        {
        }

        private void barItem_ItemClick36(object sender, ItemClickEventArgs e)
        {
        }

        private void dockManager1_ActivePanelChanged(object sender, DevExpress.XtraBars.Docking.ActivePanelChangedEventArgs e)
        {
        }

        private void tabbedMdiManager_PageAdded(object sender, DevExpress.XtraTabbedMdi.MdiTabPageEventArgs e)
        {
            // Every new tab page's form is parented here, made borderless, filled and maximized,
            // then activated so the new tab comes to the front.
            e.Page.MdiChild.MdiParent = this;
            e.Page.MdiChild.FormBorderStyle = FormBorderStyle.None;
            e.Page.MdiChild.Dock = DockStyle.Fill;
            e.Page.MdiChild.WindowState = FormWindowState.Maximized;
            e.Page.MdiChild.Activate();
        }

        private void barItem_ItemClick37(object sender, ItemClickEventArgs e)
        {
        }

        private void backgroundWorker_DoWork3(object sender, DoWorkEventArgs e)
        {
        }

        private void OnGenericProgress(object sender, AldaVio.Delegates.WCGenericEventArgs e)
        {
        }

        private void backgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
        }

        private void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
        }

        private void OnEvent17(object sender, EventArgs e)
        {
        }

        private void OnItemCancel(object sender, ItemCancelEventArgs e)
        {
        }

        private void OnEvent18(object sender, EventArgs e)
        {
        }

        private void barItem_ItemClick38(object sender, ItemClickEventArgs e)
        {
        }

        private void barItem_ItemClick39(object sender, ItemClickEventArgs e)
        {
        }

        private void barItem_ItemClick40(object sender, ItemClickEventArgs e)
        {
        }

        private void barItem_ItemClick41(object sender, ItemClickEventArgs e)
        {
        }

        private void barItem_ItemClick42(object sender, ItemClickEventArgs e)
        {
        }

        private void barItem_ItemClick43(object sender, ItemClickEventArgs e)
        {
        }

        private void barItem_ItemClick44(object sender, ItemClickEventArgs e)
        {
        }

        private void barItem_ItemClick45(object sender, ItemClickEventArgs e)
        {
        }

        private void barItem_ItemClick46(object sender, ItemClickEventArgs e)
        {
        }

        private void barItem_ItemClick47(object sender, ItemClickEventArgs e)
        {
        }

        private void barItem_ItemClick48(object sender, ItemClickEventArgs e)
        {
        }

        private void barItem_ItemClick49(object sender, ItemClickEventArgs e)
        {
        }

        private void barItem_ItemClick50(object sender, ItemClickEventArgs e)
        {
        }

        private void barItem_ItemClick51(object sender, ItemClickEventArgs e)
        {
        }

        private void barItem_ItemClick52(object sender, ItemClickEventArgs e)
        {
        }

        protected override void OnHelpRequested(HelpEventArgs hevent)
        {
            // The base class runs first; the help file is then shown if it exists, otherwise a
            // message names the missing path, and Handled stops further handling of the request.
            base.OnHelpRequested(hevent);
            if (File.Exists(_Application.HelpFileLocation))
            {
                Help.ShowHelp(this, _Application.HelpFileLocation);
            }
            else
            {
                XtraMessageBox.Show("Die Hilfedatei " + _Application.HelpFileLocation + " fehlt.", "AldaVio", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            hevent.Handled = true;
        }

        private void OnButtonClick1(object sender, DevExpress.XtraBars.Docking2010.ButtonEventArgs e)
        {
        }

        private void OnButtonClick2(object sender, DevExpress.XtraBars.Docking2010.ButtonEventArgs e)
        {
        }

        private void OnButtonClick3(object sender, DevExpress.XtraBars.Docking2010.ButtonEventArgs e)
        {
        }

        private void OnButtonClick4(object sender, DevExpress.XtraBars.Docking2010.ButtonEventArgs e)
        {
        }

        private void OnButtonClick5(object sender, DevExpress.XtraBars.Docking2010.ButtonEventArgs e)
        {
        }

        private void ribbonControl1_SelectedPageChanging(object sender, DevExpress.XtraBars.Ribbon.RibbonPageChangingEventArgs e)
        {
        }

        private void OnDockPanelEvent2(object sender, DevExpress.XtraBars.Docking.DockPanelEventArgs e)
        {
        }

        private void OnEvent19(object sender, EventArgs e)
        {
        }

        private void OnEvent20(object sender, EventArgs e)
        {
        }

        private void OnEvent21(object sender, EventArgs e)
        {
        }

        private void OnEvent22(object sender, EventArgs e)
        {
        }

        private void OnEvent23(object sender, EventArgs e)
        {
        }

        private void flyoutPanel1_ButtonClick(object sender, DevExpress.Utils.FlyoutPanelEventArgs e)
        {
        }

        private void OnEvent24(object sender, EventArgs e)
        {
        }

        private void RefreshPanelsState()
        {
        }

        private void RefreshMenusState()
        {
        }

        private void barItem_ItemClick53(object sender, ItemClickEventArgs e)
        {
        }

        private void ribbonControl1_Merge(object sender, DevExpress.XtraBars.Ribbon.RibbonMergeEventArgs e)
        {
        }

        private void ribbonControl1_UnMerge(object sender, DevExpress.XtraBars.Ribbon.RibbonMergeEventArgs e)
        {
        }

        private void OnEvent25(object sender, EventArgs e)
        {
        }

        private void OnEvent26(object sender, EventArgs e)
        {
        }

        private void barItem_ItemClick54(object sender, ItemClickEventArgs e)
        {
        }

        private void barItem_ItemClick55(object sender, ItemClickEventArgs e)
        {
        }

        private void OnDictionaryItemClick(object sender, ItemClickEventArgs e)
        {
            // Dictionary editor runs modally and is disposed when it closes.
            using (AldaVio.Translation.frmAddDic dictionary = new AldaVio.Translation.frmAddDic())
            {
                dictionary.ShowDialog(this);
            }
        }

        private void OnAboutItemClick(object sender, ItemClickEventArgs e)
        {
            // About dialog gets the workspace, runs modally and is disposed afterwards.
            using (AldaVio.Dialogs.AboutDialog about = new AldaVio.Dialogs.AboutDialog(_Application))
            {
                about.ShowDialog(this);
            }
        }

        private void OnHelpItemClick(object sender, ItemClickEventArgs e)
        {
            // Help view is a modal dialog built on the workspace and disposed when it closes.
            using (Panels.HelpView help = new Panels.HelpView(_Application))
            {
                help.ShowDialog(this);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Components registered in the container are released only when disposing from code,
            // not from a finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates every item and panel, then lays out the ribbon pages Start, Ansicht, Schaltplan
        /// with its TALDAREN group, Berichte, Extras, Bibliothek and Listen. File and library
        /// buttons get Tags for the switch-based handlers, and file commands get Ctrl+N, Ctrl+O and
        /// Ctrl+S. Dock panels hold the explorer with the find panel, the cable tool, the property
        /// grids, the plan-view library and the command line. Timers and workers are wired last;
        /// the form becomes an MDI container with KeyPreview so it sees keys first.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup1 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem1 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem2 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            this.components = new System.ComponentModel.Container();
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.applicationMenu1 = new DevExpress.XtraBars.Ribbon.ApplicationMenu(this.components);
            this.ribbonLogoHelper1 = new DevExpress.XtraBars.Ribbon.RibbonLogoHelper();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPage3 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPage4 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPage5 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.barButtonItem91 = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup5 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup6 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup7 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup8 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup9 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup10 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup11 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.barButtonItem56 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem57 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem58 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem59 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem60 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem61 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem80 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem63 = new DevExpress.XtraBars.BarButtonItem();
            this.barListItem1 = new DevExpress.XtraBars.BarListItem();
            this.barButtonItem64 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem65 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem66 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem67 = new DevExpress.XtraBars.BarButtonItem();
            this.barCheckItem1 = new DevExpress.XtraBars.BarCheckItem();
            this.beIMainPolarTrackAngle = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemGALVAVIKRotationEdit1 = new GALVAVIK.Controls.RepositoryItemGALVAVIKRotationEdit();
            this.barButtonItem68 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem69 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem70 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem71 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem72 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem73 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem74 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem75 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem76 = new DevExpress.XtraBars.BarButtonItem();
            this.barCheckItem2 = new DevExpress.XtraBars.BarCheckItem();
            this.bciStartPage = new DevExpress.XtraBars.BarCheckItem();
            this.barMdiChildrenListItem1 = new DevExpress.XtraBars.BarMdiChildrenListItem();
            this.ribbonGalleryBarItem1 = new DevExpress.XtraBars.RibbonGalleryBarItem();
            this.barButtonItem77 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem78 = new DevExpress.XtraBars.BarButtonItem();
            this.reportGallery = new DevExpress.XtraBars.RibbonGalleryBarItem();
            this.barButtonItem79 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemOpenPdf = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem7 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem8 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem9 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem10 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem11 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem12 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem13 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem14 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem15 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem16 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem17 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem18 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem19 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem20 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem21 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem22 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem23 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem24 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem25 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem26 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem27 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem28 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem29 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem30 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem31 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem33 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem34 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem35 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem36 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem37 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem38 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem39 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem40 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem41 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem42 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem43 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem44 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem45 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem46 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem47 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem48 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem49 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem50 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem51 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem52 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem53 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem54 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem55 = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonStatusBar1 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.statusInfoItem = new DevExpress.XtraBars.BarStaticItem();
            this.lblCoord = new DevExpress.XtraBars.BarStaticItem();
            this.barEditItem5 = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemProgressBar3 = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.projectExplorer = new AldaVio.UserControls.ucProjectExplorer();
            this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
            this.find1 = new AldaVio.Find.ucFind();
            this.dockPanel2 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel2_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.drawCables = new AldaVio.UserControls.ucDrawCables();
            this.dockPanel3 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel3_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.CommandLine = new AldaVio.UserControls.ucCommandLine();
            this.panelContainer1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel4 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel4_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.propertyGrid = new vdPropertyGrid.vdPropertyGrid();
            this.dockPanel5 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel5_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.ucDrawingProperties1 = new AldaVio.UserControls.ucDrawingProperties();
            this.dockPanel6 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel6_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.planViewLib = new AldaVio.UserControls.ucPlanViewLib();
            this.tabbedMdiManager = new AldaVio.HelperClasses.MyXtraTabbedMdiManager(this.components);
            this.defaultLookAndFeel1 = new DevExpress.LookAndFeel.DefaultLookAndFeel(this.components);
            this.alertControl1 = new DevExpress.XtraBars.Alerter.AlertControl(this.components);
            this.splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(global::AldaVio.WaitForm1), true, true);
            this.autoSaveTimer = new System.Windows.Forms.Timer(this.components);
            this.portInfoTimer = new System.Windows.Forms.Timer(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.closingWorker = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.bgwIndex = new System.ComponentModel.BackgroundWorker();
            this.printBarManager1 = new DevExpress.XtraPrinting.Preview.PrintBarManager();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            this.dockPanel2.SuspendLayout();
            this.dockPanel2_Container.SuspendLayout();
            this.dockPanel3.SuspendLayout();
            this.dockPanel3_Container.SuspendLayout();
            this.panelContainer1.SuspendLayout();
            this.dockPanel4.SuspendLayout();
            this.dockPanel4_Container.SuspendLayout();
            this.dockPanel5.SuspendLayout();
            this.dockPanel5_Container.SuspendLayout();
            this.dockPanel6.SuspendLayout();
            this.dockPanel6_Container.SuspendLayout();
            this.SuspendLayout();
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.ApplicationButtonDropDownControl = this.applicationMenu1;
            this.ribbonControl1.ApplicationButtonText = "Datei";
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
                this.barButtonItem56,
                this.barButtonItem57,
                this.barButtonItem58,
                this.barButtonItem59,
                this.barButtonItem60,
                this.barButtonItem61,
                this.barButtonItem80,
                this.barButtonItem63,
                this.barListItem1,
                this.barButtonItem64,
                this.barButtonItem65,
                this.barButtonItem66,
                this.barButtonItem67,
                this.barCheckItem1,
                this.beIMainPolarTrackAngle,
                this.barButtonItem68,
                this.barButtonItem69,
                this.barButtonItem70,
                this.barButtonItem71,
                this.barButtonItem72,
                this.barButtonItem73,
                this.barButtonItem74,
                this.barButtonItem75,
                this.barButtonItem76,
                this.barCheckItem2,
                this.bciStartPage,
                this.barMdiChildrenListItem1,
                this.ribbonGalleryBarItem1,
                this.barButtonItem77,
                this.barButtonItem78,
                this.reportGallery,
                this.barButtonItem79,
                this.barButtonItemOpenPdf,
                this.statusInfoItem,
                this.lblCoord,
                this.barEditItem5,
                this.barButtonItem1,
                this.barButtonItem2,
                this.barButtonItem3,
                this.barButtonItem4,
                this.barButtonItem5,
                this.barButtonItem7,
                this.barButtonItem8,
                this.barButtonItem9,
                this.barButtonItem10,
                this.barButtonItem11,
                this.barButtonItem12,
                this.barButtonItem13,
                this.barButtonItem14,
                this.barButtonItem15,
                this.barButtonItem16,
                this.barButtonItem17,
                this.barButtonItem18,
                this.barButtonItem19,
                this.barButtonItem20,
                this.barButtonItem21,
                this.barButtonItem22,
                this.barButtonItem23,
                this.barButtonItem24,
                this.barButtonItem25,
                this.barButtonItem26,
                this.barButtonItem27,
                this.barButtonItem28,
                this.barButtonItem29,
                this.barButtonItem30,
                this.barButtonItem31,
                this.barButtonItem33,
                this.barButtonItem34,
                this.barButtonItem35,
                this.barButtonItem36,
                this.barButtonItem37,
                this.barButtonItem38,
                this.barButtonItem39,
                this.barButtonItem40,
                this.barButtonItem41,
                this.barButtonItem42,
                this.barButtonItem43,
                this.barButtonItem44,
                this.barButtonItem45,
                this.barButtonItem46,
                this.barButtonItem47,
                this.barButtonItem48,
                this.barButtonItem49,
                this.barButtonItem50,
                this.barButtonItem51,
                this.barButtonItem52,
                this.barButtonItem53,
                this.barButtonItem54,
                this.barButtonItem55});
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
                this.ribbonPage1,
                this.ribbonPage2,
                this.ribbonPage3,
                this.ribbonPage4,
                this.ribbonPage5});
            this.ribbonControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
                this.repositoryItemGALVAVIKRotationEdit1,
                this.repositoryItemProgressBar3});
            this.ribbonControl1.StatusBar = this.ribbonStatusBar1;
            this.ribbonControl1.ShortcutItemClick += new DevExpress.XtraBars.ShortcutItemClickEventHandler(this.ribbonControl1_ShortcutItemClick);
            this.ribbonControl1.ShowCustomizationMenu += new DevExpress.XtraBars.Ribbon.RibbonCustomizationMenuEventHandler(this.ribbonControl1_ShowCustomizationMenu);
            this.ribbonControl1.SelectedPageChanging += new DevExpress.XtraBars.Ribbon.RibbonPageChangingEventHandler(this.ribbonControl1_SelectedPageChanging);
            this.ribbonControl1.Merge += new DevExpress.XtraBars.Ribbon.RibbonMergeEventHandler(this.ribbonControl1_Merge);
            this.ribbonControl1.UnMerge += new DevExpress.XtraBars.Ribbon.RibbonMergeEventHandler(this.ribbonControl1_UnMerge);
            // 
            // applicationMenu1: the file menu of the application button
            // 
            this.applicationMenu1.ItemLinks.Add(this.barButtonItem80);
            this.applicationMenu1.ItemLinks.Add(this.barButtonItem56);
            this.applicationMenu1.ItemLinks.Add(this.barButtonItem57);
            this.applicationMenu1.ItemLinks.Add(this.barButtonItem58);
            this.applicationMenu1.ItemLinks.Add(this.barButtonItem59);
            this.applicationMenu1.ItemLinks.Add(this.barButtonItem60, true);
            this.applicationMenu1.ItemLinks.Add(this.barButtonItem61);
            this.applicationMenu1.ItemLinks.Add(this.barListItem1, true);
            this.applicationMenu1.ItemLinks.Add(this.barButtonItem63, true);
            this.applicationMenu1.Name = "applicationMenu1";
            this.applicationMenu1.Ribbon = this.ribbonControl1;
            // 
            // ribbonLogoHelper1: the program's logo beside the ribbon's page headers
            // 
            this.ribbonLogoHelper1.Image = global::AldaVio.Properties.Resources.Logo.ToBitmap();
            this.ribbonLogoHelper1.RibbonControl = this.ribbonControl1;
            // 
            // ribbonPage1: Start
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
                this.ribbonPageGroup1,
                this.ribbonPageGroup2,
                this.ribbonPageGroup3});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "Start";
            // 
            // ribbonPageGroup1: file commands
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonItem80);
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonItem56);
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonItem57);
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonItem58);
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonItem59);
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonItem60, true);
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonItem61);
            this.ribbonPageGroup1.ItemLinks.Add(this.barListItem1, true);
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonItem63, true);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "Datei";
            this.ribbonPageGroup1.CaptionButtonClick += new DevExpress.XtraBars.Ribbon.RibbonPageGroupEventHandler(this.ribbonPageGroup_CaptionButtonClick);
            // 
            // ribbonPageGroup2: drawing tools
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.barButtonItem64);
            this.ribbonPageGroup2.ItemLinks.Add(this.barButtonItem65);
            this.ribbonPageGroup2.ItemLinks.Add(this.barButtonItem66);
            this.ribbonPageGroup2.ItemLinks.Add(this.barButtonItem67);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "Zeichnen";
            this.ribbonPageGroup2.CaptionButtonClick += new DevExpress.XtraBars.Ribbon.RibbonPageGroupEventHandler(this.ribbonPageGroup_CaptionButtonClick);
            // 
            // ribbonPageGroup3: object snap and polar tracking
            // 
            this.ribbonPageGroup3.ItemLinks.Add(this.barCheckItem1);
            this.ribbonPageGroup3.ItemLinks.Add(this.beIMainPolarTrackAngle);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.Text = "Fang";
            this.ribbonPageGroup3.CaptionButtonClick += new DevExpress.XtraBars.Ribbon.RibbonPageGroupEventHandler(this.ribbonPageGroup_CaptionButtonClick);
            // 
            // ribbonPage2: Ansicht
            // 
            this.ribbonPage2.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
                this.ribbonPageGroup4,
                this.ribbonPageGroup5,
                this.ribbonPageGroup6});
            this.ribbonPage2.Name = "ribbonPage2";
            this.ribbonPage2.Text = "Ansicht";
            // 
            // ribbonPageGroup4: zoom and pan
            // 
            this.ribbonPageGroup4.ItemLinks.Add(this.barButtonItem68);
            this.ribbonPageGroup4.ItemLinks.Add(this.barButtonItem69);
            this.ribbonPageGroup4.ItemLinks.Add(this.barButtonItem70);
            this.ribbonPageGroup4.ItemLinks.Add(this.barButtonItem71);
            this.ribbonPageGroup4.ItemLinks.Add(this.barButtonItem72);
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            this.ribbonPageGroup4.Text = "Ansicht";
            this.ribbonPageGroup4.CaptionButtonClick += new DevExpress.XtraBars.Ribbon.RibbonPageGroupEventHandler(this.ribbonPageGroup_CaptionButtonClick);
            // 
            // ribbonPageGroup5: panels and windows
            // 
            this.ribbonPageGroup5.ItemLinks.Add(this.barButtonItem73);
            this.ribbonPageGroup5.ItemLinks.Add(this.barButtonItem74);
            this.ribbonPageGroup5.ItemLinks.Add(this.barButtonItem75);
            this.ribbonPageGroup5.ItemLinks.Add(this.barButtonItem76);
            this.ribbonPageGroup5.ItemLinks.Add(this.barCheckItem2);
            this.ribbonPageGroup5.ItemLinks.Add(this.bciStartPage, true);
            this.ribbonPageGroup5.ItemLinks.Add(this.barMdiChildrenListItem1);
            this.ribbonPageGroup5.Name = "ribbonPageGroup5";
            this.ribbonPageGroup5.Text = "Fenster";
            this.ribbonPageGroup5.CaptionButtonClick += new DevExpress.XtraBars.Ribbon.RibbonPageGroupEventHandler(this.ribbonPageGroup_CaptionButtonClick);
            // 
            // ribbonPageGroup6: skins
            // 
            this.ribbonPageGroup6.ItemLinks.Add(this.ribbonGalleryBarItem1);
            this.ribbonPageGroup6.Name = "ribbonPageGroup6";
            this.ribbonPageGroup6.Text = "Design";
            this.ribbonPageGroup6.CaptionButtonClick += new DevExpress.XtraBars.Ribbon.RibbonPageGroupEventHandler(this.ribbonPageGroup_CaptionButtonClick);
            // 
            // ribbonPage3: Schaltplan
            // 
            this.ribbonPage3.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
                this.ribbonPageGroup7,
                this.ribbonPageGroup8});
            this.ribbonPage3.Name = "ribbonPage3";
            this.ribbonPage3.Text = "Schaltplan";
            // 
            // ribbonPageGroup7: switches
            // 
            this.ribbonPageGroup7.ItemLinks.Add(this.barButtonItem77);
            this.ribbonPageGroup7.Name = "ribbonPageGroup7";
            this.ribbonPageGroup7.Text = "Schalter";
            this.ribbonPageGroup7.CaptionButtonClick += new DevExpress.XtraBars.Ribbon.RibbonPageGroupEventHandler(this.ribbonPageGroup_CaptionButtonClick);
            // 
            // ribbonPageGroup8: diodes
            // 
            this.ribbonPageGroup8.ItemLinks.Add(this.barButtonItem78);
            this.ribbonPageGroup8.Name = "ribbonPageGroup8";
            this.ribbonPageGroup8.Text = "Dioden";
            this.ribbonPageGroup8.CaptionButtonClick += new DevExpress.XtraBars.Ribbon.RibbonPageGroupEventHandler(this.ribbonPageGroup_CaptionButtonClick);
            // 
            // ribbonPageGroupTaldaren: backbones and circuits
            // 
            this.ribbonPageGroupTaldaren = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.bbiTaldarenNewBackbone = new DevExpress.XtraBars.BarButtonItem();
            this.bbiTaldarenFindLocation = new DevExpress.XtraBars.BarButtonItem();
            this.bbiTaldarenNewVia = new DevExpress.XtraBars.BarButtonItem();
            this.bbiTaldarenExportCircuits = new DevExpress.XtraBars.BarButtonItem();
            this.bbiTaldarenImportCircuits = new DevExpress.XtraBars.BarButtonItem();
            this.bbiTaldarenImportTemplate = new DevExpress.XtraBars.BarButtonItem();
            this.bbiTaldarenNewBackbone.Caption = "Neuer Backbone";
            this.bbiTaldarenNewBackbone.Name = "bbiTaldarenNewBackbone";
            this.bbiTaldarenNewBackbone.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnNewBackboneItemClick);
            this.bbiTaldarenFindLocation.Caption = "Ort suchen";
            this.bbiTaldarenFindLocation.Name = "bbiTaldarenFindLocation";
            this.bbiTaldarenFindLocation.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnFindLocationItemClick);
            this.bbiTaldarenNewVia.Caption = "Neue Durchkontaktierung";
            this.bbiTaldarenNewVia.Name = "bbiTaldarenNewVia";
            this.bbiTaldarenNewVia.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnNewViaItemClick);
            this.bbiTaldarenExportCircuits.Caption = "Stromkreise exportieren";
            this.bbiTaldarenExportCircuits.Name = "bbiTaldarenExportCircuits";
            this.bbiTaldarenExportCircuits.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnExportCircuitsItemClick);
            this.bbiTaldarenImportCircuits.Caption = "Stromkreise importieren";
            this.bbiTaldarenImportCircuits.Name = "bbiTaldarenImportCircuits";
            this.bbiTaldarenImportCircuits.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnImportCircuitsItemClick);
            this.bbiTaldarenImportTemplate.Caption = "Importvorlage";
            this.bbiTaldarenImportTemplate.Name = "bbiTaldarenImportTemplate";
            this.bbiTaldarenImportTemplate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnImportTemplateItemClick);
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
                this.bbiTaldarenNewBackbone, this.bbiTaldarenFindLocation, this.bbiTaldarenNewVia,
                this.bbiTaldarenExportCircuits, this.bbiTaldarenImportCircuits, this.bbiTaldarenImportTemplate});
            this.ribbonPageGroupTaldaren.ItemLinks.Add(this.bbiTaldarenNewBackbone);
            this.ribbonPageGroupTaldaren.ItemLinks.Add(this.bbiTaldarenFindLocation);
            this.ribbonPageGroupTaldaren.ItemLinks.Add(this.bbiTaldarenNewVia);
            this.ribbonPageGroupTaldaren.ItemLinks.Add(this.bbiTaldarenExportCircuits, true);
            this.ribbonPageGroupTaldaren.ItemLinks.Add(this.bbiTaldarenImportCircuits);
            this.ribbonPageGroupTaldaren.ItemLinks.Add(this.bbiTaldarenImportTemplate);
            this.ribbonPageGroupTaldaren.Name = "ribbonPageGroupTaldaren";
            this.ribbonPageGroupTaldaren.Text = "TALDAREN";
            this.ribbonPage3.Groups.Add(this.ribbonPageGroupTaldaren);
            // 
            // ribbonPage4: Berichte
            // 
            this.ribbonPage4.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
                this.ribbonPageGroup10});
            this.ribbonPage4.Name = "ribbonPage4";
            this.ribbonPage4.Text = "Berichte";
            // 
            // ribbonPageGroup10: reports
            // 
            this.ribbonPageGroup10.ItemLinks.Add(this.reportGallery);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem79);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItemOpenPdf);
            this.ribbonPageGroup10.Name = "ribbonPageGroup10";
            this.ribbonPageGroup10.Text = "Berichte";
            this.ribbonPageGroup10.CaptionButtonClick += new DevExpress.XtraBars.Ribbon.RibbonPageGroupEventHandler(this.ribbonPageGroup_CaptionButtonClick);
            // 
            // ribbonPage5: Extras
            // 
            this.ribbonPage5.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
                this.ribbonPageGroup9,
                this.ribbonPageGroup11});
            this.ribbonPage5.Name = "ribbonPage5";
            this.ribbonPage5.Text = "Extras";
            // 
            // ribbonPageGroup9, ribbonPageGroup11: the further commands
            // 
            this.barButtonItem91.Caption = "Optionen";
            this.barButtonItem91.Name = "barButtonItem91";
            this.barButtonItem91.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnOptionsItemClick);
            this.ribbonPageGroup9.ItemLinks.Add(this.barButtonItem91);
            this.ribbonPageGroup9.ItemLinks.Add(this.barButtonItem1);
            this.ribbonPageGroup9.ItemLinks.Add(this.barButtonItem2);
            this.ribbonPageGroup9.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup9.ItemLinks.Add(this.barButtonItem4);
            this.ribbonPageGroup9.ItemLinks.Add(this.barButtonItem5);
            this.ribbonPageGroup9.ItemLinks.Add(this.barButtonItem7);
            this.ribbonPageGroup9.ItemLinks.Add(this.barButtonItem8);
            this.ribbonPageGroup9.ItemLinks.Add(this.barButtonItem9);
            this.ribbonPageGroup9.ItemLinks.Add(this.barButtonItem10);
            this.ribbonPageGroup9.ItemLinks.Add(this.barButtonItem11);
            this.ribbonPageGroup9.ItemLinks.Add(this.barButtonItem12);
            this.ribbonPageGroup9.ItemLinks.Add(this.barButtonItem13);
            this.ribbonPageGroup9.ItemLinks.Add(this.barButtonItem14);
            this.ribbonPageGroup9.ItemLinks.Add(this.barButtonItem15);
            this.ribbonPageGroup9.ItemLinks.Add(this.barButtonItem16);
            this.ribbonPageGroup9.ItemLinks.Add(this.barButtonItem17);
            this.ribbonPageGroup9.ItemLinks.Add(this.barButtonItem18);
            this.ribbonPageGroup9.ItemLinks.Add(this.barButtonItem19);
            this.ribbonPageGroup9.ItemLinks.Add(this.barButtonItem20);
            this.ribbonPageGroup9.ItemLinks.Add(this.barButtonItem21);
            this.ribbonPageGroup9.ItemLinks.Add(this.barButtonItem22);
            this.ribbonPageGroup9.ItemLinks.Add(this.barButtonItem23);
            this.ribbonPageGroup9.ItemLinks.Add(this.barButtonItem24);
            this.ribbonPageGroup9.ItemLinks.Add(this.barButtonItem25);
            this.ribbonPageGroup9.ItemLinks.Add(this.barButtonItem26);
            this.ribbonPageGroup9.ItemLinks.Add(this.barButtonItem27);
            this.ribbonPageGroup9.Name = "ribbonPageGroup9";
            this.ribbonPageGroup9.Text = "Befehle";
            this.ribbonPageGroup9.CaptionButtonClick += new DevExpress.XtraBars.Ribbon.RibbonPageGroupEventHandler(this.ribbonPageGroup_CaptionButtonClick);
            this.ribbonPageGroup11.ItemLinks.Add(this.barButtonItem28);
            this.ribbonPageGroup11.ItemLinks.Add(this.barButtonItem29);
            this.ribbonPageGroup11.ItemLinks.Add(this.barButtonItem30);
            this.ribbonPageGroup11.ItemLinks.Add(this.barButtonItem31);
            this.ribbonPageGroup11.ItemLinks.Add(this.barButtonItem33);
            this.ribbonPageGroup11.ItemLinks.Add(this.barButtonItem34);
            this.ribbonPageGroup11.ItemLinks.Add(this.barButtonItem35);
            this.ribbonPageGroup11.ItemLinks.Add(this.barButtonItem36);
            this.ribbonPageGroup11.ItemLinks.Add(this.barButtonItem37);
            this.ribbonPageGroup11.ItemLinks.Add(this.barButtonItem38);
            this.ribbonPageGroup11.ItemLinks.Add(this.barButtonItem39);
            this.ribbonPageGroup11.ItemLinks.Add(this.barButtonItem40);
            this.ribbonPageGroup11.ItemLinks.Add(this.barButtonItem41);
            this.ribbonPageGroup11.ItemLinks.Add(this.barButtonItem42);
            this.ribbonPageGroup11.ItemLinks.Add(this.barButtonItem43);
            this.ribbonPageGroup11.ItemLinks.Add(this.barButtonItem44);
            this.ribbonPageGroup11.ItemLinks.Add(this.barButtonItem45);
            this.ribbonPageGroup11.ItemLinks.Add(this.barButtonItem46);
            this.ribbonPageGroup11.ItemLinks.Add(this.barButtonItem47);
            this.ribbonPageGroup11.ItemLinks.Add(this.barButtonItem48);
            this.ribbonPageGroup11.ItemLinks.Add(this.barButtonItem49);
            this.ribbonPageGroup11.ItemLinks.Add(this.barButtonItem50);
            this.ribbonPageGroup11.ItemLinks.Add(this.barButtonItem51);
            this.ribbonPageGroup11.ItemLinks.Add(this.barButtonItem52);
            this.ribbonPageGroup11.ItemLinks.Add(this.barButtonItem53);
            this.ribbonPageGroup11.ItemLinks.Add(this.barButtonItem54);
            this.ribbonPageGroup11.ItemLinks.Add(this.barButtonItem55);
            this.ribbonPageGroup11.Name = "ribbonPageGroup11";
            this.ribbonPageGroup11.Text = "Weitere Befehle";
            this.ribbonPageGroup11.CaptionButtonClick += new DevExpress.XtraBars.Ribbon.RibbonPageGroupEventHandler(this.ribbonPageGroup_CaptionButtonClick);
            // 
            // ribbonPageLibrary: Bibliothek, the forms of the global library
            // 
            this.ribbonPageLibrary = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroupLibrary = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.barButtonItem81 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem81.Caption = "Gerätebibliothek";
            this.barButtonItem81.Name = "barButtonItem81";
            this.barButtonItem81.Tag = "EQUIPMENT";
            this.barButtonItem81.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnLibraryItemClick);
            this.ribbonControl1.Items.Add(this.barButtonItem81);
            this.ribbonPageGroupLibrary.ItemLinks.Add(this.barButtonItem81);
            this.barButtonItem82 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem82.Caption = "Bibliothekskonzept";
            this.barButtonItem82.Name = "barButtonItem82";
            this.barButtonItem82.Tag = "CONCEPT";
            this.barButtonItem82.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnLibraryItemClick);
            this.ribbonControl1.Items.Add(this.barButtonItem82);
            this.ribbonPageGroupLibrary.ItemLinks.Add(this.barButtonItem82);
            this.barButtonItem83 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem83.Caption = "Neuer Hersteller";
            this.barButtonItem83.Name = "barButtonItem83";
            this.barButtonItem83.Tag = "MANUFACTURER";
            this.barButtonItem83.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnLibraryItemClick);
            this.ribbonControl1.Items.Add(this.barButtonItem83);
            this.ribbonPageGroupLibrary.ItemLinks.Add(this.barButtonItem83);
            this.barButtonItem84 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem84.Caption = "Eingehende Signaltypen";
            this.barButtonItem84.Name = "barButtonItem84";
            this.barButtonItem84.Tag = "INCOMING";
            this.barButtonItem84.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnLibraryItemClick);
            this.ribbonControl1.Items.Add(this.barButtonItem84);
            this.ribbonPageGroupLibrary.ItemLinks.Add(this.barButtonItem84);
            this.barButtonItem85 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem85.Caption = "Im Portal veröffentlichen";
            this.barButtonItem85.Name = "barButtonItem85";
            this.barButtonItem85.Tag = "PORTAL";
            this.barButtonItem85.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnLibraryItemClick);
            this.ribbonControl1.Items.Add(this.barButtonItem85);
            this.ribbonPageGroupLibrary.ItemLinks.Add(this.barButtonItem85);
            this.barButtonItem86 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem86.Caption = "Signaltypen";
            this.barButtonItem86.Name = "barButtonItem86";
            this.barButtonItem86.Tag = "SIGNALTYPES";
            this.barButtonItem86.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnLibraryItemClick);
            this.ribbonControl1.Items.Add(this.barButtonItem86);
            this.ribbonPageGroupLibrary.ItemLinks.Add(this.barButtonItem86);
            this.barButtonItem87 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem87.Caption = "Neue Blindbrücke";
            this.barButtonItem87.Name = "barButtonItem87";
            this.barButtonItem87.Tag = "BLINDJUMPER";
            this.barButtonItem87.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnLibraryItemClick);
            this.ribbonControl1.Items.Add(this.barButtonItem87);
            this.ribbonPageGroupLibrary.ItemLinks.Add(this.barButtonItem87);
            this.ribbonPageGroupLibrary.Name = "ribbonPageGroupLibrary";
            this.ribbonPageGroupLibrary.Text = "Bibliothek";
            this.ribbonPageLibrary.Groups.Add(this.ribbonPageGroupLibrary);
            this.ribbonPageLibrary.Name = "ribbonPageLibrary";
            this.ribbonPageLibrary.Text = "Bibliothek";
            this.ribbonControl1.Pages.Add(this.ribbonPageLibrary);
            // 
            // ribbonPageLists: Listen, the list windows of the open project
            // 
            this.ribbonPageLists = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroupLists = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.AddProjectListItem("Kabel", "CABLES");
            this.AddProjectListItem("Kabel nach Zeichnung", "CABLESBYDRAWING");
            this.AddProjectListItem("Kabel nach Gerät", "CABLESBYEQUIPMENT");
            this.AddProjectListItem("Systeme nach Zeichnung", "SYSTEMSBYDRAWING");
            this.AddProjectListItem("Kabel ohne Zeichnung", "UNASSIGNEDCABLES");
            this.AddProjectListItem("Systeme ohne Zeichnung", "UNASSIGNEDSYSTEMS");
            this.AddProjectListItem("Verwaiste Kabel", "ORPHANEDCABLES");
            this.AddProjectListItem("Verwaiste Systeme", "ORPHANEDSYSTEMS");
            this.AddProjectListItem("Zeichnungen", "DRAWINGS");
            this.AddProjectListItem("Benannte Pfade", "NAMEDPATHS");
            this.AddProjectListItem("Nächste Nummern", "NEXTNUMBERS");
            this.ribbonPageGroupLists.Name = "ribbonPageGroupLists";
            this.ribbonPageGroupLists.Text = "Projektlisten";
            this.ribbonPageLists.Groups.Add(this.ribbonPageGroupLists);
            this.ribbonPageGroupProject = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.bbiNewRevision = new DevExpress.XtraBars.BarButtonItem();
            this.bbiNewRevision.Caption = "Neue Revision";
            this.bbiNewRevision.Name = "bbiNewRevision";
            this.bbiNewRevision.Tag = "NEWREVISION";
            this.bbiNewRevision.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnNewRevisionItemClick);
            this.ribbonControl1.Items.Add(this.bbiNewRevision);
            this.ribbonPageGroupProject.ItemLinks.Add(this.bbiNewRevision);
            this.bbiSysNameCheck = new DevExpress.XtraBars.BarButtonItem();
            this.bbiSysNameCheck.Caption = "Systemnamen prüfen";
            this.bbiSysNameCheck.Name = "bbiSysNameCheck";
            this.bbiSysNameCheck.Tag = "SYSNAMECHECK";
            this.bbiSysNameCheck.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnSysNameCheckItemClick);
            this.ribbonControl1.Items.Add(this.bbiSysNameCheck);
            this.ribbonPageGroupProject.ItemLinks.Add(this.bbiSysNameCheck);
            this.ribbonPageGroupProject.Name = "ribbonPageGroupProject";
            this.ribbonPageGroupProject.Text = "Projekt";
            this.ribbonPageLists.Groups.Add(this.ribbonPageGroupProject);
            this.ribbonPageLists.Name = "ribbonPageLists";
            this.ribbonPageLists.Text = "Listen";
            this.ribbonControl1.Pages.Add(this.ribbonPageLists);
            // 
            // file items
            // 
            this.barButtonItem80.Caption = "Neu";
            this.barButtonItem80.Name = "barButtonItem80";
            this.barButtonItem80.Tag = "NEW";
            this.barButtonItem80.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N);
            this.barButtonItem80.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnFileMenuItemClick);
            this.barButtonItem56.Caption = "Öffnen";
            this.barButtonItem56.Name = "barButtonItem56";
            this.barButtonItem56.Tag = "OPEN";
            this.barButtonItem56.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O);
            this.barButtonItem56.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnFileMenuItemClick);
            this.barButtonItem57.Caption = "Speichern";
            this.barButtonItem57.Name = "barButtonItem57";
            this.barButtonItem57.Tag = "SAVE";
            this.barButtonItem57.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S);
            this.barButtonItem57.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnFileMenuItemClick);
            this.barButtonItem58.Caption = "Speichern unter";
            this.barButtonItem58.Name = "barButtonItem58";
            this.barButtonItem58.Tag = "SAVEAS";
            this.barButtonItem58.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnFileMenuItemClick);
            this.barButtonItem59.Caption = "Projekt schließen";
            this.barButtonItem59.Name = "barButtonItem59";
            this.barButtonItem59.Tag = "CLOSE";
            this.barButtonItem59.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnFileMenuItemClick);
            this.barButtonItem60.Caption = "Importieren";
            this.barButtonItem60.Name = "barButtonItem60";
            this.barButtonItem60.Tag = "IMPORT";
            this.barButtonItem60.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnFileMenuItemClick);
            this.barButtonItem61.Caption = "Exportieren";
            this.barButtonItem61.Name = "barButtonItem61";
            this.barButtonItem61.Tag = "EXPORT";
            this.barButtonItem61.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnFileMenuItemClick);
            this.barButtonItem63.Caption = "Beenden";
            this.barButtonItem63.Name = "barButtonItem63";
            this.barButtonItem63.Tag = "EXIT";
            this.barButtonItem63.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnFileMenuItemClick);
            this.barListItem1.Caption = "Zuletzt geöffnet";
            this.barListItem1.Name = "barListItem1";
            this.barListItem1.ShowNumbers = true;
            this.barListItem1.ListItemClick += new DevExpress.XtraBars.ListItemClickEventHandler(this.OnListItemClick);
            // 
            // drawing tool items
            // 
            this.barButtonItem64.Caption = "Kabel zeichnen";
            this.barButtonItem64.Name = "barButtonItem64";
            this.barButtonItem64.Tag = "DRAWCABLES";
            this.barButtonItem64.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F3);
            this.barButtonItem64.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnDrawCablesItemClick);
            this.barButtonItem65.Caption = "Linie";
            this.barButtonItem65.Name = "barButtonItem65";
            this.barButtonItem65.Tag = "LINE";
            this.barButtonItem65.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnToolCommandClick);
            this.barButtonItem66.Caption = "Löschen";
            this.barButtonItem66.Name = "barButtonItem66";
            this.barButtonItem66.Tag = "ERASE";
            this.barButtonItem66.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnToolCommandClick);
            this.barButtonItem67.Caption = "Verschieben";
            this.barButtonItem67.Name = "barButtonItem67";
            this.barButtonItem67.Tag = "MOVE";
            this.barButtonItem67.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnToolCommandClick);
            this.barCheckItem1.Caption = "Automatische Wiederholung";
            this.barCheckItem1.Name = "barCheckItem1";
            this.barCheckItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnOsnapOptionItemClick);
            this.beIMainPolarTrackAngle.Caption = "Polarwinkel";
            this.beIMainPolarTrackAngle.Edit = this.repositoryItemGALVAVIKRotationEdit1;
            this.beIMainPolarTrackAngle.EditValue = 90D;
            this.beIMainPolarTrackAngle.EditWidth = 80;
            this.beIMainPolarTrackAngle.Name = "beIMainPolarTrackAngle";
            this.repositoryItemGALVAVIKRotationEdit1.EditValueIsRadians = false;
            this.repositoryItemGALVAVIKRotationEdit1.Name = "repositoryItemGALVAVIKRotationEdit1";
            // 
            // view items
            // 
            this.barButtonItem68.Caption = "Vergrößern";
            this.barButtonItem68.Name = "barButtonItem68";
            this.barButtonItem68.Tag = "ZOOMIN";
            this.barButtonItem68.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnViewItemClick);
            this.barButtonItem69.Caption = "Verkleinern";
            this.barButtonItem69.Name = "barButtonItem69";
            this.barButtonItem69.Tag = "ZOOMOUT";
            this.barButtonItem69.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnViewItemClick);
            this.barButtonItem70.Caption = "Ansicht verschieben";
            this.barButtonItem70.Name = "barButtonItem70";
            this.barButtonItem70.Tag = "PAN";
            this.barButtonItem70.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnViewItemClick);
            this.barButtonItem71.Caption = "Alles zeigen";
            this.barButtonItem71.Name = "barButtonItem71";
            this.barButtonItem71.Tag = "ZOOMEXTENTS";
            this.barButtonItem71.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnViewItemClick);
            this.barButtonItem72.Caption = "Neu zeichnen";
            this.barButtonItem72.Name = "barButtonItem72";
            this.barButtonItem72.Tag = "REDRAW";
            this.barButtonItem72.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnViewItemClick);
            this.barButtonItem73.Caption = "Projekt-Explorer";
            this.barButtonItem73.Name = "barButtonItem73";
            this.barButtonItem73.Tag = "WC_SHOW_EXPLORER_PANEL";
            this.barButtonItem73.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnViewItemClick);
            this.barButtonItem74.Caption = "Kabel zeichnen";
            this.barButtonItem74.Name = "barButtonItem74";
            this.barButtonItem74.Tag = "WC_SHOW_DRAW_CABLES_PANEL";
            this.barButtonItem74.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnViewItemClick);
            this.barButtonItem75.Caption = "Eigenschaften";
            this.barButtonItem75.Name = "barButtonItem75";
            this.barButtonItem75.Tag = "WC_SHOW_PROPERTY_GRID_PANEL";
            this.barButtonItem75.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnViewItemClick);
            this.barButtonItem76.Caption = "Planansicht-Bibliothek";
            this.barButtonItem76.Name = "barButtonItem76";
            this.barButtonItem76.Tag = "WC_SHOW_PLAN_VIEW_PANEL";
            this.barButtonItem76.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnViewItemClick);
            this.barCheckItem2.Caption = "Planansicht";
            this.barCheckItem2.Name = "barCheckItem2";
            this.barCheckItem2.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.OnTogglePlanView);
            this.bciStartPage.Caption = "Startseite";
            this.bciStartPage.Name = "bciStartPage";
            this.barMdiChildrenListItem1.Caption = "Fenster";
            this.barMdiChildrenListItem1.Name = "barMdiChildrenListItem1";
            this.ribbonGalleryBarItem1.Caption = "Design";
            this.ribbonGalleryBarItem1.Name = "ribbonGalleryBarItem1";
            this.ribbonGalleryBarItem1.GalleryItemClick += new DevExpress.XtraBars.Ribbon.GalleryItemClickEventHandler(this.OnColorThemeChanged);
            // 
            // schematic items
            // 
            this.barButtonItem77.Caption = "Schalter umschalten";
            this.barButtonItem77.Name = "barButtonItem77";
            this.barButtonItem77.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnToggleSwitchItemClick);
            this.barButtonItem78.Caption = "Diodenoptionen";
            this.barButtonItem78.Name = "barButtonItem78";
            this.barButtonItem78.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnDiodeOptionItemClick);
            // 
            // report items
            // 
            this.reportGallery.Caption = "Berichte";
            galleryItemGroup1.Caption = "Standard-Berichte";
            galleryItem1.Caption = "Kabelliste";
            galleryItem2.Caption = "Systemliste";
            galleryItemGroup1.Items.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItem[] {
                galleryItem1,
                galleryItem2});
            this.reportGallery.Gallery.Groups.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItemGroup[] {
                galleryItemGroup1});
            this.reportGallery.Name = "reportGallery";
            this.reportGallery.GalleryItemClick += new DevExpress.XtraBars.Ribbon.GalleryItemClickEventHandler(this.reportGallery_GalleryItemClick);
            this.barButtonItem79.Caption = "Bericht öffnen";
            this.barButtonItem79.Name = "barButtonItem79";
            this.barButtonItem79.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnReportItemClick);
            this.barButtonItemOpenPdf.Caption = "PDF öffnen";
            this.barButtonItemOpenPdf.Name = "barButtonItemOpenPdf";
            this.barButtonItemOpenPdf.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnOpenPdfItemClick);
            this.barButtonItemTakeOffs = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemTakeOffs.Caption = "Materialauszug";
            this.barButtonItemTakeOffs.Name = "barButtonItemTakeOffs";
            this.barButtonItemTakeOffs.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnTakeOffsItemClick);
            this.ribbonControl1.Items.Add(this.barButtonItemTakeOffs);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItemTakeOffs);
            // 
            // further command items
            // 
            this.barButtonItem1.Caption = "Befehl 1";
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barItem_ItemClick1);
            this.barButtonItem2.Caption = "Befehl 2";
            this.barButtonItem2.Name = "barButtonItem2";
            this.barButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barItem_ItemClick2);
            this.barButtonItem3.Caption = "Befehl 3";
            this.barButtonItem3.Name = "barButtonItem3";
            this.barButtonItem3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barItem_ItemClick3);
            this.barButtonItem4.Caption = "Befehl 4";
            this.barButtonItem4.Name = "barButtonItem4";
            this.barButtonItem4.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barItem_ItemClick4);
            this.barButtonItem5.Caption = "Befehl 5";
            this.barButtonItem5.Name = "barButtonItem5";
            this.barButtonItem5.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barItem_ItemClick5);
            this.barButtonItem7.Caption = "Befehl 7";
            this.barButtonItem7.Name = "barButtonItem7";
            this.barButtonItem7.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barItem_ItemClick7);
            this.barButtonItem8.Caption = "Befehl 8";
            this.barButtonItem8.Name = "barButtonItem8";
            this.barButtonItem8.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barItem_ItemClick8);
            this.barButtonItem9.Caption = "Befehl 9";
            this.barButtonItem9.Name = "barButtonItem9";
            this.barButtonItem9.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barItem_ItemClick9);
            this.barButtonItem10.Caption = "Befehl 10";
            this.barButtonItem10.Name = "barButtonItem10";
            this.barButtonItem10.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barItem_ItemClick10);
            this.barButtonItem11.Caption = "Befehl 11";
            this.barButtonItem11.Name = "barButtonItem11";
            this.barButtonItem11.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barItem_ItemClick11);
            this.barButtonItem12.Caption = "Befehl 12";
            this.barButtonItem12.Name = "barButtonItem12";
            this.barButtonItem12.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barItem_ItemClick12);
            this.barButtonItem13.Caption = "Befehl 13";
            this.barButtonItem13.Name = "barButtonItem13";
            this.barButtonItem13.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barItem_ItemClick13);
            this.barButtonItem14.Caption = "Befehl 14";
            this.barButtonItem14.Name = "barButtonItem14";
            this.barButtonItem14.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barItem_ItemClick14);
            this.barButtonItem15.Caption = "Befehl 15";
            this.barButtonItem15.Name = "barButtonItem15";
            this.barButtonItem15.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barItem_ItemClick15);
            this.barButtonItem16.Caption = "Befehl 16";
            this.barButtonItem16.Name = "barButtonItem16";
            this.barButtonItem16.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barItem_ItemClick16);
            this.barButtonItem17.Caption = "Befehl 17";
            this.barButtonItem17.Name = "barButtonItem17";
            this.barButtonItem17.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barItem_ItemClick17);
            this.barButtonItem18.Caption = "Befehl 18";
            this.barButtonItem18.Name = "barButtonItem18";
            this.barButtonItem18.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barItem_ItemClick18);
            this.barButtonItem19.Caption = "Befehl 19";
            this.barButtonItem19.Name = "barButtonItem19";
            this.barButtonItem19.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barItem_ItemClick19);
            this.barButtonItem20.Caption = "Befehl 20";
            this.barButtonItem20.Name = "barButtonItem20";
            this.barButtonItem20.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barItem_ItemClick20);
            this.barButtonItem21.Caption = "Befehl 21";
            this.barButtonItem21.Name = "barButtonItem21";
            this.barButtonItem21.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barItem_ItemClick21);
            this.barButtonItem22.Caption = "Befehl 22";
            this.barButtonItem22.Name = "barButtonItem22";
            this.barButtonItem22.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barItem_ItemClick22);
            this.barButtonItem23.Caption = "Befehl 23";
            this.barButtonItem23.Name = "barButtonItem23";
            this.barButtonItem23.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barItem_ItemClick23);
            this.barButtonItem24.Caption = "Befehl 24";
            this.barButtonItem24.Name = "barButtonItem24";
            this.barButtonItem24.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barItem_ItemClick24);
            this.barButtonItem25.Caption = "Befehl 25";
            this.barButtonItem25.Name = "barButtonItem25";
            this.barButtonItem25.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barItem_ItemClick25);
            this.barButtonItem26.Caption = "Befehl 26";
            this.barButtonItem26.Name = "barButtonItem26";
            this.barButtonItem26.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barItem_ItemClick26);
            this.barButtonItem27.Caption = "Befehl 27";
            this.barButtonItem27.Name = "barButtonItem27";
            this.barButtonItem27.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barItem_ItemClick27);
            this.barButtonItem28.Caption = "Befehl 28";
            this.barButtonItem28.Name = "barButtonItem28";
            this.barButtonItem28.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barItem_ItemClick28);
            this.barButtonItem29.Caption = "Befehl 29";
            this.barButtonItem29.Name = "barButtonItem29";
            this.barButtonItem29.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barItem_ItemClick29);
            this.barButtonItem30.Caption = "Befehl 30";
            this.barButtonItem30.Name = "barButtonItem30";
            this.barButtonItem30.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barItem_ItemClick30);
            this.barButtonItem31.Caption = "Befehl 31";
            this.barButtonItem31.Name = "barButtonItem31";
            this.barButtonItem31.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barItem_ItemClick31);
            this.barButtonItem33.Caption = "Befehl 33";
            this.barButtonItem33.Name = "barButtonItem33";
            this.barButtonItem33.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barItem_ItemClick33);
            this.barButtonItem34.Caption = "Befehl 34";
            this.barButtonItem34.Name = "barButtonItem34";
            this.barButtonItem34.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barItem_ItemClick34);
            this.barButtonItem35.Caption = "Befehl 35";
            this.barButtonItem35.Name = "barButtonItem35";
            this.barButtonItem35.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barItem_ItemClick35);
            this.barButtonItem36.Caption = "Befehl 36";
            this.barButtonItem36.Name = "barButtonItem36";
            this.barButtonItem36.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barItem_ItemClick36);
            this.barButtonItem37.Caption = "Befehl 37";
            this.barButtonItem37.Name = "barButtonItem37";
            this.barButtonItem37.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barItem_ItemClick37);
            this.barButtonItem38.Caption = "Befehl 38";
            this.barButtonItem38.Name = "barButtonItem38";
            this.barButtonItem38.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barItem_ItemClick38);
            this.barButtonItem39.Caption = "Befehl 39";
            this.barButtonItem39.Name = "barButtonItem39";
            this.barButtonItem39.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barItem_ItemClick39);
            this.barButtonItem40.Caption = "Befehl 40";
            this.barButtonItem40.Name = "barButtonItem40";
            this.barButtonItem40.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barItem_ItemClick40);
            this.barButtonItem41.Caption = "Befehl 41";
            this.barButtonItem41.Name = "barButtonItem41";
            this.barButtonItem41.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barItem_ItemClick41);
            this.barButtonItem42.Caption = "Befehl 42";
            this.barButtonItem42.Name = "barButtonItem42";
            this.barButtonItem42.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barItem_ItemClick42);
            this.barButtonItem43.Caption = "Befehl 43";
            this.barButtonItem43.Name = "barButtonItem43";
            this.barButtonItem43.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barItem_ItemClick43);
            this.barButtonItem44.Caption = "Befehl 44";
            this.barButtonItem44.Name = "barButtonItem44";
            this.barButtonItem44.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barItem_ItemClick44);
            this.barButtonItem45.Caption = "Befehl 45";
            this.barButtonItem45.Name = "barButtonItem45";
            this.barButtonItem45.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barItem_ItemClick45);
            this.barButtonItem46.Caption = "Befehl 46";
            this.barButtonItem46.Name = "barButtonItem46";
            this.barButtonItem46.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barItem_ItemClick46);
            this.barButtonItem47.Caption = "Befehl 47";
            this.barButtonItem47.Name = "barButtonItem47";
            this.barButtonItem47.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barItem_ItemClick47);
            this.barButtonItem48.Caption = "Befehl 48";
            this.barButtonItem48.Name = "barButtonItem48";
            this.barButtonItem48.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barItem_ItemClick48);
            this.barButtonItem49.Caption = "Befehl 49";
            this.barButtonItem49.Name = "barButtonItem49";
            this.barButtonItem49.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barItem_ItemClick49);
            this.barButtonItem50.Caption = "Befehl 50";
            this.barButtonItem50.Name = "barButtonItem50";
            this.barButtonItem50.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barItem_ItemClick50);
            this.barButtonItem51.Caption = "Befehl 51";
            this.barButtonItem51.Name = "barButtonItem51";
            this.barButtonItem51.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barItem_ItemClick51);
            this.barButtonItem52.Caption = "Befehl 52";
            this.barButtonItem52.Name = "barButtonItem52";
            this.barButtonItem52.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barItem_ItemClick52);
            this.barButtonItem53.Caption = "Befehl 53";
            this.barButtonItem53.Name = "barButtonItem53";
            this.barButtonItem53.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barItem_ItemClick53);
            this.barButtonItem54.Caption = "Befehl 54";
            this.barButtonItem54.Name = "barButtonItem54";
            this.barButtonItem54.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barItem_ItemClick54);
            this.barButtonItem55.Caption = "Befehl 55";
            this.barButtonItem55.Name = "barButtonItem55";
            this.barButtonItem55.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barItem_ItemClick55);
            // 
            // barButtonItem91, barButtonItem92: the dictionary editor and the about dialog
            // 
            this.barButtonItem91 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem91.Caption = "Wörterbuch";
            this.barButtonItem91.Name = "barButtonItem91";
            this.barButtonItem91.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnDictionaryItemClick);
            this.ribbonControl1.Items.Add(this.barButtonItem91);
            this.ribbonPageGroup11.ItemLinks.Add(this.barButtonItem91);
            this.barButtonItem92 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem92.Caption = "Über AldaVio";
            this.barButtonItem92.Name = "barButtonItem92";
            this.barButtonItem92.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnAboutItemClick);
            this.ribbonControl1.Items.Add(this.barButtonItem92);
            this.ribbonPageGroup11.ItemLinks.Add(this.barButtonItem92);
            // 
            // barButtonItem90: the help window
            // 
            this.barButtonItem90 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem90.Caption = "Hilfe";
            this.barButtonItem90.Name = "barButtonItem90";
            this.barButtonItem90.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnHelpItemClick);
            this.ribbonControl1.Items.Add(this.barButtonItem90);
            this.ribbonPageGroup11.ItemLinks.Add(this.barButtonItem90);
            // 
            // ribbonStatusBar1
            // 
            this.ribbonStatusBar1.ItemLinks.Add(this.statusInfoItem);
            this.ribbonStatusBar1.ItemLinks.Add(this.lblCoord);
            this.ribbonStatusBar1.ItemLinks.Add(this.barEditItem5);
            this.ribbonStatusBar1.Name = "ribbonStatusBar1";
            this.ribbonStatusBar1.Ribbon = this.ribbonControl1;
            this.statusInfoItem.AllowHtmlText = true;
            this.statusInfoItem.Caption = "Bereit";
            this.statusInfoItem.Name = "statusInfoItem";
            this.lblCoord.Caption = "0.00, 0.00";
            this.lblCoord.Name = "lblCoord";
            this.barEditItem5.Edit = this.repositoryItemProgressBar3;
            this.barEditItem5.EditWidth = 150;
            this.barEditItem5.Name = "barEditItem5";
            this.repositoryItemProgressBar3.Name = "repositoryItemProgressBar3";
            // 
            // dockManager1
            // 
            this.dockManager1.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
                this.dockPanel1,
                this.dockPanel2,
                this.panelContainer1,
                this.dockPanel6,
                this.dockPanel3});
            this.dockManager1.ShownPanel += new DevExpress.XtraBars.Docking.DockPanelEventHandler(this.OnDockPanelShown);
            this.dockManager1.ClosedPanel += new DevExpress.XtraBars.Docking.DockPanelEventHandler(this.OnDockPanelEvent2);
            this.dockManager1.VisibilityChanged += new DevExpress.XtraBars.Docking.VisibilityChangedEventHandler(this.dockManager1_VisibilityChanged);
            this.dockManager1.ActivePanelChanged += new DevExpress.XtraBars.Docking.ActivePanelChangedEventHandler(this.dockManager1_ActivePanelChanged);
            // 
            // dockPanel1: project explorer above the find panel
            // 
            this.dockPanel1.Controls.Add(this.dockPanel1_Container);
            this.dockPanel1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.dockPanel1.Name = "dockPanel1";
            this.dockPanel1.OriginalSize = new System.Drawing.Size(220, 200);
            this.dockPanel1.Size = new System.Drawing.Size(220, 600);
            this.dockPanel1.Text = "Projekt-Explorer";
            this.dockPanel1.CustomButtonClick += new DevExpress.XtraBars.Docking2010.ButtonEventHandler(this.OnButtonClick1);
            this.dockPanel1_Container.Controls.Add(this.projectExplorer);
            this.dockPanel1_Container.Controls.Add(this.splitterControl1);
            this.dockPanel1_Container.Controls.Add(this.find1);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.projectExplorer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.projectExplorer.Name = "projectExplorer";
            this.projectExplorer.PopupMenuShowing += new AldaVio.HelperClasses.PopupMenuShowingEventHandler(this.OnPopupMenuShowing);
            this.splitterControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitterControl1.Name = "splitterControl1";
            this.find1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.find1.Name = "find1";
            this.find1.Size = new System.Drawing.Size(220, 200);
            // 
            // dockPanel2: draw cables
            // 
            this.dockPanel2.Controls.Add(this.dockPanel2_Container);
            this.dockPanel2.Dock = DevExpress.XtraBars.Docking.DockingStyle.Right;
            this.dockPanel2.Name = "dockPanel2";
            this.dockPanel2.OriginalSize = new System.Drawing.Size(180, 200);
            this.dockPanel2.Size = new System.Drawing.Size(180, 600);
            this.dockPanel2.Text = "Kabel zeichnen";
            this.dockPanel2.CustomButtonClick += new DevExpress.XtraBars.Docking2010.ButtonEventHandler(this.OnButtonClick2);
            this.dockPanel2.VisibilityChanged += new DevExpress.XtraBars.Docking.VisibilityChangedEventHandler(this.OnPanelVisibilityChanged);
            this.dockPanel2_Container.Controls.Add(this.drawCables);
            this.dockPanel2_Container.Name = "dockPanel2_Container";
            this.drawCables.Dock = System.Windows.Forms.DockStyle.Fill;
            this.drawCables.Name = "drawCables";
            // 
            // dockPanel3: command line
            // 
            this.dockPanel3.Controls.Add(this.dockPanel3_Container);
            this.dockPanel3.Dock = DevExpress.XtraBars.Docking.DockingStyle.Bottom;
            this.dockPanel3.Name = "dockPanel3";
            this.dockPanel3.OriginalSize = new System.Drawing.Size(200, 110);
            this.dockPanel3.Size = new System.Drawing.Size(1000, 110);
            this.dockPanel3.Text = "Befehlszeile";
            this.dockPanel3.CustomButtonClick += new DevExpress.XtraBars.Docking2010.ButtonEventHandler(this.OnButtonClick3);
            this.dockPanel3_Container.Controls.Add(this.CommandLine);
            this.dockPanel3_Container.Name = "dockPanel3_Container";
            this.CommandLine.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CommandLine.Name = "CommandLine";
            // 
            // panelContainer1: property grid and drawing properties, one above the other
            // 
            this.panelContainer1.Controls.Add(this.dockPanel4);
            this.panelContainer1.Controls.Add(this.dockPanel5);
            this.panelContainer1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Right;
            this.panelContainer1.Name = "panelContainer1";
            this.panelContainer1.OriginalSize = new System.Drawing.Size(230, 200);
            this.panelContainer1.Size = new System.Drawing.Size(230, 600);
            this.panelContainer1.Text = "Eigenschaften";
            // 
            // dockPanel4: property grid
            // 
            this.dockPanel4.Controls.Add(this.dockPanel4_Container);
            this.dockPanel4.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.dockPanel4.Name = "dockPanel4";
            this.dockPanel4.Text = "Objekteigenschaften";
            this.dockPanel4.CustomButtonClick += new DevExpress.XtraBars.Docking2010.ButtonEventHandler(this.OnButtonClick4);
            this.dockPanel4_Container.Controls.Add(this.propertyGrid);
            this.dockPanel4_Container.Name = "dockPanel4_Container";
            this.propertyGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.propertyGrid.Name = "propertyGrid";
            // 
            // dockPanel5: drawing properties
            // 
            this.dockPanel5.Controls.Add(this.dockPanel5_Container);
            this.dockPanel5.Dock = DevExpress.XtraBars.Docking.DockingStyle.Bottom;
            this.dockPanel5.Name = "dockPanel5";
            this.dockPanel5.Size = new System.Drawing.Size(230, 260);
            this.dockPanel5.Text = "Zeichnungseigenschaften";
            this.dockPanel5.CustomButtonClick += new DevExpress.XtraBars.Docking2010.ButtonEventHandler(this.OnButtonClick5);
            this.dockPanel5_Container.Controls.Add(this.ucDrawingProperties1);
            this.dockPanel5_Container.Name = "dockPanel5_Container";
            this.ucDrawingProperties1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucDrawingProperties1.Name = "ucDrawingProperties1";
            // 
            // dockPanel6: plan-view library
            // 
            this.dockPanel6.Controls.Add(this.dockPanel6_Container);
            this.dockPanel6.Dock = DevExpress.XtraBars.Docking.DockingStyle.Bottom;
            this.dockPanel6.Name = "dockPanel6";
            this.dockPanel6.OriginalSize = new System.Drawing.Size(200, 220);
            this.dockPanel6.Size = new System.Drawing.Size(800, 220);
            this.dockPanel6.Text = "Planansicht-Bibliothek";
            this.dockPanel6_Container.Controls.Add(this.planViewLib);
            this.dockPanel6_Container.Name = "dockPanel6_Container";
            this.planViewLib.Dock = System.Windows.Forms.DockStyle.Fill;
            this.planViewLib.Name = "planViewLib";
            // 
            // tabbedMdiManager
            // 
            this.tabbedMdiManager.MdiParent = this;
            this.tabbedMdiManager.PageAdded += new DevExpress.XtraTabbedMdi.MdiTabPageEventHandler(this.tabbedMdiManager_PageAdded);
            this.tabbedMdiManager.Floating += new DevExpress.XtraTabbedMdi.FloatingEventHandler(this.tabbedMdiManager_Floating);
            // 
            // defaultLookAndFeel1
            // 
            this.defaultLookAndFeel1.LookAndFeel.StyleChanged += new System.EventHandler(this.OnStyleChanged);
            // 
            // alertControl1
            // 
            this.alertControl1.AlertClick += new DevExpress.XtraBars.Alerter.AlertClickEventHandler(this.alertControl1_AlertClick);
            // 
            // printBarManager1: the customization form and toolbars menu of the window's bars
            // 
            this.printBarManager1.Form = this;
            this.printBarManager1.CreateCustomizationForm += new DevExpress.XtraBars.CreateCustomizationFormEventHandler(this.OnCreateCustomizationForm);
            this.printBarManager1.ShowToolbarsContextMenu += new DevExpress.XtraBars.ShowToolbarsContextMenuEventHandler(this.OnShowToolbarsContextMenu);
            // 
            // autoSaveTimer: every ten minutes
            // 
            this.autoSaveTimer.Interval = 600000;
            this.autoSaveTimer.Tick += new System.EventHandler(this.autoSaveTimer_Tick);
            // 
            // portInfoTimer: clears the port information in the status bar
            // 
            this.portInfoTimer.Interval = 15000;
            this.portInfoTimer.Tick += new System.EventHandler(this.portInfoTimer_Tick);
            // 
            // timer1: checks the closing time
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 60000;
            this.timer1.Tick += new System.EventHandler(this.OnEvent3);
            // 
            // closingWorker, backgroundWorker1, bgwIndex
            // 
            this.closingWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_DoWork1);
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_DoWork2);
            this.bgwIndex.WorkerReportsProgress = true;
            this.bgwIndex.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_DoWork3);
            this.bgwIndex.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker_ProgressChanged);
            this.bgwIndex.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_RunWorkerCompleted);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1260, 960);
            this.dockManager1.Form = this;
            this.Controls.Add(this.ribbonStatusBar1);
            this.Controls.Add(this.ribbonControl1);
            this.IsMdiContainer = true;
            this.KeyPreview = true;
            this.Name = "frmMain";
            this.Ribbon = this.ribbonControl1;
            this.StatusBar = this.ribbonStatusBar1;
            this.Text = "AldaVio";
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.Shown += new System.EventHandler(this.OnRunStartupScripts);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmMain_KeyDown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmMain_KeyUp);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.dockPanel6_Container.ResumeLayout(false);
            this.dockPanel6.ResumeLayout(false);
            this.dockPanel5_Container.ResumeLayout(false);
            this.dockPanel5.ResumeLayout(false);
            this.dockPanel4_Container.ResumeLayout(false);
            this.dockPanel4.ResumeLayout(false);
            this.panelContainer1.ResumeLayout(false);
            this.dockPanel3_Container.ResumeLayout(false);
            this.dockPanel3.ResumeLayout(false);
            this.dockPanel2_Container.ResumeLayout(false);
            this.dockPanel2.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            this.dockPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void InitializeExtraComponents()
        {
        }

        public void SetMenuState(AldaVio.Enums.MenuStates State)
        {
            // Only the Normal state changes the window: it stores the state, auto-hides the
            // command line and enables the cable and property panels; without a current
            // application the method returns before the polar angles are touched.
            switch (State)
            {
                case AldaVio.Enums.MenuStates.Normal:
                    _Application.CurrentMenuState = AldaVio.Enums.MenuStates.Normal;
                    dockPanel3.Visibility = DockVisibility.AutoHide;
                    dockPanel2.Enabled = true;
                    dockPanel4.Enabled = true;
                    if (_Application.CurrentApplication == null)
                    {
                        return;
                    }
                    break;
            }
            // Either fixed polar angle preset is replaced by None; any other value, including
            // None, is kept.
            switch (_Application.Settings.FixedPolarAngles)
            {
                case FixedPolarAngles.Degree_0_15_30_45_60_75_90_105_120_135_150_165_180_195_210_225_240_255_270_285_300_315_330_345:
                    _Application.Settings.FixedPolarAngles = FixedPolarAngles.None;
                    break;
                case FixedPolarAngles.Degree_0_30_45_60_90_120_135_180_225_240_270_300_315:
                    _Application.Settings.FixedPolarAngles = FixedPolarAngles.None;
                    break;
            }
        }

        public void RegisterStockCommandInfosWithMenuItems()
        {
            // Looks up the ribbon toolbar once to get the command names of the file buttons; every
            // group and menu item named below must exist, since each lookup result is used
            // directly.
            Toolbar tb = _Application.CADToolBar.Find(ribbonMenu: true);
            // Marks each matched menu item as a toolbar menu, one stock command per line: file
            // commands first, then erase and move, then the view commands.
            _Application.ToolsRepository.FindToolGroup(_Application.ToolsRepository, "ALDAVIO_FILE").FindMenuItem(tb.ExitButton.CommandCodeOrName).IsToolBarMenu = true;
            _Application.ToolsRepository.FindToolGroup(_Application.ToolsRepository, "ALDAVIO_FILE").FindMenuItem(tb.SaveButton.CommandCodeOrName).IsToolBarMenu = true;
            _Application.ToolsRepository.FindToolGroup(_Application.ToolsRepository, "ALDAVIO_FILE").FindMenuItem(tb.SaveAsButton.CommandCodeOrName).IsToolBarMenu = true;
            _Application.ToolsRepository.FindToolGroup(_Application.ToolsRepository, "ALDAVIO_FILE").FindMenuItem(tb.OpenButton.CommandCodeOrName).IsToolBarMenu = true;
            _Application.ToolsRepository.FindToolGroup(_Application.ToolsRepository, "ALDAVIO_FILE").FindMenuItem(tb.ImportButton.CommandCodeOrName).IsToolBarMenu = true;
            _Application.ToolsRepository.FindToolGroup(_Application.ToolsRepository, "ALDAVIO_FILE").FindMenuItem(tb.ExportButton.CommandCodeOrName).IsToolBarMenu = true;
            _Application.ToolsRepository.FindToolGroup(_Application.ToolsRepository, "ALDAVIO_FILE").FindMenuItem(tb.BackupButton.CommandCodeOrName).IsToolBarMenu = true;
            // From here the toolbar is looked up again on each line rather than through tb.
            _Application.ToolsRepository.FindToolGroup(_Application.ToolsRepository, "ERASE").FindMenuItem(_Application.CADToolBar.Find(ribbonMenu: true).EraseButton.CommandCodeOrName).IsToolBarMenu = true;
            _Application.ToolsRepository.FindToolGroup(_Application.ToolsRepository, "MOVE").FindMenuItem(_Application.CADToolBar.Find(ribbonMenu: true).MoveButton.CommandCodeOrName).IsToolBarMenu = true;
            _Application.ToolsRepository.FindToolGroup(_Application.ToolsRepository, "ALDAVIO_VIEW").FindMenuItem(_Application.CADToolBar.Find(ribbonMenu: true).ZoomInButton.CommandCodeOrName).IsToolBarMenu = true;
            _Application.ToolsRepository.FindToolGroup(_Application.ToolsRepository, "ALDAVIO_VIEW").FindMenuItem(_Application.CADToolBar.Find(ribbonMenu: true).ZoomOutButton.CommandCodeOrName).IsToolBarMenu = true;
            _Application.ToolsRepository.FindToolGroup(_Application.ToolsRepository, "ALDAVIO_VIEW").FindMenuItem(_Application.CADToolBar.Find(ribbonMenu: true).MoveCanvasDrawingArea.CommandCodeOrName).IsToolBarMenu = true;
            _Application.ToolsRepository.FindToolGroup(_Application.ToolsRepository, "ALDAVIO_VIEW").FindMenuItem(_Application.CADToolBar.Find(ribbonMenu: true).ZoomExtendToAllButton.CommandCodeOrName).IsToolBarMenu = true;
            _Application.ToolsRepository.FindToolGroup(_Application.ToolsRepository, "ALDAVIO_VIEW").FindMenuItem(_Application.CADToolBar.Find(ribbonMenu: true).RedrawButton.CommandCodeOrName).IsToolBarMenu = true;
            // Panel toggles are found by their fixed command names, the same names used as Tags on
            // the Ansicht page.
            _Application.ToolsRepository.FindToolGroup(_Application.ToolsRepository, "RIBBON_HOME_PAGE_VIEWBOX_GROUP").FindMenuItem("WC_SHOW_DRAW_CABLES_PANEL").IsToolBarMenu = true;
            _Application.ToolsRepository.FindToolGroup(_Application.ToolsRepository, "RIBBON_HOME_PAGE_VIEWBOX_GROUP").FindMenuItem("WC_SHOW_EXPLORER_PANEL").IsToolBarMenu = true;
            _Application.ToolsRepository.FindToolGroup(_Application.ToolsRepository, "RIBBON_HOME_PAGE_VIEWBOX_GROUP").FindMenuItem("WC_SHOW_FRONT_VIEW_PANEL").IsToolBarMenu = true;
            _Application.ToolsRepository.FindToolGroup(_Application.ToolsRepository, "RIBBON_HOME_PAGE_VIEWBOX_GROUP").FindMenuItem("WC_SHOW_LAYER_PANEL").IsToolBarMenu = true;
            _Application.ToolsRepository.FindToolGroup(_Application.ToolsRepository, "RIBBON_HOME_PAGE_VIEWBOX_GROUP").FindMenuItem("WC_SHOW_PLAN_VIEW_PANEL").IsToolBarMenu = true;
            _Application.ToolsRepository.FindToolGroup(_Application.ToolsRepository, "RIBBON_HOME_PAGE_VIEWBOX_GROUP").FindMenuItem("WC_SHOW_PROPERTY_GRID_PANEL").IsToolBarMenu = true;
            _Application.ToolsRepository.FindToolGroup(_Application.ToolsRepository, "RIBBON_HOME_PAGE_VIEWBOX_GROUP").FindMenuItem("WC_SHOW_SIDE_VIEW_PANEL").IsToolBarMenu = true;
            // View commands of the comparison group are also found by fixed names.
            _Application.ToolsRepository.FindToolGroup(_Application.ToolsRepository, "RIBBON_HX_COMPARE_VIEW_GROUP").FindMenuItem("HxFrontView").IsToolBarMenu = true;
            _Application.ToolsRepository.FindToolGroup(_Application.ToolsRepository, "RIBBON_HX_COMPARE_VIEW_GROUP").FindMenuItem("HxPlanView").IsToolBarMenu = true;
            _Application.ToolsRepository.FindToolGroup(_Application.ToolsRepository, "RIBBON_HX_COMPARE_VIEW_GROUP").FindMenuItem("HxSideView").IsToolBarMenu = true;
            _Application.ToolsRepository.FindToolGroup(_Application.ToolsRepository, "RIBBON_HX_COMPARE_VIEW_GROUP").FindMenuItem("HxFWPVIew").IsToolBarMenu = true;
        }

        #region Backbones and circuits (TALDAREN)

        /// <summary>True when a project is open; otherwise says that the command needs one.</summary>
        private bool TaldarenProjectOpen()
        {
            // A non-null project file name is taken to mean an open project; every TALDAREN
            // command checks this before doing anything.
            if (_Application.ProjectFileName != null)
                return true;
            XtraMessageBox.Show("Bitte zuerst ein Projekt öffnen.", "TALDAREN", MessageBoxButtons.OK, MessageBoxIcon.Information);
            return false;
        }

        /// <summary>Opens the new-backbone form on the open project.</summary>
        private void OnNewBackboneItemClick(object sender, ItemClickEventArgs e)
        {
            // The backbone form opens modeless, owned by this window, with no preset values.
            if (TaldarenProjectOpen())
                new AldaVio.TALDAREN.Forms.frmNewBackBone(_Application, null, null, null).Show(this);
        }

        /// <summary>Opens the find-location form; its markers go into the active drawing (a new one when none is active).</summary>
        private void OnFindLocationItemClick(object sender, ItemClickEventArgs e)
        {
            if (!TaldarenProjectOpen())
                return;
            // If there is no document, an empty one is created and made the workspace's document
            // before the location form opens.
            if (_Application.Document == null)
                _Application.Document = new VectorDraw.Professional.vdObjects.vdDocument();
            new AldaVio.TALDAREN.Forms.frmIDGPSLocation(_Application) { CallingForm = this }.Show(this);
        }

        /// <summary>Opens the via dialog for a new via of the open project; OK writes it to the project.</summary>
        private void OnNewViaItemClick(object sender, ItemClickEventArgs e)
        {
            if (!TaldarenProjectOpen())
                return;
            // Opens the dialog in new mode; only OK saves its vias, and the dialog is disposed in
            // both cases.
            using (var dialog = new AldaVio.TALDAREN.Dialogs.frmAddEditVia(_Application) { FormMode = AldaVio.TALDAREN.Dialogs.frmAddEditVia.FormModes.New })
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    dialog.Vias.Save();
        }

        /// <summary>Exports the open project's circuits to a spreadsheet and tells where it went.</summary>
        private void OnExportCircuitsItemClick(object sender, ItemClickEventArgs e)
        {
            if (!TaldarenProjectOpen())
                return;
            // All circuits are loaded before export; the returned text is shown to the user as the
            // result.
            var circuits = new AldaVio.ProjectFile.DAL.CircuitsCollection();
            circuits.LoadAll();
            XtraMessageBox.Show(new AldaVio.TALDAREN.ImportCircuitsTool(_Application).GenerateCircuitExport(circuits), "Stromkreise exportieren");
        }

        /// <summary>Imports circuits and cables from the wiring workbench's spreadsheet.</summary>
        private void OnImportCircuitsItemClick(object sender, ItemClickEventArgs e)
        {
            // The import tool itself handles the import for the current workspace.
            if (TaldarenProjectOpen())
                new AldaVio.TALDAREN.ImportCircuitsTool(_Application).ImportCircuits();
        }

        /// <summary>Writes the import template filled with the open project's cables and tells where it went.</summary>
        private void OnImportTemplateItemClick(object sender, ItemClickEventArgs e)
        {
            if (!TaldarenProjectOpen())
                return;
            // All cables are loaded and passed to the template generator; the returned text is
            // shown as the result.
            var cables = new AldaVio.ProjectFile.DAL.CablesCollection();
            cables.LoadAll();
            XtraMessageBox.Show(new AldaVio.TALDAREN.ImportCircuitsTool(_Application).GenerateImportTemplate(cables), "Importvorlage");
        }

        #endregion

        #endregion Methods
    }
}
