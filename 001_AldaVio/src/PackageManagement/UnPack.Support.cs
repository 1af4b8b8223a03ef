using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ICSharpCode.SharpZipLib.Zip;
using AldaVio.FormPersistence;
using FolderZipper;
using AldaVio.HelperClasses;
using AldaVio.PackageManagement;
using AldaVio.ProjectFile.DAL;
using AldaVio.ProjectFileFunctions;

namespace AldaVio.PackageManagement
{
    /// <summary>How a package is taken into a local folder: checked in (to be checked back) or only extracted.</summary>
    public enum ExtractionMethod
    {
        checkIn,
        ExtractPackage
    }

    /// <summary>One project package (.wpkz) of a package store.</summary>
    public class PackageInfo
    {
        public int? PackageInfoId { get; set; }

        public string Path { get; set; }

        public override string ToString()
        {
            return Path;
        }
    }

    /// <summary>The packages (.wpkz files) of a package store.</summary>
    public class PackageInfoCollection : List<PackageInfo>
    {
        /// <summary>Loads the packages of the store that the controller keeps for the user.</summary>
        public void LoadAllByControllerId(string controllerId, string userId)
        {
            // Cleared first, so loading again replaces the list instead of appending to it.
            Clear();
            int id = 1;
            // The id is used as a folder path here. Ids count up from 1 in the order the files are
            // listed, so an id can change when packages are added or removed.
            foreach (string file in Directory.GetFiles(controllerId, "*.wpkz"))
            {
                Add(new PackageInfo { PackageInfoId = id++, Path = file });
            }
        }
    }

    /// <summary>Something that holds packages: a package store.</summary>
    public class Paradigm
    {
    }

    /// <summary>Lists packages and lets the user pick one.</summary>
    public class PackageInfoForm : DevExpress.XtraEditors.XtraForm
    {
        private readonly ListBox lstPackages = new ListBox { Dock = DockStyle.Fill, Name = "lstPackages" };

        public PackageInfoForm(PackageInfoCollection packages, Paradigm[] paradigms)
        {
            Text = "Projektpakete";
            ClientSize = new System.Drawing.Size(480, 300);
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34, FlowDirection = FlowDirection.RightToLeft };
            Button btnCancel = new Button { Text = "Abbrechen", DialogResult = DialogResult.Cancel };
            Button btnOK = new Button { Text = "OK", DialogResult = DialogResult.OK };
            buttons.Controls.AddRange(new Control[] { btnCancel, btnOK });
            Controls.Add(lstPackages);
            Controls.Add(buttons);
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            // The items are PackageInfo objects. The list shows each one by ToString, which is its
            // path.
            lstPackages.Items.AddRange(packages.ToArray());
            // A double-click accepts like OK, even when no item is selected, so Selected can still
            // be null.
            lstPackages.DoubleClick += (sender, e) => DialogResult = DialogResult.OK;
        }

        public object Selected
        {
            // Null when no item is selected. Otherwise it is the PackageInfo that was added to the
            // list.
            get { return lstPackages.SelectedItem; }
        }
    }

    /// <summary>
    /// Takes packages from the package store into the local workspace folder.
    /// </summary>
    public class IRSController
    {
        public event ProgressHandler Progress;
        public event AldaVio.ES.Common.DALSyncProgressHandler DALProgressEvent;

        /// <summary>The local folder that packages are taken into.</summary>
        public string LocalWorkSpacePath { get; set; }

        /// <summary>
        /// Extracts the package into the local workspace folder, where its project archive (Project.wpjz) then lies.
        /// The packages are files: there is no database to synchronise with.
        /// </summary>
        public void UnPackage(Workspace ws, string packagePath, string localConnectionString, string remoteConnectionString)
        {
            // The folder must exist before extraction. CreateDirectory does nothing when it
            // already exists.
            Directory.CreateDirectory(LocalWorkSpacePath);
            ZipUtilities.UnZipFiles(packagePath, LocalWorkSpacePath, null, false, ws);
            // Progress is reported once, as 1 of 1, after the whole extraction, and only when a
            // handler is attached.
            if (Progress != null)
                Progress(this, new ProgressEventArgs(1, 1));
        }
    }
}

namespace AldaVio.ES.Entities
{
    /// <summary>The package store that the user's projects are checked in to: a folder of this machine.</summary>
    public class Controller : Paradigm
    {
        public string ControllerId { get; private set; }

        /// <summary>Finds the user's store; false when it does not exist yet.</summary>
        public bool LoadAllforUser()
        {
            ControllerId = Workspace.PackageStoreFolder;
            // ControllerId is set even when the folder is missing, so a caller that gets false
            // still has the path to create.
            return Directory.Exists(ControllerId);
        }
    }
}

namespace ConfigurationControllerDAL
{
    /// <summary>The configuration of a project taken from a package: its project file.</summary>
    public class ConfigurationSettings
    {
        public ConfigurationSettings(ProjectLocatorFile project)
        {
            Project = project;
        }

        public ProjectLocatorFile Project { get; private set; }
    }

    public class ConfigurationController
    {
        public void SaveConfigurationData(ConfigurationSettings settings)
        {
            settings.Project.Save(settings.Project);
        }
    }
}

namespace AldaVio.FolderSync
{
    public enum SyncTypenEnum
    {
        None,
        TransferProject
    }

    public enum IssueTypeEnum
    {
        None,
        Issue
    }

    public class WorkspaceValidationResult
    {
        public SyncTypenEnum SyncType { get; set; }

        public IssueTypeEnum IssueType { get; set; }
    }

    public static class DataManager
    {
        /// <summary>An open project with unsaved data is an issue for taking another project in.</summary>
        public static WorkspaceValidationResult validateWorkspaceAsync(Workspace ws)
        {
            // SyncType is never set here, so it keeps its default, None.
            return new WorkspaceValidationResult { IssueType = ws.DataAccess.ProjectDataIsDirty() ? IssueTypeEnum.Issue : IssueTypeEnum.None };
        }
    }

    /// <summary>The connection strings of the open project's database.</summary>
    public class ConnectionStringSettings
    {
        public string LocalConnectionString { get; set; }
    }
}

namespace WindowsUtilities
{
    public static class frmDisplayException
    {
        public static void LogException(Exception ex)
        {
            Gibraltar.Agent.Log.RecordException(ex, "Packages", true);
        }
    }
}

namespace AldaVio
{
    public static class SecurityManager
    {
        /// <summary>Whether the checks of an open project's state may be skipped: never.</summary>
        public static bool BypassProjectLock
        {
            // Always false, so the checks of an open project's state always run.
            get { return false; }
        }

        public static string UserId
        {
            get { return Environment.UserName; }
        }
    }

    public static class AldaVioControl
    {
        /// <summary>The program's main window.</summary>
        public static Form W
        {
            get { return Program.MainWorkSpace.MainForm; }
        }
    }

    /// <summary>What the Workspace does with project packages.</summary>
    public partial class Workspace
    {
        private readonly IRSController _irsController = new IRSController();

        /// <summary>A workspace that carries a project taken from a package until the main window opens it.</summary>
        public Workspace()
            : this(new string[0])
        {
        }

        /// <summary>The folder of this machine that holds the user's project packages.</summary>
        public static string PackageStoreFolder
        {
            // The store lies under the user's Personal folder, for example
            // Documents\AldaVio\Packages.
            get { return Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), "AldaVio", "Packages"); }
        }

        public ProjectLocatorFile.CheckinChoice UnCheckoutChoice { get; set; }

        public ExtractionMethod ExtractMethod { get; set; }

        /// <summary>
        /// Starts with an empty PackageInfo rather than null, so reading PackageInfo.Path never
        /// throws. The path stays null until it is set.
        /// </summary>
        public PackageInfo PackageInfo { get; set; } = new PackageInfo();

        public bool NeedsCheckin { get; set; }

        public bool AutoCheckIn { get; set; }

        public bool IsProjectOpen
        {
            get { return ProjectFileName != null; }
        }

        public IRSController IRSController
        {
            get { return _irsController; }
        }

        /// <summary>The open project's record, null when none is open.</summary>
        public ProjectInfo ProjectRecord
        {
            // Only the first record is taken. Null is returned without reading DataAccess when no
            // project file is set.
            get { return IsProjectOpen ? DataAccess.ProjectInfoCollection.FirstOrDefault() : null; }
        }

        public ConfigurationControllerDAL.ConfigurationSettings ConfigurationData
        {
            // A new settings object is built on each read around the current project location.
            get { return new ConfigurationControllerDAL.ConfigurationSettings(CurrentProjectLocation); }
        }

        public AldaVio.FolderSync.ConnectionStringSettings GetConnectionSettings()
        {
            // Null when the project has no connection.
            return new AldaVio.FolderSync.ConnectionStringSettings { LocalConnectionString = CurrentProjectConnection == null ? null : CurrentProjectConnection.ConnectionString };
        }

        /// <summary>Records an operation on a project package in the log.</summary>
        public void TrackOperation(Workspace ws, TrackingOperation operation)
        {
            Gibraltar.Agent.Log.Verbose(operation + ": " + ws.ProjectFileName);
        }

        /// <summary>
        /// Writes the open project, its database packed first, as a package: the project folder zipped to Project.wpjz
        /// (without its project file, which belongs to the machine), and that zipped to the package file.
        /// </summary>
        public void ZipProject(string packageFile)
        {
            DatabaseUtilities.PackOperations.PackProjectVistaDB(this);
            // A GUID in "N" format (32 hex digits, no hyphens) gives each run its own temp folder,
            // so two runs never share Project.wpjz.
            string folder = Path.Combine(Path.GetTempPath(), "AldaVio-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            string archive = Path.Combine(folder, "Project.wpjz");
            ZipUtilities.ZipProjectFolder(CurrentProjectLocation.ProjectPath, archive, null, false);
            ZipUtilities.ZipFile(archive, packageFile);
            // This runs only when both zips succeed.
            Directory.Delete(folder, true);
        }

        /// <summary>
        /// Extracts a project archive (Project.wpjz) into its folder, writes the project file of the project in it from
        /// its database and makes it this workspace's project; returns how it is to be checked back in.
        /// </summary>
        public ProjectLocatorFile.CheckinChoice UnZipProject(string fileName)
        {
            string folder = Path.GetDirectoryName(Path.GetFullPath(fileName));
            string database = null;
            // The entries are read before extraction to find the database path. The using block
            // closes the archive before UnZipFiles opens the file again.
            using (ZipFile archive = new ZipFile(fileName))
            {
                foreach (ZipEntry entry in archive)
                {
                    // When several entries end in .wdp, the last one listed is used.
                    if (entry.Name.EndsWith(".wdp", StringComparison.OrdinalIgnoreCase))
                        database = Path.GetFullPath(Path.Combine(folder, entry.Name));
                }
            }
            ZipUtilities.UnZipFiles(fileName, folder, null, false, this);

            ProjectInfoCollection projectInfo = new ProjectInfoCollection(CommonFunctions.GetConnection("data source = " + database));
            projectInfo.LoadAll();
            // First throws when the database holds no project record.
            ProjectInfo info = projectInfo.First();
            ProjectLocatorFile project = new ProjectLocatorFile();
            project.GUID = info.GUID.Value;
            // The project file sits beside the database under its name, for example Data.wdp
            // becomes Data.wqp.
            project.FileName = Path.ChangeExtension(database, ".wqp");
            project.ProjectName = info.ProjectTitle;
            project.ProjectPath = Path.GetDirectoryName(database);
            project.DatabaseFileName = Path.GetFileName(database);
            project.UseFileBasedDatabase = true;
            project.Save(project);
            // Setting the file name is what makes IsProjectOpen true.
            _projectFileName = project.FileName;
            CurrentProjectLocation = project;
            // Only a checked-in project returns the stored UnCheckoutChoice. An extracted one
            // returns none.
            return ExtractMethod == ExtractionMethod.checkIn ? UnCheckoutChoice : ProjectLocatorFile.CheckinChoice.none;
        }

        /// <summary>Checks the open project back in: writes its package over the one it was taken from.</summary>
        public void CheckInProject()
        {
            // The package is written over the path it was taken from, which was set when it was
            // picked.
            ZipProject(PackageInfo.Path);
        }
    }
}
