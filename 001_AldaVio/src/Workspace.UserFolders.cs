using System;
using System.IO;
using System.Linq;
using AldaVio.HelperClasses;

namespace AldaVio
{
    public partial class Workspace
    {
        /// <summary>
        /// The user's folder of the program's data, ending with a separator
        /// </summary>
        public string PersonalDataDir
        {
            // The folder is not created here. The result looks like "<Documents>\AldaVio\".
            get { return Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments), "AldaVio") + Path.DirectorySeparatorChar; }
        }

        /// <summary>
        /// The user's folder of temporary files, ending with a separator
        /// </summary>
        public string UserTempDir
        {
            // The folder is not created here.
            get { return Path.Combine(Path.GetTempPath(), "AldaVio") + Path.DirectorySeparatorChar; }
        }

        /// <summary>
        /// Shows a message in the main window and writes it to the log by its type
        /// </summary>
        public void SetColoredText(string text, BaseObjects.MessageType type)
        {
            // The message is logged before the main window is checked, so it is recorded even when
            // no main window exists; a warning is logged as "Warning: text".
            Gibraltar.Agent.Log.Debug(type + ": " + text);
            if (MainForm != null)
                MainForm.ShowInStatusBar(text);
        }
    }

    /// <summary>
    /// What the program's parts share: its folder and the kinds of its messages
    /// </summary>
    public static class BaseObjects
    {
        public enum MessageType
        {
            Information,
            Warning,
            Error
        }

        /// <summary>
        /// The folder of the running program
        /// </summary>
        public static string ExecutableDirectory
        {
            // This is the application base folder, not the current directory.
            get { return AppDomain.CurrentDomain.BaseDirectory; }
        }
    }
}

namespace AldaVio.PythonUtils
{
    /// <summary>
    /// Running the user's Python scripts
    /// </summary>
    public static class PythonScriptsExecution
    {
        /// <summary>
        /// Sets Python's search path to the user's script plug-in folders
        /// </summary>
        public static void InitPython()
        {
            string[] folders = Workspace.CurrentWorkspace.SetGetExtr_UserPluginPAth;
            // Folders that do not exist are dropped. The separator is ";" on Windows and ":"
            // elsewhere. The variable is set for this process only; when no folder exists, the
            // empty value removes PYTHONPATH. The plug-in folder list must not be null.
            Environment.SetEnvironmentVariable("PYTHONPATH", string.Join(Path.PathSeparator.ToString(), folders.Where(Directory.Exists)));
        }
    }
}
