using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using VectorDraw.Professional.Actions;
using VectorDraw.Professional.vdCollections;
using DevExpress.Data;
using DevExpress.XtraBars;
using DevExpress.XtraReports.UI;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Interfaces;
using EntitySpaces.Loader;
using ICSharpCode.SharpZipLib.Zip;
using VectorDraw.Generics;
using VectorDraw.Professional.ActionCollection;
using VectorDraw.Professional.Constants;
using VectorDraw.Professional.Dialogs;
using VectorDraw.Professional.Dlg_s;
using VectorDraw.Professional.Exceptions;
using VectorDraw.Professional.vdCommandLine;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using AldaVio.Delegates;
using AldaVio.Equipment_Library;
using AldaVio.Forms;
using AldaVio.HelperClasses;
using AldaVio.Plugins;
using AldaVio.ProjectFileFunctions;
using AldaVio.SettingsForm;
using System.Net.Mail;
using System.Security;
using System.Security.Permissions;
using System.Management;
using System.Security.Principal;
using System.Xml.Serialization;
using DevExpress.XtraSplashScreen;
using EntitySpaces.Core;
using VectorDraw.Render;
using Gibraltar.Agent;
using FormPersistence;
using VectorDraw.Editor;
using AldaVio.FormPersistence;
using AldaVio.Interfaces;
using DevExpress.XtraLayout.Utils;

namespace AldaVio
{
    public partial class Workspace : IWin32Window, IDisposable, AldaVio.Interfaces.IWorkspace
    {        
        #region Private Data Members

        /// <summary>
        /// Single shared instance, created on the first call to GetWorkSpace and handed out to
        /// every later caller.
        /// </summary>
        private static Workspace _instance;
        /// <summary>
        /// Lock object used only by GetWorkSpace so that two threads racing on the first call
        /// cannot both build a workspace.
        /// </summary>
        private static readonly object syncRoot = new object();

        private Licensing.LicenseInfo _licenseInfo;
        private Updates.UpdateController _checkForUpdates;

        internal frmSplash _frm;
        private bool _displayLocalSplash;

        private AppModes _appMode;

        internal int _savedLoadedProjects;

        public string[] CommandLineArgs;
        private Icon _programIcon;
        private int _equipBinaryVersion;
        private int _governanceDatabaseVersion;

        private string _globalDataSource;                //Database global source
        private Identity _identity;        //Ideintity of the logged user
        private bool _enableIntegratedSecurity;

        private AldaVio.Forms.frmMain _mainForm;
        private Commands _commands;
        private CommandInfo _lastCommand;
        private Stopwatch _stopWatch;
        private Utilities _utilities;
        private FileSystemWatcher _projectDrawingsFileSystemWatcher;

        private bool _isAdministrator;

        private VectorDraw.Professional.vdObjects.vdDocument _activeDrawing;

        private List<IPluginCore> _pluginControllers;
        private Dictionary<PluginInfo, IPluginCore> _LoadedPlugins;
        private Dictionary<PluginInfo, IPluginCore> _UnLoadedPlugins;

        private DataAccess _dataAccess;
        private ProjectLocatorFile _CurrentProjectLocation;
        private List<ProjectLocatorConnectionElement> _relatedProjectsConnections;
        private Hashtable hshDynamicallyLoadedAssemblies;

        #region Database Connections

        private esConnectionElement _currentProjectConnection;
        private esConnectionElement _globalEquipmentConnection;
        private esConnectionElement _globalCommunityConnection;

        #endregion

        private EquipmentLibraryEx _equipmentLibrary;

        private Settings _settings;
        private bool _isPaperSpaceWarningShownOnce;

        #endregion

        /// <summary>
        /// Protected so that instances come through GetWorkSpace, which keeps one per process.
        /// </summary>
        protected Workspace(string[] args)
        {
            // May be null when no arguments are passed; IsInCommandLineArgs allows for that.
            CommandLineArgs = args;
            _settings = new Settings(this);
            // The workspace subscribes to its own QueryReportDataSource event here, before anyone
            // else can. It therefore always has at least this handler, and it runs ahead of
            // handlers added later.
            QueryReportDataSource += Workspace_QueryReportDataSource;
            // The result is not stored, so the workspace keeps no reference to this object.
            new AldaVio.HelperClasses.ProjectNumbering(this);
        }

        /// <summary>
        /// Only the first call's args are used; later calls get the existing instance and their
        /// args are ignored.
        /// </summary>
        public static Workspace GetWorkSpace(string[] args)
        {
            if (_instance == null)
            {
                lock (syncRoot)
                {
                    // Checked again inside the lock because another thread may have created the
                    // instance between the outer check and taking the lock.
                    if (_instance == null)
                        _instance = new Workspace(args);
                }
            }

            return _instance;
        }

        /// <summary>
        /// Order matters: the global connection must exist before history is recorded and the
        /// global collections are pointed at it. GlobalDataInitialized is raised only after
        /// GlobalDataLoadAll returns, so handlers see loaded data. Each call replaces the previous
        /// DataAccess instance.
        /// </summary>
        public void ConnectToGlobalDatabase()
        {
            _dataAccess = new DataAccess(this);
            GlobalEquipmentConnection = _dataAccess.GetGlobalConnection(false);
            _dataAccess.AddHistory(false, GlobalEquipmentConnection);
            _dataAccess.SetGlobalCollectionConnections(GlobalEquipmentConnection);
            _dataAccess.GlobalDataLoadAll();
            // Not raised if any earlier step throws.
            if (GlobalDataInitialized != null)
                GlobalDataInitialized(this, EventArgs.Empty);
        }

        /// <summary>
        /// Null-safe; a null argument array simply yields false. Array.IndexOf uses default string
        /// equality, so the match is exact and case-sensitive: "/debug" does not match "/DEBUG".
        /// </summary>
        public bool IsInCommandLineArgs(string TestFor)
        {
            return CommandLineArgs != null && Array.IndexOf(CommandLineArgs, TestFor) >= 0;
        }

        private void InitializeProjectDrawingsWatcher()
        {
        }

        public event EventHandler CommandsInitialed;
        public event WCActiveDrawingChangedDelegate ActiveDrawingChanged;

        public void OnSelectedPagedChanged()
        { 
        }
        /// <summary>
        /// Setting ActiveDrawing does not raise ActiveDrawingChanged; code that switches drawings
        /// must call this as well.
        /// </summary>
        public void OnActiveDrawingChanged(string drawingName, vdDocument doc)
        {
            if (this.ActiveDrawingChanged != null)
                this.ActiveDrawingChanged(drawingName, doc);
        }

        public event EventHandler MainFormInitialed;
        public event EventHandler GlobalDataInitialized;

        public event ProgressHandler LoadProgress;

        public event EventHandler Init;
        public event EventHandler Destroy;

        public event EventHandler MainFormLoaded;

        public void OnMainFormLoaded(EventArgs ea)
        {
            if (MainFormLoaded != null)
                MainFormLoaded(this, ea);

        }

        
        public event EventHandler MainFormUnloaded;
        /// <summary>
        /// The navigation table is reset after the handlers run, so handlers still see the table as
        /// it was while the form was loaded.
        /// </summary>
        public void OnMainFormUnloaded(EventArgs ea)
        {
            if (MainFormUnloaded != null)
                MainFormUnloaded(this, ea);

            FormsTable.Instance.ResetNavigationTable();

        }

        public event WCGenericEventHandler SelectedPagedChanged;
        public event WCProjectChangingDelegate ProjectOpened;
        public void OnProjectOpened(WCProjectChangingEventArgs ea)
        {
            if (this.ProjectOpened != null)
                this.ProjectOpened(ea);

        }

        public event WCProjectChangingDelegate ProjectClosed;
        /// <summary>
        /// Same ordering as OnMainFormUnloaded: subscribers run first, then the navigation table is
        /// reset.
        /// </summary>
        public void OnProjectClosed(WCProjectChangingEventArgs ea)
        {
            if (this.ProjectClosed != null)
                this.ProjectClosed(ea);

            FormsTable.Instance.ResetNavigationTable();
        }

        public event WCCurrentProjectChangedDelegate CurrentProjectConnectionChanged;
        public event WCCurrentProjectChangedDelegate NewProjectCreated;
        public virtual void OnNewProjectCreated(WCCurrentProjectChangedEventArgs ea)
        {

            if (NewProjectCreated != null)
                NewProjectCreated(ea);

        }

        /// <summary>
        /// Subscribers to CurrentProjectConnectionChanged are notified before
        /// RaiseCurrentProjectChanged runs, so they never see the later notification's effects.
        /// </summary>
        public void OnCurrentProjectConnectionChanged(WCCurrentProjectChangedEventArgs ea)
        {
            if (this.CurrentProjectConnectionChanged != null)
                this.CurrentProjectConnectionChanged(ea);

            RaiseCurrentProjectChanged(ea);

        }


        public event QueryNextNumberDelegate QueryNextCableNumber;
        /// <summary>
        /// Handlers supply the number through the event args; with no subscribers the args come
        /// back as the caller passed them.
        /// </summary>
        public virtual void OnQueryNextCableNumber(QueryNextNumberEventArgs ea)
        {
            if (QueryNextCableNumber!=null)
                QueryNextCableNumber(ea);

        }

        public event QueryNextNumberDelegate BeforeCableNumberSave;
        public virtual void OnBeforeCableNumberSave(QueryNextNumberEventArgs ea)
        {
            if (BeforeCableNumberSave != null)
                BeforeCableNumberSave(ea);

        }

        public event QueryNextNumberDelegate ValidateCableNumber;
        public virtual void OnValidateCableNumber(QueryNextNumberEventArgs ea)
        {
            if (ValidateCableNumber != null)
                 ValidateCableNumber(ea);

        }

        public event QueryNextNumberDelegate QueryNextSysNameNumber;
        public virtual void OnQueryNextSysNameNumber(QueryNextNumberEventArgs ea)
        {
            if (QueryNextSysNameNumber != null)
                QueryNextSysNameNumber(ea);

        }


        public event QueryNextNumberDelegate ValidateSysName;
        public virtual void OnValidateSysName(QueryNextNumberEventArgs ea)
        {
            if (ValidateSysName != null)
                ValidateSysName(ea);

        }



        public event WCGenericEventHandler QuerySelectedCableNoFormat;
        public virtual void OnQuerySelectedCableNoFormat(WCGenericEventArgs ea)
        {
            if (QuerySelectedCableNoFormat != null)
                QuerySelectedCableNoFormat(this, ea);

        }


        public event DrawingEntityDoubleClickedDelegate DrawingEntityDoubleClicked;
        public virtual void OnDrawingEntityDoubleClicked(DrawingEntityDoubleClickedEventArgs ea)
        {
            
            if (this.DrawingEntityDoubleClicked != null)
                this.DrawingEntityDoubleClicked(ea);

        }

        public event QueryReportDataSourceDelegate QueryReportDataSource;
        /// <summary>
        /// Always has at least the workspace's own handler, attached in the constructor.
        /// </summary>
        public virtual void OnQueryReportDataSource(QueryReportDataSourceEventArgs ea)
        {
            if (this.QueryReportDataSource != null)
                this.QueryReportDataSource(ea);

        }

        public event QueryNextNumberDelegate AfterUserAddedCableToDrawing;
        public virtual void OnAfterUserAddedCableToDrawing(QueryNextNumberEventArgs ea)
        {
            if (this.AfterUserAddedCableToDrawing != null)
                this.AfterUserAddedCableToDrawing(ea);

        }

        public event QueryCustomMenuItemsDelegate QueryCustomMenuItems;
        public virtual void OnQueryCustomMenuItems(IRibbonControlForm form,string formName)
        {
            if (this.QueryCustomMenuItems != null)
                this.QueryCustomMenuItems(form,formName);

        }

        public event DoCustomRippleDelegate DoCustomRipple;
        public virtual void OnDoCustomRipple(DoCustomRippleEventArgs ea)
        {
            if (this.DoCustomRipple != null)
                this.DoCustomRipple(ea);

        }

        public event FormLoadingDelegate FormLoading;
        /// <summary>
        /// SetMainForm is called on every form load, even when FormLoading has no subscribers, and
        /// always after the subscribers have run.
        /// </summary>
        public virtual void OnFormLoading(Form f)
        {
            if (this.FormLoading != null)
                this.FormLoading(f);


            FormsTable.Instance.SetMainForm(this.MainForm);
                            
        }

        public event CableAddedDelegate AfterCableAssigned;
        public virtual void OnAfterCableAssigned(CableAddedEventArgs ea)
        {
            if (this.AfterCableAssigned != null)
                this.AfterCableAssigned(ea);

        }

        public event SysNameAddedDelegate AfterSysNameAssigned;
        public virtual void OnAfterSysNameAssigned(SysNameAddedEventArgs ea)
        {
            if (this.AfterSysNameAssigned != null)
                this.AfterSysNameAssigned(ea);

        }

        public event WCGenericEventHandler ValidateNewDrawingName;
        public virtual void OnValidateNewDrawingName(WCGenericEventArgs ea)
        {
            if (this.ValidateNewDrawingName != null)
                this.ValidateNewDrawingName(this, ea);

        }

        public event WCGenericEventHandler ValidateDWGSaveLocation;
        public virtual void OnValidateDWGSaveLocation(WCGenericEventArgs ea)
        {
            if (this.ValidateDWGSaveLocation != null)
                this.ValidateDWGSaveLocation(this, ea);

        }

        public event WCGenericEventHandler AfterDrawingOpen;
        public virtual void OnAfterDrawingOpen(WCGenericEventArgs ea)
        {
            if (this.AfterDrawingOpen != null)
                this.AfterDrawingOpen(this, ea);

        }

        public event WCGenericEventHandler AfterDrawingSave;
        public virtual void OnAfterDrawingSave(WCGenericEventArgs ea)
        {
            if (this.AfterDrawingSave != null)
                this.AfterDrawingSave(this, ea);

        }

        public event WCGenericEventHandler AfterProjectCableNoFormatChanged;
        public virtual void OnAfterProjectCableNoFormatChanged(WCGenericEventArgs ea)
        {
            if (this.AfterProjectCableNoFormatChanged != null)
                this.AfterProjectCableNoFormatChanged(this, ea);

        }

        public event WCGenericEventHandler AfterProjectSysNameFormatChanged;
        public virtual void OnAfterProjectSysNameFormatChanged(WCGenericEventArgs ea)
        {
            if (this.AfterProjectSysNameFormatChanged != null)
                this.AfterProjectSysNameFormatChanged(this, ea);

        }
        public event ApplyRuleAssignCableBeforeEditeDelegate ApplyCableNoAssignRuleBeforeEdit;
        public virtual void OnApplyCableNoAssignRuleBeforeEdit(ApplyCableRuleEventArgs ea)
        {
            if (this.ApplyCableNoAssignRuleBeforeEdit != null)
                this.ApplyCableNoAssignRuleBeforeEdit(ea);

        }

        public event ApplyRuleAssignCableAfterEditeDelegate ApplyCableNoAssignRuleAfterEdit;
        public virtual void OnApplyCableNoAssignRuleAfterEdit(ApplyCableRuleEventArgs ea)
        {
            if (this.ApplyCableNoAssignRuleAfterEdit != null)
                this.ApplyCableNoAssignRuleAfterEdit(ea);

        }

        public event ApplyRuleAssignSysNameBeforeEditeDelegate ApplyRuleAssignSysNameBeforeEdit;
        public virtual void OnApplyRuleAssignSysNameBeforeEdit(ApplySysNameRuleEventArgs ea)
        {
            if (this.ApplyRuleAssignSysNameBeforeEdit != null)
                this.ApplyRuleAssignSysNameBeforeEdit(ea);

        }

        public event ApplyRuleAssignSysNameAfterEditeDelegate ApplyRuleAssignSysNameAfterEdit;
        public virtual void OnApplyRuleAssignSysNameAfterEdit(ApplySysNameRuleEventArgs ea)
        {
            if (this.ApplyRuleAssignSysNameAfterEdit != null)
                this.ApplyRuleAssignSysNameAfterEdit(ea);

        }

        public event WCGenericEventHandler ActiveDrawingQueryContextPopupMenuItems;
        public virtual void OnActiveDrawingQueryContextPopupMenuItems(PopupMenu o,WCGenericEventArgs ea)
        {
            if (this.ActiveDrawingQueryContextPopupMenuItems != null)
                this.ActiveDrawingQueryContextPopupMenuItems(o, ea);

        }

        public event BeforeLinkPointersDelegate ActiveDrawingBeforeLinkPointer;
        public virtual void OnActiveDrawingBeforeLinkPointer(LinkPointersEventArgs ea)
        {
            if (this.ActiveDrawingBeforeLinkPointer != null)
                this.ActiveDrawingBeforeLinkPointer(ea);

        }

        public event AfterLinkPointersDelegate ActiveDrawingAfterLinkPointer;
        public virtual void OnActiveDrawingAfterLinkPointer(LinkPointersEventArgs ea)
        {
            if (ActiveDrawingAfterLinkPointer != null)
                ActiveDrawingAfterLinkPointer(ea);

        }

        public event GetCustomLibraryShapesDelegate GetCustomLibraryShapes;
        public virtual void OnGetCustomLibraryShapes(GetCustomLibraryShapesEventArgs ea)
        {
            if (this.GetCustomLibraryShapes != null)
                this.GetCustomLibraryShapes(ea);

        }

        public event GetCustomLibraryShapeInfosDelegate GetCustomLibraryShapeInfos;
        public virtual void OnGetCustomLibraryShapeInfos(GetCustomLibraryShapeInfosEventArgs ea)
        {
            if (this.GetCustomLibraryShapeInfos != null)
                this.GetCustomLibraryShapeInfos(ea);

        }

        public event BeforeUpdateCableTextDelegate BeforeUpdateCableText;
        public virtual void OnBeforeUpdateCableText(BeforeUpdateCableTextArgs ea)
        {
            if (this.BeforeUpdateCableText != null)
                this.BeforeUpdateCableText(ea);

        }

        /// <summary>
        /// Raised with the workspace as sender, not the object reporting progress.
        /// </summary>
        public virtual void OnLoadProgress(ProgressEventArgs e)
        {
            if (this.LoadProgress != null)
                this.LoadProgress(this,e);
        }

        #region Properties

        internal Licensing.LicenseInfo LicenseInfo
        {
            get
            {
                return _licenseInfo;
            }
        }

        internal Updates.UpdateController CheckForUpdates
        {
            get
            {
                return _checkForUpdates;
            }

            set
            {
                _checkForUpdates = value;
            }
        }

        public string AppVersion
        {
            get
            {
                return null;
            }
        }

        public AppModes AppMode
        {
            get
            {
                return _appMode;
            }

            internal set
            {
                _appMode = value;
            }
        }

        public Icon ProgramIcon
        {
            get
            {
                return _programIcon;
            }
        }

        public Identity Identity
        {
            get
            {
                return _identity;
            }

            set
            {
                _identity = value;
            }
        }

        public bool IsAdministrator
        {
            get
            {
                return _isAdministrator;
            }

            set
            {
                _isAdministrator = value;
            }
        }

        public AldaVio.Forms.frmMain MainForm
        {
            get
            {
                return _mainForm;
            }
        }

        public Commands Commands
        {
            get
            {
                return _commands;
            }
        }

        public CommandInfo LastCommand
        {
            get
            {
                return _lastCommand;
            }

            set
            {
                _lastCommand = value;
            }
        }

        public Stopwatch StopWatch
        {
            get
            {
                return _stopWatch;
            }

            set
            {
                _stopWatch = value;
            }
        }

        public Utilities Utilities
        {
            get
            {
                return _utilities;
            }

            set
            {
                _utilities = value;
            }
        }

        public FileSystemWatcher ProjectDrawingsFileSystemWatcher
        {
            get
            {
                return _projectDrawingsFileSystemWatcher;
            }

            set
            {
                _projectDrawingsFileSystemWatcher = value;
            }
        }

        /// <summary>
        /// Plain storage; assigning here raises no event (see OnActiveDrawingChanged).
        /// </summary>
        public VectorDraw.Professional.vdObjects.vdDocument ActiveDrawing
        {
            get
            {
                return _activeDrawing;
            }

            set
            {
                _activeDrawing = value;
            }
        }

        public IntPtr Handle
        {
            get
            {
                return default(IntPtr);
            }
        }

        internal List<IPluginCore> PluginControllers
        {
            get
            {
                return _pluginControllers;
            }

            set
            {
                _pluginControllers = value;
            }
        }

        public Dictionary<PluginInfo, IPluginCore> LoadedPlugins
        {
            get
            {
                return _LoadedPlugins;
            }

            set
            {
                _LoadedPlugins = value;
            }
        }

        public Dictionary<PluginInfo, IPluginCore> UnLoadedPlugins
        {
            get
            {
                return _UnLoadedPlugins;
            }

            set
            {
                _UnLoadedPlugins = value;
            }
        }

        /// <summary>
        /// Null until ConnectToGlobalDatabase has run, and replaced each time that method is
        /// called.
        /// </summary>
        [Obsolete("Use your own instance of the data access object")]
        public DataAccess DataAccess
        {
            get
            {
                return _dataAccess;
            }
        }

        public ProjectLocatorFile CurrentProjectLocation
        {
            get
            {
                return _CurrentProjectLocation;
            }

            set
            {
                _CurrentProjectLocation = value;
            }
        }

        public List<ProjectLocatorConnectionElement> RelatedProjectsConnections
        {
            get
            {
                return _relatedProjectsConnections;
            }

            set
            {
                _relatedProjectsConnections = value;
            }
        }

        public Hashtable DynamicallyLoadedAssemblies
        {
            get
            {
                return hshDynamicallyLoadedAssemblies;
            }

            set
            {
                hshDynamicallyLoadedAssemblies = value;
            }
        }

        public esConnectionElement CurrentProjectConnection
        {
            get
            {
                return _currentProjectConnection;
            }

            set
            {
                _currentProjectConnection = value;
            }
        }

        public esConnectionElement GlobalEquipmentConnection
        {
            get
            {
                return _globalEquipmentConnection;
            }

            set
            {
                _globalEquipmentConnection = value;
            }
        }

        public esConnectionElement GlobalCommunityConnection
        {
            get
            {
                return _globalCommunityConnection;
            }

            set
            {
                _globalCommunityConnection = value;
            }
        }

        public EquipmentLibraryEx EquipmentLibrary
        {
            get
            {
                return _equipmentLibrary;
            }

            set
            {
                _equipmentLibrary = value;
            }
        }

        public Settings Settings { get { return _settings; } set { _settings = value; } }

        
        public bool ShowLocalSplash
        {
            get
            {
                return _displayLocalSplash;
            }

            set
            {
                _displayLocalSplash = value;
            }
        }

        public string HelpFileLocation
        {
            get
            {


                // Built from AppWindowsPath plus a fixed Help subfolder and file name. The result
                // is only as valid as AppWindowsPath.
                return Path.Combine(AppWindowsPath, "Help", "AldaVio_UkNgC2B28AE38E22_");
            }
        }

        /// <summary>
        /// Reads and writes the user setting directly, with no inversion, so the value persists
        /// through Settings.SaveUserSettings. Needs Settings to be non-null.
        /// </summary>
        public bool IsPaperSpaceWarningShownOnce
        {
            get
            {
                return Settings.ShowLivePaperspaceDrawupWarning;
            }

            set
            {
                Settings.ShowLivePaperspaceDrawupWarning = value;
            }
        }
        #endregion

        #region AldaVio Methods

        public string GetApplicationPath()
        {
            return null;
        }

        public string GetUserDataDirectory()
        {
            return null;
        }

        public string GetFullPathFromSupportPath(string pathWithSupportPathVariable)
        {
            return null;
        }

        public string GetApplicationDataDirectory()
        {
            return null;
        }

        public string GetBlankProjectDBDirectory()
        {
            return null;
        }

        public void SetSupportPath(string ID, string Path)
        {
        }

        /// <summary>
        /// Each connection is closed in its own try block so that a failure on one does not stop
        /// the others from being released. All exceptions are swallowed, so Dispose never throws.
        /// </summary>
        public void Dispose()
        {
            try
            {
                if (CurrentProjectConnection != null)
                {
                    // Only an open connection is closed; Dispose is called in either state.
                    if (this.CurrentProjectConnection.Connection.State == ConnectionState.Open)
                    {
                        this.CurrentProjectConnection.Close();
                    }

                    this.CurrentProjectConnection.Dispose();

                }

            }
            catch (Exception ex)
            {

            }

            try
            {
                // Unlike the other two blocks, this one has no null check. A null equipment
                // connection ends up in the catch below, and nothing else in this block runs.
                if (GlobalEquipmentConnection.Connection.State == ConnectionState.Open)
                {
                    this.GlobalEquipmentConnection.Close();
                }

                this.GlobalEquipmentConnection.Dispose();
            }
            catch (Exception ex)
            {

            }

            try
            {
                if (this.GlobalCommunityConnection != null)
                {
                    if (this.GlobalCommunityConnection.Connection.State == ConnectionState.Open)
                    {
                        this.GlobalCommunityConnection.Close();
                    }

                    this.GlobalCommunityConnection.Dispose();

                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Only persists user settings; database connections are released in Dispose, not here.
        /// </summary>
        internal void Shutdown()
        {
            Settings.SaveUserSettings();
        }

        public event SettingsForm.QueryPanelsDelegate QuerySettingsPanels;
        /// <summary>
        /// Plugin subscribers add their panels first. The Current Project connections panel is
        /// added on every call after them, even when there are no subscribers.
        /// </summary>
        public virtual void OnQuerySettingsPanels(object sender, SettingsForm.QueryPanelsEventArgs ea)
        {

            if (QuerySettingsPanels != null)
                QuerySettingsPanels(sender, ea);

            ea.AddPanel(new SettingsForm.DatabaseConnectionsPanel("Current Project", DatabaseModes.CurrentProject));
        }

        /// <summary>
        /// Loaded plugins are notified before SelectedPagedChanged subscribers. LoadedPlugins must
        /// be non-null here, and a plugin that adds or removes entries during this loop makes the
        /// enumeration throw InvalidOperationException.
        /// </summary>
        public void OnSelectedPagedChanged(object sender, WCGenericEventArgs ea)
        {
            foreach (PluginInfo p in LoadedPlugins.Keys)
            {
                LoadedPlugins[p].OnVectorDrawSelectedPagedChanged(ea);
            }

            if (this.SelectedPagedChanged != null)
                this.SelectedPagedChanged(this, ea);
        }


        /// <summary>
        /// Does nothing when no splash form is showing.
        /// </summary>
        [Obsolete]
        public void SetSplashMessage(string message)
        {
            if (_frm != null)
                _frm.SplashText = message;
        }

        [Obsolete]
        public void SetSplashMode(string message)
        {
        }
        #endregion

        /// <summary>
        /// Pairs a window handle with its owning workspace so that ProcessWindowHandle can be run
        /// later through a parameterless callback. Both fields must be set before Invoke is called.
        /// </summary>
        private sealed class WindowHandleCallback
        {
            public IntPtr Handle;

            public Workspace Owner;

            internal void Invoke()
            {
                this.Owner.ProcessWindowHandle(this.Handle);
            }
        }

    }
}
