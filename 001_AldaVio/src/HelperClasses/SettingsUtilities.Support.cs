using System;
using System.Data;

namespace AldaVio.HelperClasses
{
    /// <summary>
    /// The settings files that SettingsUtilities reads and writes
    /// </summary>
    public enum SettingsPaths
    {
        Application,
        LastDocumentsOpened,
        Layout,
        Permissions,
        Project,
        SupportPaths,
        UserApplicationSettings,
        /// <summary>
        /// GetPathsForSettingsFilesAsString has no case for this value and returns an empty string
        /// for it.
        /// </summary>
        DefaultDrawing
    }

    /// <summary>
    /// Resetting the settings files to the program's defaults
    /// </summary>
    public interface ISettingsUtilities
    {
        void ResetProjectSettings();
        void ResetDrawingSettings();
        void ResetApplicationSettings();
    }

    /// <summary>
    /// The folders, file names and table names of the settings files
    /// </summary>
    public static class Strings
    {
        /// <summary>
        /// The settings key is "ProjectsPath" followed by this value, so changing it leaves values
        /// saved under the old key unread.
        /// </summary>
        public const string DAL_Version = "7";
        public const string ApplicationSettingsFile = "ApplicationSettings.xml";
        public const string UserApplicationSettingsFile = "UserSettings.xml";
        public const string ProjectSettingsFile = "ProjectSettings.xml";
        public const string DirectoryPathForLayoutOptionsFile = "LayoutOptions.xml";
        public const string DirectoryPathForPerrmissionsFile = "Permissions.xml";
        public const string Drawing1 = "Drawing1.VDCT";
        public const string Folder = "Folder";
        public const string Path = "Path";
        public const string TableSupportPaths = "SupportPaths";
        public const string SupportPathsDataSet = "SupportPathsDataSet";
        public const string TableSettingsValues = "SettingsValues";
        public const string Project = "Project";
        public const string SystemObject = "System";
        public const string Model = "Model";
        public const string Soticiol = "Soticiol";

        /// <summary>
        /// The folder above the user's roaming application data, which holds its LocalLow folder
        /// </summary>
        public static string DirectoryMachineApplicationData
        {
            // The parent of the roaming folder, e.g. ...\AppData\Roaming gives ...\AppData.
            get { return System.IO.Path.GetDirectoryName(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData)); }
        }

        /// <summary>
        /// The user's settings folder
        /// </summary>
        public static string DirectoryPathForSettingsFiles
        {
            // SettingsUtilities also builds this path by hand from
            // DirectoryMachineApplicationData; the two must stay the same.
            get { return System.IO.Path.Combine(DirectoryMachineApplicationData, "LocalLow", "NorteTia", "AldaVio"); }
        }

        public static string DirectoryPathForProjectSettingsFiles
        {
            get { return System.IO.Path.Combine(DirectoryPathForSettingsFiles, "Projects"); }
        }

        public static string DirectoryApplicationCommon
        {
            get { return System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "NorteTia", "AldaVio"); }
        }

        public static string DirectoryUserApplicationData
        {
            get { return System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "NorteTia", "AldaVio"); }
        }

        /// <summary>
        /// The user's documents of the program: scripts, data, cut sheets
        /// </summary>
        public static string DirectoryCommonDocuments
        {
            get { return System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "AldaVio"); }
        }

        public static string SupportPathsFile
        {
            get { return System.IO.Path.Combine(DirectoryPathForSettingsFiles, "SupportPaths.xml"); }
        }

        public static string LastDocumentsOpenedFileFullName
        {
            get { return System.IO.Path.Combine(DirectoryPathForSettingsFiles, "LastDocumentsOpened.xml"); }
        }
    }

    public partial class SettingsUtilities
    {
        /// <summary>
        /// Sets the value of the setting of that name in a table of Name and Value rows, adding its row if missing
        /// </summary>
        private static DataTable UpdateDataTable(DataTable dt, string settingName, string settingValue)
        {
            // Only the first row of that name is changed.
            DataRow[] rows = dt.Select(String.Format("Name = '{0}'", settingName));
            DataRow row;
            if (rows.Length == 0)
            {
                row = dt.NewRow();
                row["Name"] = settingName;
                dt.Rows.Add(row);
            }
            else
            {
                row = rows[0];
            }
            row["Value"] = settingValue;
            // Rows are marked unchanged here; the caller writes the table to disk.
            dt.AcceptChanges();
            return dt;
        }
    }
}
