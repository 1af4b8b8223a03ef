using System.Data;
using System.IO;
using AldaVio.HelperClasses;

namespace AldaVio
{
    public partial class Workspace
    {
        private CustomBlockManager _customBlockManager;
        private WireSettings _wireSettings;

        /// <summary>
        /// The workspace of the running program
        /// </summary>
        public static Workspace CurrentWorkspace
        {
            get { return _instance; }
        }

        /// <summary>
        /// The user's library of custom blocks
        /// </summary>
        public CustomBlockManager CustomBlockManager
        {
            get { return _customBlockManager ?? (_customBlockManager = new CustomBlockManager()); }
        }

        /// <summary>
        /// The settings of the project settings file, by name
        /// </summary>
        public WireSettings WireSettings
        {
            get { return _wireSettings ?? (_wireSettings = new WireSettings(this)); }
        }
    }

    /// <summary>
    /// The user's library of custom blocks: their names and block files, kept in the settings folder
    /// </summary>
    public class CustomBlockManager
    {
        private DataTable _blocks;

        private static string FileName
        {
            get { return Path.Combine(Strings.DirectoryPathForSettingsFiles, "CustomBlocks.xml"); }
        }

        /// <summary>
        /// Starts the library anew, without blocks
        /// </summary>
        public void CreateDefaultLibrary()
        {
            _blocks = new DataTable("CustomBlocks");
            _blocks.Columns.Add("Name", typeof(string));
            _blocks.Columns.Add("Path", typeof(string));
        }

        /// <summary>
        /// Writes the library to its file
        /// </summary>
        public void SaveChanges()
        {
            if (_blocks == null)
                CreateDefaultLibrary();
            Directory.CreateDirectory(Path.GetDirectoryName(FileName));
            _blocks.WriteXml(FileName, XmlWriteMode.WriteSchema);
        }
    }

    /// <summary>
    /// The settings of the project settings file, by name
    /// </summary>
    public class WireSettings
    {
        private readonly Workspace _workspace;

        public WireSettings(Workspace workspace)
        {
            _workspace = workspace;
        }

        public string ProjectSetting(string name)
        {
            return SettingsUtilities.GetProjectSetting(SettingsPaths.Project, name, "", _workspace);
        }
    }
}
