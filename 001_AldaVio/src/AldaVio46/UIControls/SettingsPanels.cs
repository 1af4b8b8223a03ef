using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace AldaVio.SettingsForm
{
    public delegate void QueryPanelsDelegate(object sender, QueryPanelsEventArgs ea);

    public partial class QueryPanelsEventArgs
    {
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

        public DatabaseConnectionsPanel(string caption, DatabaseModes mode)
        {
            _mode = mode;
            Text = caption;
            Controls.Add(_connection);
            Controls.Add(new LabelControl { Text = caption, Dock = DockStyle.Top });
        }

        public void GetSettings(Workspace ws)
        {
            var connection = _mode == DatabaseModes.CurrentProject ? ws.CurrentProjectConnection : ws.GlobalEquipmentConnection;
            _connection.Text = connection == null ? "" : connection.ConnectionString;
        }

        public void SaveSettings(Workspace ws) { }

        public void RestoreDefaults(Workspace ws) { GetSettings(ws); }

        public void ShowHelp(Workspace ws) { }
    }

    /// <summary>
    /// The main window's options that the settings panels edit
    /// </summary>
    public class MainForm
    {
        private static readonly MainForm _instance = new MainForm();

        public static MainForm Instance
        {
            get { return _instance; }
        }

        public Workspace Workspace
        {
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
            Program.MainWorkSpace.WQP_Open(ws.ProjectFileName);
        }
    }

    public class MainFormOptions
    {
        public bool UndoRedo { get; set; } = true;
        public bool ImageAutoCompress { get; set; }
        public bool ImageAutoResize { get; set; }
        public bool AutoSave { get; set; }
        public int AutoSaveInterval { get; set; } = 300;
    }
}
