using System;
using System.Windows.Forms;
using AldaVio.Forms;
using AldaVio.UIHelpers;
using VectorDraw.Professional.vdPrimaries;
using DevExpress.XtraEditors;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Actions;
using ICSharpCode.SharpZipLib.Zip;
using ImageDraw = System.Drawing;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.ActionUtilities;
using VectorDraw.Professional.PropertyGrid;
using DevExpress.XtraReports;
using DevExpress.XtraReports.UI;
using DevExpress.LookAndFeel;
using VectorDraw.Professional.Primitives;
using DevExpress.Skins;


namespace AldaVio
{
    public static class Program
    {
        private static Workspace mMainWorkSpace;
        public static Boolean GotMutex;
        private static App mTheApp;
        public static frmException frmExcep;
        private static Gibraltar.Agent.Configuration.SessionFileConfiguration mSessionFileConfig;

        public static App TheApp
        {
            get
            {
                return mTheApp;
            }
            set
            {
                mTheApp = value;
            }
        }

        public static string CurrentSkinName
        {
            get
            {
                return null;
            }
        }

        public static Gibraltar.Agent.Configuration.SessionFileConfiguration SessionFileConfig
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        /// <summary>
        /// Windows Forms and its COM-based dialogs require a single-threaded apartment.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            System.Windows.Forms.Application.EnableVisualStyles();
            System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);
            #region Settings for application exception handling
            // Exceptions on the UI thread are recorded in the log instead of reaching the default
            // Windows Forms dialog.
            System.Windows.Forms.Application.ThreadException += (sender, e) => Gibraltar.Agent.Log.RecordException(e.Exception, "Unhandled", true);
            Gibraltar.Agent.Log.MessageAlert += Log_MessageAlert;
            // true makes the application single-instance: a second launch is handed to
            // OnStartupNextInstance instead of starting another copy.
            App MyApp = new App(true);
            TheApp = MyApp;
            MyApp.Run(args);
            #endregion
            // Runs only after Run returns, that is after OnShutdown has disposed the workspace.
            Gibraltar.Agent.Log.EndSession("Application exit");
        }

		private static void Log_MessageAlert(object sender, Gibraltar.Agent.LogMessageAlertEventArgs e)
		{
			// One exception form is reused; a new one is made only when none exists or the last
			// one was closed and disposed.
			if (frmExcep == null || frmExcep.IsDisposed)
				frmExcep = new frmException(e, CurrentSkinName);
			else
				frmExcep.DisplayException(e, CurrentSkinName);
		}
		public static void Log_Initializing(object sender, Gibraltar.Agent.LogInitializingEventArgs e) { }

        internal static bool ProcessCommandLine(string[] args)
        {
            return true;
        }

        internal static void WorkSpaceCreated(Workspace workspace)
        {
            mMainWorkSpace = workspace;
        }

        private static bool Processing(string arg, string[] args)
        {
            return true;
        }
            
        public static Workspace MainWorkSpace
        {
            get
            {
                return mMainWorkSpace;
            }
        }
    }

    public class App : Microsoft.VisualBasic.ApplicationServices.WindowsFormsApplicationBase
    {
        private bool _isSecondRun;
        private bool _ExitOnException;
        private bool _IsMainFormCreated;
        private bool _MainFormGetCreated;

        public App(bool isSingleInstance)
        {
            base.IsSingleInstance = isSingleInstance;
            base.EnableVisualStyles = true;

            UIHelper.Skin(AldaVio.Properties.Settings.Default.ThemeColor);
        }

        #region the MyApp class contains application events and overrides the methods that configure properties and application behavior.
        public bool isSecondRun
        {
            get { return _isSecondRun; }
            set { _isSecondRun = value; }
        }
        public bool ExitOnException
        {
            get { return _ExitOnException; }
            set { _ExitOnException = value; }
        }

        /// <summary>
        /// Runs before the splash screen, OnStartup, OnCreateMainForm and OnShutdown, which all use
        /// Program.MainWorkSpace. The workspace must therefore be created here. Returning false
        /// stops startup.
        /// </summary>
        protected override bool OnInitialize(System.Collections.ObjectModel.ReadOnlyCollection<string> commandLineArgs)
        {
            // ProcessCommandLine and GetWorkSpace take a string array, not the read-only
            // collection.
            string[] args = new string[commandLineArgs.Count];
            commandLineArgs.CopyTo(args, 0);
            if (!Program.ProcessCommandLine(args))
                return false;
            Program.WorkSpaceCreated(Workspace.GetWorkSpace(args));
            return base.OnInitialize(commandLineArgs);
        }
        protected override void OnCreateSplashScreen()
        {
            Program.MainWorkSpace.ShowSplash();
        }
        protected override void OnRun()
        {

            base.OnRun();
        }
        protected override void OnShutdown()
        {
            // The workspace is shut down before it is disposed, and both happen before the base
            // shutdown.
            Program.MainWorkSpace.Shutdown();
            Program.MainWorkSpace.Dispose();
            base.OnShutdown();
        }
        protected override bool OnStartup(Microsoft.VisualBasic.ApplicationServices.StartupEventArgs eventArgs)
        {
            // The global library is connected before the language database path is built from
            // CurrentLibraryLocation.
            Program.MainWorkSpace.SetSplashMessage("Globale Bibliothek wird verbunden …");
            Program.MainWorkSpace.ConnectToGlobalDatabase();
            // For example, a library location L gives L\Database\Languages.vdb5.
            string languages = System.IO.Path.Combine(AldaVio.HelperClasses.GlobalVariables.CurrentLibraryLocation, "Database", "Languages.vdb5");
            AldaVio.HelperClasses.CommonFunctions.CreateDatabaseIfMissing(languages, "AldaVio.Translations.sql");
            AldaVio.Translation.xlate.Initialize(languages, "DE");
            // Returning true lets the base class go on to create the main form; false would end
            // the application.
            return true;
        }

        public bool IsMainFormCreated
        {
            get { return _IsMainFormCreated; }
            set { _IsMainFormCreated = value; }
        }
        protected override void OnCreateMainForm()
        {
            frmMain mainForm = new frmMain(Program.MainWorkSpace);
            Program.MainWorkSpace.SetMainForm(mainForm);
            Program.MainWorkSpace.SetSplashMessage("Plug-ins werden geladen …");
            Program.MainWorkSpace.LoadPlugins();
            Program.MainWorkSpace.ShowStartPage();
            // Both handlers wait for Shown: the splash closes first, then the command-line
            // parameters are processed on the visible form.
            mainForm.Shown += (sender, e) => Program.MainWorkSpace.CloseSplash();
            mainForm.Shown += (sender, e) => mainForm.ProcessParameters(sender, Program.MainWorkSpace.CommandLineArgs);
            // Setting MainForm tells the base class which form to run and which form's closing
            // ends the application.
            MainForm = mainForm;
            _IsMainFormCreated = true;
        }
        protected override void OnStartupNextInstance(Microsoft.VisualBasic.ApplicationServices.StartupNextInstanceEventArgs eventArgs)
        {
        }
        #endregion
    }
}
