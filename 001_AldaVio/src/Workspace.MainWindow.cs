using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;
using AldaVio.Delegates;
using AldaVio.HelperClasses;
using AldaVio.ProjectFileFunctions;
using VectorDraw.Professional.vdObjects;
using AldaVio.Drawing.Tools;
using AldaVio.Enums;

namespace AldaVio
{
    // The members of the Workspace that the main window uses: its command repository and toolbars, the active
    // drawing and tool, the menu state and the open project file.
    public partial class Workspace
    {
        private Toolbars _cadToolBar;
        private ToolsRepository _toolsRepository;
        private AutoCommandTypes _autoCommand;
        private Tool _activeTool;
        private MenuStates _currentMenuState;
        private string _projectFileName;

        /// <summary>The CAD toolbars; the ribbon's is the one with ribbonMenu set.</summary>
        public Toolbars CADToolBar
        {
            get
            {
                if (_cadToolBar == null)
                {
                    _cadToolBar = Toolbars.CreateStock();
                }
                return _cadToolBar;
            }
        }

        /// <summary>All command groups, filled with the stock commands of the ribbon's toolbar.</summary>
        public ToolsRepository ToolsRepository
        {
            get
            {
                if (_toolsRepository == null)
                {
                    _toolsRepository = ToolsRepository.CreateStock(CADToolBar.Find(ribbonMenu: true));
                }
                return _toolsRepository;
            }
        }

        /// <summary>The command that the drawing area runs by itself.</summary>
        public AutoCommandTypes AutoCommand
        {
            get { return _autoCommand; }
            set { _autoCommand = value; }
        }

        /// <summary>The drawing being worked on: the active drawing.</summary>
        public vdDocument Document
        {
            get { return ActiveDrawing; }
            set { ActiveDrawing = value; }
        }

        public Tool ActiveTool
        {
            get { return _activeTool; }
            set { _activeTool = value; }
        }

        /// <summary>True when the main window shows at least one drawing or list window.</summary>
        public bool IsMdiOpen
        {
            get { return MainForm != null && MainForm.MdiChildren.Length > 0; }
        }

        /// <summary>The main window, with its ribbon.</summary>
        public AldaVio.Forms.frmMain RibbonForm
        {
            get { return MainForm; }
        }

        public MenuStates CurrentMenuState
        {
            get { return _currentMenuState; }
            set { _currentMenuState = value; }
        }

        /// <summary>The window of the main window that is active, or null when none is open.</summary>
        public Form CurrentApplication
        {
            get { return MainForm == null ? null : MainForm.ActiveMdiChild; }
        }

        /// <summary>The project file (.wqp) that is open, or null.</summary>
        public string ProjectFileName
        {
            get { return _projectFileName; }
        }

        /// <summary>
        /// Opens the project file (.wqp): connects its project database, loads the project's data, adds the file to
        /// the recent files and tells the program that the project is open. An open project is closed first.
        /// </summary>
        public void WQP_Open(string fileName)
        {
            if (_projectFileName != null)
            {
                WQP_Close(false);
            }
            ProjectLocatorFile project;
            using (StreamReader reader = new StreamReader(fileName))
            {
                project = (ProjectLocatorFile)new XmlSerializer(typeof(ProjectLocatorFile)).Deserialize(reader);
            }
            _projectFileName = Path.GetFullPath(fileName);
            project.FileName = _projectFileName;
            project.ProjectPath = Path.GetDirectoryName(_projectFileName);
            CurrentProjectLocation = project;
            CurrentProjectConnection = CommonFunctions.GetConnection("data source = " + Path.Combine(project.ProjectPath, project.DatabaseFileName));
            DataAccess.SetProjectCollectionsConnections(CurrentProjectConnection);
            DataAccess.ProjectDataLoadAll();
            if (Settings != null)
            {
                Settings.AddMRUFileName(_projectFileName);
            }
            OnCurrentProjectConnectionChanged(new WCCurrentProjectChangedEventArgs(CurrentProjectConnection));
            OnProjectOpened(new WCProjectChangingEventArgs(null, project));
        }

        /// <summary>Closes the open project file, when showWarnings is set after asking about unsaved changes.</summary>
        public void WQP_Close(bool showWarnings)
        {
            if (_projectFileName == null || !CloseCurrentProject(showWarnings))
            {
                return;
            }
            ProjectLocatorFile project = CurrentProjectLocation;
            _projectFileName = null;
            CurrentProjectLocation = null;
            CurrentProjectConnection = null;
            OnProjectClosed(new WCProjectChangingEventArgs(project, null));
        }

        /// <summary>
        /// Asks, when showWarnings is set and the drawing has unsaved changes, whether the project may close;
        /// true when it may.
        /// </summary>
        public bool CloseCurrentProject(bool showWarnings)
        {
            if (showWarnings && Document != null && Document.IsModified)
            {
                return MessageBox.Show("Die Zeichnung hat ungespeicherte Änderungen. Projekt trotzdem schließen?", "AldaVio",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes;
            }
            return true;
        }
    }
}
