using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Drawing;
using System.Collections;
using System.Diagnostics;
using DevExpress.XtraBars;
using DevExpress.XtraReports.UserDesigner;
using DevExpress.XtraReports.UI;
using VectorDraw.Render;
using VectorDraw.Professional.ActionUtilities;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using EntitySpaces.Interfaces;
using AldaVio.Delegates;
using AldaVio.Enums;
using AldaVio.GlobalDataAccess;
using AldaVio.HelperClasses;
using AldaVio.Interfaces;
using AldaVio.PluginIntegration;
using AldaVio.Plugins;
using AldaVio.ProjectFile.DAL;
using AldaVio.ProjectFileFunctions;




namespace AldaVio.Interfaces
{
    /// <summary>
    /// Each raiser method takes only the event args, so the implementer supplies the sender.
    /// </summary>
    public interface IWorkspace
    {
        /// <summary>
        /// Settable, so callers can switch the active drawing. ActiveDrawingChanged and
        /// OnActiveDrawingChanged carry the new document.
        /// </summary>
        VectorDraw.Professional.vdObjects.vdDocument ActiveDrawing { get; set; }

        /// <summary>
        ///     Fires whenever a new document is made active. Used for any plumbing that
        ///     is dependant on a particular document.
        /// </summary>
        event WCActiveDrawingChangedDelegate ActiveDrawingChanged;
        event WCGenericEventHandler ActiveDrawingQueryContextPopupMenuItems;
        event CableAddedDelegate AfterCableAssigned;
        event WCGenericEventHandler AfterDrawingSave;
        event WCGenericEventHandler AfterProjectCableNoFormatChanged;
        event WCGenericEventHandler AfterProjectSysNameFormatChanged;
        event SysNameAddedDelegate AfterSysNameAssigned;
        /// <summary>
        /// AfterUserAddedCableToDrawing, BeforeCableNumberSave, QueryNextCableNumber,
        /// QueryNextSysNameNumber, ValidateCableNumber and ValidateSysName all share
        /// QueryNextNumberDelegate. One handler method can therefore be attached to any of them.
        /// </summary>
        event QueryNextNumberDelegate AfterUserAddedCableToDrawing;
        /// <summary>
        /// The before and after edit pairs use separate delegate types but one args type each:
        /// ApplyCableRuleEventArgs for cables and ApplySysNameRuleEventArgs for system names.
        /// </summary>
        event ApplyRuleAssignCableAfterEditeDelegate ApplyCableNoAssignRuleAfterEdit;
        event ApplyRuleAssignCableBeforeEditeDelegate ApplyCableNoAssignRuleBeforeEdit;
        event ApplyRuleAssignSysNameAfterEditeDelegate ApplyRuleAssignSysNameAfterEdit;
        event ApplyRuleAssignSysNameBeforeEditeDelegate ApplyRuleAssignSysNameBeforeEdit;

        // Properties

        /// <summary>
        ///     Hosting Mode
        ///     Standalone Operates on it's own
        ///     Insert Hosted within the context of a Dataserver session that implements this API
        /// </summary>
        AppModes AppMode { get; }
        string AppVersion { get; }

        event QueryNextNumberDelegate BeforeCableNumberSave;
        Commands Commands { get; }

        /// <summary>
        /// The creation of the context menu commands lets the iCAD know that it can pass entity data to those menu commands and launch
        /// UI dialogs that are cross-referenced against the current drawing. 
        /// </summary>
        event System.EventHandler CommandsInitialed;
        
        void ConnectToGlobalDatabase();
        EntitySpaces.Interfaces.esConnectionElement CurrentProjectConnection { get; set; }
        event AldaVio.Delegates.WCCurrentProjectChangedDelegate CurrentProjectConnectionChanged;
        AldaVio.ProjectFileFunctions.ProjectLocatorFile CurrentProjectLocation { get; set; }

        /// <summary>
        /// EntitySpaces Data Access Objects
        /// </summary>
        AldaVio.HelperClasses.DataAccess DataAccess { get; }
        event EventHandler Destroy;
        /// <summary>
        /// IWorkspace does not derive from IDisposable, so a variable of this type cannot go
        /// straight into a using statement.
        /// </summary>
        void Dispose();

        /// <summary>
        /// Untyped Hashtable, so keys and values come back as object and need casts.
        /// </summary>
        Hashtable DynamicallyLoadedAssemblies { get; set; }
       
        /// <summary>
        ///     Monitors GetUserDataDirectory() for a 'EquipmentLibrary.xml' file.
        ///     Uses that file to build the Equipment Library Tree.
        ///     If no file is found, then the iCAD_DataserverDefaults.xml file is scanned
        ///     for equipment and that list is used to create the Eqipment Library Tree.  It is
        ///     subsequently saved to create the .xml elsewhere folder denoted in
        ///     GetUserDataDirectory().
        /// </summary>
        AldaVio.Equipment_Library.EquipmentLibraryEx EquipmentLibrary { get; set; }
        string GetApplicationDataDirectory();
        string GetApplicationPath();
        string GetFullPathFromSupportPath(string pathWithSupportPathVariable);
        string GetUserDataDirectory();
        EntitySpaces.Interfaces.esConnectionElement GlobalCommunityConnection { get; set; }
        event EventHandler GlobalDataInitialized;
        EntitySpaces.Interfaces.esConnectionElement GlobalEquipmentConnection { get; set; }
        IntPtr Handle { get; }
        AldaVio.FormPersistence.Identity Identity { get; set; }
        event EventHandler Init;
        bool IsAdministrator { get; set; }
        bool IsInCommandLineArgs(string TestFor);

        
        bool IsPaperSpaceWarningShownOnce { get; set; }

        CommandInfo LastCommand { get; set; }
        /// <summary>
        /// Dictionary keyed by PluginInfo. Adding the same key twice with Add throws
        /// ArgumentException, and lookups depend on PluginInfo's equality.
        /// </summary>
        System.Collections.Generic.Dictionary<AldaVio.Plugins.PluginInfo, IPluginCore> LoadedPlugins { get; set; }
        event ProgressHandler LoadProgress;
        AldaVio.Forms.frmMain MainForm { get; }
        event EventHandler MainFormInitialed;
        event EventHandler MainFormLoaded;
        event EventHandler MainFormUnloaded;
        event WCCurrentProjectChangedDelegate NewProjectCreated;
        /// <summary>
        /// Takes both the drawing name and the document. Callers must pass a matching pair.
        /// </summary>
        void OnActiveDrawingChanged(string drawingName, vdDocument doc);
        /// <summary>
        /// Takes the PopupMenu directly, so handlers can add items to the menu being shown.
        /// </summary>
        void OnActiveDrawingQueryContextPopupMenuItems(PopupMenu o, WCGenericEventArgs ea);

        void OnAfterCableAssigned(AldaVio.Delegates.CableAddedEventArgs ea);
        void OnAfterDrawingSave(WCGenericEventArgs ea);
        void OnAfterProjectCableNoFormatChanged(WCGenericEventArgs ea);
        void OnAfterProjectSysNameFormatChanged(WCGenericEventArgs ea);
        void OnAfterSysNameAssigned(AldaVio.Delegates.SysNameAddedEventArgs ea);
        void OnAfterUserAddedCableToDrawing(QueryNextNumberEventArgs ea);
        void OnApplyCableNoAssignRuleAfterEdit(ApplyCableRuleEventArgs ea);
        void OnApplyCableNoAssignRuleBeforeEdit(ApplyCableRuleEventArgs ea);
        void OnApplyRuleAssignSysNameAfterEdit(AldaVio.Delegates.ApplySysNameRuleEventArgs ea);
        void OnApplyRuleAssignSysNameBeforeEdit(AldaVio.Delegates.ApplySysNameRuleEventArgs ea);
        void OnBeforeCableNumberSave(AldaVio.Delegates.QueryNextNumberEventArgs ea);
        void OnCurrentProjectConnectionChanged(WCCurrentProjectChangedEventArgs ea);
        void OnMainFormLoaded(EventArgs ea);
        void OnMainFormUnloaded(EventArgs ea);
        void OnNewProjectCreated(WCCurrentProjectChangedEventArgs ea);
        void OnProjectClosed(WCProjectChangingEventArgs ea);
        void OnProjectOpened(WCProjectChangingEventArgs ea);

        void OnQueryNextCableNumber(AldaVio.Delegates.QueryNextNumberEventArgs ea);
        void OnQueryNextSysNameNumber(AldaVio.Delegates.QueryNextNumberEventArgs ea);
        void OnQueryReportDataSource(QueryReportDataSourceEventArgs ea);
        void OnQuerySelectedCableNoFormat(WCGenericEventArgs ea);
        /// <summary>
        /// The parameterless overload and the sender/args overload share a name. Callers pick one
        /// by argument count.
        /// </summary>
        void OnSelectedPagedChanged();
        /// <summary>
        /// Has the sender/args shape, so it can be passed where an event handler with these
        /// parameters is expected.
        /// </summary>
        void OnSelectedPagedChanged(object sender, WCGenericEventArgs ea);
        void OnValidateCableNumber(AldaVio.Delegates.QueryNextNumberEventArgs ea);
        void OnValidateDWGSaveLocation(WCGenericEventArgs ea);
        void OnValidateNewDrawingName(WCGenericEventArgs ea);
        void OnValidateSysName(AldaVio.Delegates.QueryNextNumberEventArgs ea);
        Icon ProgramIcon { get; }
        event WCProjectChangingDelegate ProjectClosed;
        event WCProjectChangingDelegate ProjectOpened;
        event QueryNextNumberDelegate QueryNextCableNumber;
        event QueryNextNumberDelegate QueryNextSysNameNumber;
        event AldaVio.Delegates.QueryReportDataSourceDelegate QueryReportDataSource;
        event WCGenericEventHandler QuerySelectedCableNoFormat;
        /// <summary>
        /// Settable list. Replacing it swaps the whole collection rather than editing entries.
        /// </summary>
        List<AldaVio.ProjectFileFunctions.ProjectLocatorConnectionElement> RelatedProjectsConnections { get; set; }
        event WCGenericEventHandler SelectedPagedChanged;
        void SetSplashMessage(string message);
        void SetSplashMode(string message);
        void SetSupportPath(string ID, string Path);
        /// <summary>
        /// Contains settings loaded from the Registry or database.
        /// </summary>
        Settings Settings { get; set; }
        bool ShowLocalSplash { get; set; }
        /// <summary>
        /// Exposed and settable, so any holder can reset or replace the shared timer.
        /// </summary>
        Stopwatch StopWatch { get; set; }
        /// <summary>
        /// Same key type as LoadedPlugins, so a PluginInfo can be moved between the two
        /// dictionaries.
        /// </summary>
        Dictionary<AldaVio.Plugins.PluginInfo, IPluginCore> UnLoadedPlugins { get; set; }

        AldaVio.HelperClasses.Utilities Utilities { get; set; }
        event QueryNextNumberDelegate ValidateCableNumber;
        event WCGenericEventHandler ValidateDWGSaveLocation;
        event WCGenericEventHandler ValidateNewDrawingName;
        event QueryNextNumberDelegate ValidateSysName;
    }
}
