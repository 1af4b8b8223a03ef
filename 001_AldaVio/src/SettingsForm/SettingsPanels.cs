using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using AldaVio.HelperClasses;

namespace AldaVio.SettingsForm
{
    public delegate void QueryPanelsDelegate(object sender, QueryPanelsEventArgs ea);

    public partial class QueryPanelsEventArgs
    {
        /// <summary>
        /// Created once per event args, so every handler adds to the same list.
        /// </summary>
        private readonly List<UserControl> _panels = new List<UserControl>();

        /// <summary>
        /// The panels that the handlers add to the settings form
        /// </summary>
        public List<UserControl> Panels
        {
            get { return _panels; }
        }

        public void AddPanel(UserControl panel)
        {
            _panels.Add(panel);
        }
    }

    /// <summary>
    /// Settings panel that shows the connection of one of the program's databases
    /// </summary>
    public class DatabaseConnectionsPanel : XtraUserControl, ISettingsControlPanel
    {
        private readonly DatabaseModes _mode;
        private readonly TextEdit _connection = new TextEdit { Dock = DockStyle.Top };

        /// <summary>
        /// Shows the global connection. Any mode other than CurrentProject takes that branch.
        /// </summary>
        public DatabaseConnectionsPanel() : this("Global Database", DatabaseModes.FILE)
        {
        }

        public DatabaseConnectionsPanel(string caption, DatabaseModes mode)
        {
            _mode = mode;
            Text = caption;
            // With Dock set to Top, the last added control sits highest. From the top down they
            // show as the label, the connection text, then the button.
            SimpleButton host = new SimpleButton { Name = "btnDatabaseHost", Text = "Datenbank-Host...", Dock = DockStyle.Top };
            host.Click += (sender, e) => EditDatabaseHost();
            Controls.Add(host);
            Controls.Add(_connection);
            Controls.Add(new LabelControl { Text = caption, Dock = DockStyle.Top });
        }

        /// <summary>
        /// Opens the dialog of the SQL Server host of the databases
        /// </summary>
        private void EditDatabaseHost()
        {
            // Without a workspace the dialog gets a null project location.
            using (AldaVio.Dialogs.frmDBHostEdit dialog = new AldaVio.Dialogs.frmDBHostEdit(ws == null ? null : ws.CurrentProjectLocation))
            {
                dialog.ShowDialog(this);
            }
        }

        public void GetSettings(Workspace ws)
        {
            // ws must not be null here, because it is dereferenced for both modes.
            var connection = _mode == DatabaseModes.CurrentProject ? ws.CurrentProjectConnection : ws.GlobalEquipmentConnection;
            _connection.Text = connection == null ? "" : connection.ConnectionString;
        }

        public void SaveSettings(Workspace ws) { }

        /// <summary>
        /// Restoring only re-reads the current connection into the text box.
        /// </summary>
        public void RestoreDefaults(Workspace ws) { GetSettings(ws); }

        public void ShowHelp(Workspace ws) { }

        public Workspace ws { get; set; }

        public UserControl UserControl
        {
            get { return this; }
        }

        public void installForm(List<ISettingsControlPanel> forms)
        {
            GetSettings(ws);
            forms.Add(this);
        }

        public void Save()
        {
            SaveSettings(ws);
        }
    }

    /// <summary>
    /// The main window's options that the settings panels edit
    /// </summary>
    public class MainForm
    {
        /// <summary>
        /// Created eagerly on first use of the type, and it is the only instance.
        /// </summary>
        private static readonly MainForm _instance = new MainForm();

        public static MainForm Instance
        {
            get { return _instance; }
        }

        public Workspace Workspace
        {
            // Read from Program.MainWorkSpace on every access, so a replaced workspace shows up at
            // once.
            get { return Program.MainWorkSpace; }
        }

        public MainFormOptions Options { get; } = new MainFormOptions();

        /// <summary>The workspace of the main window.</summary>
        public static Workspace ActiveWorkspace
        {
            get { return Program.MainWorkSpace; }
        }

        /// <summary>Opens the project of a workspace (one that carried it out of a package) in the main window.</summary>
        public static void OpenProject(Workspace ws)
        {
            // Only the project file name is taken from ws. The file opens in the main workspace.
            Program.MainWorkSpace.WQP_Open(ws.ProjectFileName);
        }
    }

    /// <summary>
    /// The main window's options, kept in the user's settings file
    /// </summary>
    public class MainFormOptions
    {
        public bool UndoRedo
        {
            // bool.Parse accepts "True" or "False" in any case and throws FormatException on
            // anything else stored. ToString writes "True" or "False", which parse back.
            get { return bool.Parse(Read("UndoRedo", "True")); }
            set { Write("UndoRedo", value.ToString()); }
        }

        public bool ImageAutoCompress
        {
            get { return bool.Parse(Read("ImageAutoCompress", "False")); }
            set { Write("ImageAutoCompress", value.ToString()); }
        }

        public bool ImageAutoResize
        {
            get { return bool.Parse(Read("ImageAutoResize", "False")); }
            set { Write("ImageAutoResize", value.ToString()); }
        }

        public bool AutoSave
        {
            get { return bool.Parse(Read("AutoSave", "False")); }
            set { Write("AutoSave", value.ToString()); }
        }

        /// <summary>
        /// Seconds between automatic saves
        /// </summary>
        public int AutoSaveInterval
        {
            // int.Parse throws on a stored value that is not a whole number. The default 300
            // seconds is five minutes.
            get { return int.Parse(Read("AutoSaveInterval", "300")); }
            set { Write("AutoSaveInterval", value.ToString()); }
        }

        private static string Read(string name, string defaultValue)
        {
            return SettingsUtilities.GetProjectSetting(SettingsPaths.UserApplicationSettings, name, defaultValue);
        }

        private static void Write(string name, string value)
        {
            // Creates the settings folder before each write. The call does nothing when the folder
            // already exists.
            Directory.CreateDirectory(Strings.DirectoryPathForSettingsFiles);
            SettingsUtilities.SetProjectSetting(SettingsPaths.UserApplicationSettings, name, value);
        }
    }
}
