using System;
using AldaVio.Delegates;
using AldaVio.HelperClasses;

namespace AldaVio
{
    public partial class Workspace
    {
        private readonly WorkspaceApplication _application = new WorkspaceApplication();

        /// <summary>
        /// Raised when a project is opened
        /// </summary>
        public event EventHandler<WCCurrentProjectChangedEventArgs> CurrentProjectChanged;

        internal void OnCurrentProjectChanged(WCCurrentProjectChangedEventArgs e)
        {
            if (CurrentProjectChanged != null)
                CurrentProjectChanged(this, e);
        }

        /// <summary>
        /// The names and folders of the program's settings files
        /// </summary>
        public WorkspaceApplication Application
        {
            get { return _application; }
        }

        /// <summary>
        /// The program's engine: its application
        /// </summary>
        public WorkspaceEngine Engine
        {
            get { return new WorkspaceEngine(_application); }
        }
    }

    public class WorkspaceEngine
    {
        public WorkspaceEngine(WorkspaceApplication application)
        {
            Application = application;
        }

        public WorkspaceApplication Application { get; private set; }
    }

    /// <summary>
    /// The names and folders of the program's settings files
    /// </summary>
    public class WorkspaceApplication
    {
        /// <summary>
        /// The application's settings file, in the Settings folder of the program
        /// </summary>
        public string AppSettingsFilename
        {
            get { return "AppSettings.xml"; }
        }

        /// <summary>
        /// The user's settings file, in the application data folder
        /// </summary>
        public string UserSettingsFilename
        {
            get { return "UserSettings.xml"; }
        }

        /// <summary>
        /// The user's folder of the program's data
        /// </summary>
        public string ApplicationDataDirectory
        {
            get { return Strings.DirectoryUserApplicationData; }
        }
    }
}
