using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace AldaVio
{
    public partial class Workspace
    {
        private readonly WorkspaceModel _model = new WorkspaceModel();

        /// <summary>
        /// The model of the open project: its parameters and settings
        /// </summary>
        public WorkspaceModel Model
        {
            get { return _model; }
        }
    }

    public class WorkspaceModel
    {
        public WorkspaceModelParameters Parameters { get; } = new WorkspaceModelParameters();
    }

    public class WorkspaceModelParameters
    {
        public WorkspaceProjectSettings Settings { get; } = new WorkspaceProjectSettings();
    }

    public class WorkspaceProjectSettings
    {
        public int ProjectID { get; set; }
        public string ProjectName { get; set; }
    }

    /// <summary>
    /// The splash window shown while the program loads
    /// </summary>
    public class frmSplash : Form
    {
        private readonly Label _text = new Label { Dock = DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleCenter };

        public frmSplash()
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            Controls.Add(_text);
        }

        public string SplashText
        {
            get { return _text.Text; }
            set { _text.Text = value; Refresh(); }
        }
    }
}

namespace AldaVio.Licensing
{
    public class LicenseInfo { }
}

namespace AldaVio.FormPersistence
{
    /// <summary>
    /// The logged-in user
    /// </summary>
    public class Identity { }
}

namespace FormPersistence
{
    /// <summary>
    /// The program's open forms, with the main form first, for navigation between them
    /// </summary>
    public class FormsTable
    {
        private static readonly FormsTable _instance = new FormsTable();
        private readonly List<Form> _navigation = new List<Form>();
        private Form _mainForm;

        public static FormsTable Instance
        {
            get { return _instance; }
        }

        public void SetMainForm(Form mainForm)
        {
            _mainForm = mainForm;
        }

        public void ResetNavigationTable()
        {
            _navigation.Clear();
            if (_mainForm != null)
                _navigation.Add(_mainForm);
        }
    }
}

namespace VDrawBaseControl
{
    public static class Log
    {
        public enum LogEntryType { Information, Warning, Error }
    }
}

namespace AldaVio
{
    /// <summary>
    /// The commands that the program and its plug-ins can run by name
    /// </summary>
    public class Commands : List<CommandInfo> { }

    public partial class Workspace
    {
        private readonly Timer _autoSaveTimer = new Timer();

        /// <summary>
        /// Seconds between automatic saves of the open project; 0 turns them off
        /// </summary>
        public int AutoSaveInterval { get; set; }

        public Timer AutoSaveTimer
        {
            get { return _autoSaveTimer; }
        }
    }

    /// <summary>
    /// The running program's edition
    /// </summary>
    public static class AppService
    {
        public static AppModes AppMode
        {
            get { return Program.MainWorkSpace.AppMode; }
        }
    }

    /// <summary>
    /// Values kept for the user between runs (print size and place, paper), in a file of the user's
    /// </summary>
    public static class PersistUserData
    {
        public const string USERDATA_PAPERSIZE_KEY1 = "PaperSize1";
        public const string USERDATA_PAPERSIZE_KEY2 = "PaperSize2";
        public const string USERDATA_PRINT_WIDTH = "PrintWidth";
        public const string USERDATA_PRINT_HEIGHT = "PrintHeight";
        public const string USERDATA_PRINT_LEFT = "PrintLeft";
        public const string USERDATA_PRINT_TOP = "PrintTop";

        private static string FileName
        {
            get { return System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "AldaVio", "UserData.txt"); }
        }

        private static Dictionary<string, string> Load()
        {
            var data = new Dictionary<string, string>();
            if (System.IO.File.Exists(FileName))
                foreach (string line in System.IO.File.ReadAllLines(FileName))
                {
                    int at = line.IndexOf('=');
                    if (at > 0)
                        data[line.Substring(0, at)] = line.Substring(at + 1);
                }
            return data;
        }

        public static string GetUserData(string key, string defaultValue)
        {
            string value;
            return Load().TryGetValue(key, out value) ? value : defaultValue;
        }

        public static void SetUserData(string key, string value)
        {
            var data = Load();
            data[key] = value;
            System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(FileName));
            var lines = new List<string>();
            foreach (var pair in data)
                lines.Add(pair.Key + "=" + pair.Value);
            System.IO.File.WriteAllLines(FileName, lines);
        }
    }

    public static class DrawUtility
    {
        public static int Cvt2Int(string text)
        {
            int value;
            return int.TryParse(text, out value) ? value : 0;
        }
    }
}

namespace AldaVio
{
    public partial class Workspace
    {
        /// <summary>
        /// The project file that is open, null while none is
        /// </summary>
        public AldaVioFile WorkingAldaVioFile { get; set; }
    }

    public class AldaVioFile
    {
        /// <summary>
        /// The file name of the project's own global library database
        /// </summary>
        public string Globals { get; set; }

        public AldaVioFileProperties ProjectProperties { get; } = new AldaVioFileProperties();
    }

    public class AldaVioFileProperties
    {
        /// <summary>
        /// The project file's place, its folder ending with a separator
        /// </summary>
        public string PrimaryGroupLocation { get; set; }

        public string WorkingFolder { get; set; }
    }
}

namespace AldaVio
{
    public partial class Workspace
    {
        /// <summary>
        /// Joins the program's main window to the workspace
        /// </summary>
        internal void SetMainForm(AldaVio.Forms.frmMain mainForm)
        {
            _mainForm = mainForm;
            global::FormPersistence.FormsTable.Instance.SetMainForm(mainForm);
        }
    }
}
