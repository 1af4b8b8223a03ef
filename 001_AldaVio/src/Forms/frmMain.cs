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
using AldaVio.Project.ProjectDAL;

namespace AldaVio.Forms
{
    public class frmMain : DevExpress.XtraBars.Ribbon.RibbonForm, AldaVio.Interfaces.IGlobalDrawingSettingsChanged, AldaVio.Interfaces.IRibbonControlForm
    {
        #region Events

        public event EventHandler SkinChanged;

        #endregion Events

        #region Variables

        private bool _loading;
        private System.Windows.Forms.Timer autoSaveTimer;
        private string _lastFileName;
        private string _lastFolder;
        private bool _closing;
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
        private DevExpress.XtraBars.Docking.DockPanel dockPanel2;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel2_Container;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.ZoomTrackBarControl zoomTrackBarControl1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        internal DevExpress.XtraBars.Docking.DockPanel dockPanel3;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel3_Container;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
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
        private System.Windows.Forms.Timer portInfoTimer;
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
        private System.Windows.Forms.Timer timer1;
        public DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem49;
        private DevExpress.XtraBars.BarButtonItem barButtonItem50;
        private DevExpress.XtraBars.BarButtonItem barButtonItem51;
        private DevExpress.XtraBars.BarButtonItem barButtonItem52;
        private DevExpress.XtraBars.BarSubItem barSubItem17;
        private DevExpress.XtraBars.BarButtonItem barButtonItem53;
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
        private DevExpress.XtraBars.Docking.DockPanel dockPanel5;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel5_Container;
        public DevExpress.LookAndFeel.DefaultLookAndFeel defaultLookAndFeel1;
        private DevExpress.XtraBars.BarSubItem barSubItem19;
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
        private AldaVio.HelperClasses.MyXtraTabbedMdiManager tabbedMdiManager;
        private DevExpress.XtraBars.BarButtonItem barButtonItem69;
        private DevExpress.XtraBars.BarButtonItem barButtonItem70;
        private DevExpress.XtraBars.RibbonGalleryBarItem reportGallery;
        private DevExpress.XtraBars.BarButtonItem barButtonItem71;
        private DevExpress.XtraBars.BarButtonItem barButtonItem72;
        public AldaVio.UserControls.ucDrawingProperties ucDrawingProperties1;
        private AldaVio.Find.ucFind find1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem73;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup11;
        public vdScrollableControl.vdScrollableControl vdScrollableControl1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel6;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel6_Container;
        private AldaVio.UserControls.ucPlanViewLib planViewLib;
        private DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem74;
        public DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar1;
        public DevExpress.XtraEditors.Repository.RepositoryItemProgressBar repositoryItemProgressBar3;
        private DevExpress.XtraBars.BarButtonItem barButtonItem75;
        private DevExpress.XtraBars.BarButtonItem barButtonItem76;
        private DevExpress.XtraBars.BarButtonItem barButtonItem77;
        public DevExpress.XtraBars.BarEditItem beIMainPolarTrackAngle;
        public GALVAVIK.Controls.RepositoryItemGALVAVIKRotationEdit repositoryItemGALVAVIKRotationEdit1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem78;
        public System.ComponentModel.BackgroundWorker bgwIndex;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private DevExpress.XtraBars.BarEditItem barEditItem6;
        private DevExpress.XtraEditors.Repository.RepositoryItemMarqueeProgressBar repositoryItemMarqueeProgressBar1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem79;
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
        internal DevExpress.XtraBars.BarStaticItem statusInfoItem;
        private DevExpress.XtraBars.Ribbon.RibbonLogoHelper ribbonLogoHelper1;
        public DevExpress.XtraBars.Docking.DockPanel panelContainer1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem91;
        private DevExpress.XtraBars.BarButtonItem barButtonItem92;

        public AldaVio.HelperClasses.Utilities Util
        {
            get { return _Util; }
            set { _Util = value; }
        }

        #endregion Variables

        #region Properties

        public AldaVio.UserControls.ucCommandLine TheCommandLine => CommandLine;
        public AldaVio.UserControls.ucProjectExplorer TheProjectExplorer => projectExplorer;
        public DevExpress.XtraTabbedMdi.XtraTabbedMdiManager TheTabManager => tabbedMdiManager;
        public AldaVio.UserControls.ucDrawCables TheDrawCablesToolPanel => drawCables;
        public DevExpress.XtraBars.Ribbon.RibbonControl TheRibbon => ribbonControl1;
        public DevExpress.XtraBars.Ribbon.RibbonControl RibbonControl => ribbonControl1;
        public DockManager TheDockManager => dockManager1;

        public string FormName
        {
            get { return "MAIN FORM"; }
        }
        public DevExpress.XtraBars.BarManager mdiBarManager => ribbonStatusBar1.Manager;

        #endregion

        #region Constructors

        public frmMain()
        {
            InitializeComponent();
        }

        public frmMain(Workspace application)
            : this()
        {
            _Application = application;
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
            OnDrawCablesItemClick(null, null);
        }

        private void OnPopupMenuShowing(object sender, AldaVio.HelperClasses.PopupMenuShowingEventArgs e)
        {
        }

        private void frmMain_Load(object sender, EventArgs e)
        {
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
            beIMainPolarTrackAngle.Enabled = enabled;
            if (enabled)
            {
                if (!((RepositoryItemComboBox)repositoryItemGALVAVIKRotationEdit1).Items.Contains(beIMainPolarTrackAngle.EditValue.ToString()))
                {
                    ((RepositoryItemComboBox)repositoryItemGALVAVIKRotationEdit1).Items.Add(beIMainPolarTrackAngle.EditValue.ToString());
                }
                beIMainPolarTrackAngle.EditValue = _Application.Settings.PolarTrackAngle;
            }
            else
            {
                _Application.Settings.PolarTrackAngle = Convert.ToDouble(beIMainPolarTrackAngle.EditValue, CultureInfo.InvariantCulture);
            }
            SettingsChanged();
        }

        private void ShowMdiForm(System.Windows.Forms.Form form, bool fill)
        {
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
            e.CustomizationForm = new frmCustomize(_Application);
        }

        private void OnStyleChanged(object sender, EventArgs e)
        {
        }

        private void OnDockPanelShown(object sender, DevExpress.XtraBars.Docking.DockPanelEventArgs e)
        {
            if (_Application != null)
            {
                if (e.Panel == dockPanel5)
                {
                    _Application.AutoCommand = AutoCommandTypes.DrawCablesTool;
                }
            }
        }

        private void OnTogglePlanView(object sender, EventArgs e)
        {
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
        }

        private void OnEvent1(object sender, EventArgs e)
        {
        }

        private void OnEvent2(object sender, EventArgs e)
        {
        }

        private void OnEvent3(object sender, EventArgs e)
        {
            CheckCloseTime();
        }

        private void OnEvent4(object sender, EventArgs e)
        {
        }

        public void ProcessParameters(object sender, string[] args)
        {
            Activate();
            string text = null;
            string text2 = null;
            List<object> list = new List<object>();
            for (int i = 0; i < args.Length; i++)
            {
                string text4 = args[i];
                string next = i + 1 < args.Length ? args[i + 1] : null;
                switch (text4)
                {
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
                        if (File.Exists(text4) && Path.GetExtension(text4) == ".wqp")
                        {
                            _Application.WQP_Open(text4);
                        }
                        break;
                }
            }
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
                    _Application.AutoCommand = AutoCommandTypes.None;
                    _Application.ActiveTool = null;
                    break;
            }
            e.Handled = true;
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
        }

        private void barItem_ItemClick2(object sender, ItemClickEventArgs e)
        {
        }

        internal void ShowChildForm(System.Windows.Forms.Form form)
        {
            form.MdiParent = this;
            form.Show();
        }

        public void Alert(string msg)
        {
            alertControl1.Show(this, "Information", msg, "");
        }

        public void ShowInStatusBar(string msg)
        {
        }

        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!closingWorker.IsBusy)
            {
                closingWorker.RunWorkerAsync();
                return;
            }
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

        private void OnViewItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void OnOsnapOptionItemClick(object sender, ItemClickEventArgs e)
        {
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
            if (!_Application.CloseCurrentProject(showWarnings))
            {
                return;
            }
            if (_Application.Document != null)
            {
                _Application.Document.Close();
                _Application.Document.Dispose();
                _Application.Document = null;
            }
            _Application.WQP_Close(showWarnings);
            UpdateMRU();
        }

        public void ClearMRU()
        {
            _Application.Settings.RecentFiles.Clear();
            SettingsChanged();
        }

        private void barItem_ItemClick9(object sender, ItemClickEventArgs e)
        {
        }

        public string ConvertToTime(long tickCount)
        {
            TimeSpan timeSpan = new TimeSpan(tickCount);
            return string.Format("{0} {1} {2} {3}", timeSpan.Days, timeSpan.Hours, timeSpan.Minutes, timeSpan.Seconds);
        }

        public long ConvertSetTime(string theTime)
        {
            string[] array = theTime.Split('.', ':');
            TimeSpan timeSpan = new TimeSpan(Convert.ToInt32(array[0], CultureInfo.InvariantCulture), Convert.ToInt32(array[1], CultureInfo.InvariantCulture), Convert.ToInt32(array[2], CultureInfo.InvariantCulture), Convert.ToInt32(array[0], CultureInfo.InvariantCulture), Convert.ToInt32(array[3], CultureInfo.InvariantCulture));
            return timeSpan.Ticks;
        }

        private void OnEvent8(object sender, EventArgs e)
        {
        }

        public void ResetAutoSaveTimer()
        {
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
            _Application.RibbonForm.SetPortInfoText("", 15000);
        }

        public void SetPortInfoText(string cap, int milliseconds)
        {
            statusInfoItem.Caption = $"<color=\"255, 255, 255\">{cap}";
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
        }

        private void OnEvent12(object sender, EventArgs e)
        {
        }

        private void OnListItemClick(object sender, ListItemClickEventArgs e)
        {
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
            splashScreenManager1.ShowWaitForm();
        }

        public void ShowWaitForm(string caption, string description)
        {
            splashScreenManager1.ShowWaitForm();
            splashScreenManager1.SetWaitFormCaption(caption);
            splashScreenManager1.SetWaitFormDescription(description);
        }

        public void HideWaitForm()
        {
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
            galleryItemGroup.Items.Add(item);
        }

        private void reportGallery_GalleryItemClick(object sender, DevExpress.XtraBars.Ribbon.GalleryItemClickEventArgs e)
        {
        }

        public void ClearReportGallery()
        {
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
            while (galleryItemGroup.Items.Count > 2)
            {
                galleryItemGroup.Items.RemoveAt(galleryItemGroup.Items.Count - 1);
            }
        }

        private void OnReportItemClick(object sender, ItemClickEventArgs e)
        {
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
            base.OnHelpRequested(hevent);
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

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
        }

        private void InitializeExtraComponents()
        {
        }

        public void SetMenuState(AldaVio.Enums.MenuStates State)
        {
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
            Toolbar tb = _Application.CADToolBar.Find(ribbonMenu: true);
            _Application.ToolsRepository.FindToolGroup(_Application.ToolsRepository, "ALDAVIO_FILE").FindMenuItem(tb.ExitButton.CommandCodeOrName).IsToolBarMenu = true;
            _Application.ToolsRepository.FindToolGroup(_Application.ToolsRepository, "ALDAVIO_FILE").FindMenuItem(tb.SaveButton.CommandCodeOrName).IsToolBarMenu = true;
            _Application.ToolsRepository.FindToolGroup(_Application.ToolsRepository, "ALDAVIO_FILE").FindMenuItem(tb.SaveAsButton.CommandCodeOrName).IsToolBarMenu = true;
            _Application.ToolsRepository.FindToolGroup(_Application.ToolsRepository, "ALDAVIO_FILE").FindMenuItem(tb.OpenButton.CommandCodeOrName).IsToolBarMenu = true;
            _Application.ToolsRepository.FindToolGroup(_Application.ToolsRepository, "ALDAVIO_FILE").FindMenuItem(tb.ImportButton.CommandCodeOrName).IsToolBarMenu = true;
            _Application.ToolsRepository.FindToolGroup(_Application.ToolsRepository, "ALDAVIO_FILE").FindMenuItem(tb.ExportButton.CommandCodeOrName).IsToolBarMenu = true;
            _Application.ToolsRepository.FindToolGroup(_Application.ToolsRepository, "ALDAVIO_FILE").FindMenuItem(tb.BackupButton.CommandCodeOrName).IsToolBarMenu = true;
            _Application.ToolsRepository.FindToolGroup(_Application.ToolsRepository, "ERASE").FindMenuItem(_Application.CADToolBar.Find(ribbonMenu: true).EraseButton.CommandCodeOrName).IsToolBarMenu = true;
            _Application.ToolsRepository.FindToolGroup(_Application.ToolsRepository, "MOVE").FindMenuItem(_Application.CADToolBar.Find(ribbonMenu: true).MoveButton.CommandCodeOrName).IsToolBarMenu = true;
            _Application.ToolsRepository.FindToolGroup(_Application.ToolsRepository, "ALDAVIO_VIEW").FindMenuItem(_Application.CADToolBar.Find(ribbonMenu: true).ZoomInButton.CommandCodeOrName).IsToolBarMenu = true;
            _Application.ToolsRepository.FindToolGroup(_Application.ToolsRepository, "ALDAVIO_VIEW").FindMenuItem(_Application.CADToolBar.Find(ribbonMenu: true).ZoomOutButton.CommandCodeOrName).IsToolBarMenu = true;
            _Application.ToolsRepository.FindToolGroup(_Application.ToolsRepository, "ALDAVIO_VIEW").FindMenuItem(_Application.CADToolBar.Find(ribbonMenu: true).MoveCanvasDrawingArea.CommandCodeOrName).IsToolBarMenu = true;
            _Application.ToolsRepository.FindToolGroup(_Application.ToolsRepository, "ALDAVIO_VIEW").FindMenuItem(_Application.CADToolBar.Find(ribbonMenu: true).ZoomExtendToAllButton.CommandCodeOrName).IsToolBarMenu = true;
            _Application.ToolsRepository.FindToolGroup(_Application.ToolsRepository, "ALDAVIO_VIEW").FindMenuItem(_Application.CADToolBar.Find(ribbonMenu: true).RedrawButton.CommandCodeOrName).IsToolBarMenu = true;
            _Application.ToolsRepository.FindToolGroup(_Application.ToolsRepository, "RIBBON_HOME_PAGE_VIEWBOX_GROUP").FindMenuItem("WC_SHOW_DRAW_CABLES_PANEL").IsToolBarMenu = true;
            _Application.ToolsRepository.FindToolGroup(_Application.ToolsRepository, "RIBBON_HOME_PAGE_VIEWBOX_GROUP").FindMenuItem("WC_SHOW_EXPLORER_PANEL").IsToolBarMenu = true;
            _Application.ToolsRepository.FindToolGroup(_Application.ToolsRepository, "RIBBON_HOME_PAGE_VIEWBOX_GROUP").FindMenuItem("WC_SHOW_FRONT_VIEW_PANEL").IsToolBarMenu = true;
            _Application.ToolsRepository.FindToolGroup(_Application.ToolsRepository, "RIBBON_HOME_PAGE_VIEWBOX_GROUP").FindMenuItem("WC_SHOW_LAYER_PANEL").IsToolBarMenu = true;
            _Application.ToolsRepository.FindToolGroup(_Application.ToolsRepository, "RIBBON_HOME_PAGE_VIEWBOX_GROUP").FindMenuItem("WC_SHOW_PLAN_VIEW_PANEL").IsToolBarMenu = true;
            _Application.ToolsRepository.FindToolGroup(_Application.ToolsRepository, "RIBBON_HOME_PAGE_VIEWBOX_GROUP").FindMenuItem("WC_SHOW_PROPERTY_GRID_PANEL").IsToolBarMenu = true;
            _Application.ToolsRepository.FindToolGroup(_Application.ToolsRepository, "RIBBON_HOME_PAGE_VIEWBOX_GROUP").FindMenuItem("WC_SHOW_SIDE_VIEW_PANEL").IsToolBarMenu = true;
            _Application.ToolsRepository.FindToolGroup(_Application.ToolsRepository, "RIBBON_HX_COMPARE_VIEW_GROUP").FindMenuItem("HxFrontView").IsToolBarMenu = true;
            _Application.ToolsRepository.FindToolGroup(_Application.ToolsRepository, "RIBBON_HX_COMPARE_VIEW_GROUP").FindMenuItem("HxPlanView").IsToolBarMenu = true;
            _Application.ToolsRepository.FindToolGroup(_Application.ToolsRepository, "RIBBON_HX_COMPARE_VIEW_GROUP").FindMenuItem("HxSideView").IsToolBarMenu = true;
            _Application.ToolsRepository.FindToolGroup(_Application.ToolsRepository, "RIBBON_HX_COMPARE_VIEW_GROUP").FindMenuItem("HxFWPVIew").IsToolBarMenu = true;
        }

        #endregion Methods
    }
}
