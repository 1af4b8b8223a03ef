using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using AldaVio.Plugins;

namespace AldaVio
{
    // The plug-ins of the workspace: the folders they load from at start, the lists that hold them and the main
    // window's items that their buttons sit among.
    public partial class Workspace
    {
        private int _exceptionLevel;
        private readonly XmlLanguage _xmlLanguage = new XmlLanguage();

        /// <summary>
        /// How a plug-in's load error is told: at 0 it shows in an exception window
        /// </summary>
        public int ExceptionLevel
        {
            get { return _exceptionLevel; }
            set { _exceptionLevel = value; }
        }

        /// <summary>
        /// The main window's module items
        /// </summary>
        public XmlLanguage XmlLanguage
        {
            get { return _xmlLanguage; }
        }

        /// <summary>
        /// The bar manager of the main window's ribbon, which holds its items
        /// </summary>
        public BarManager BarManager1
        {
            get { return MainForm == null ? null : MainForm.RibbonControl.Manager; }
        }

        private static string PluginFoldersFile
        {
            get { return Path.Combine(System.Environment.CurrentDirectory, "PluginFolders.txt"); }
        }

        /// <summary>
        /// The folders whose plug-ins load at start, kept a line each in PluginFolders.txt beside the recent-files
        /// list; without that file the Plugins folder beside the program
        /// </summary>
        public string[] SetGetExtr_UserPluginPAth
        {
            get
            {
                if (!File.Exists(PluginFoldersFile))
                    return new[] { Path.Combine(AppWindowsPath, "Plugins") };
                return File.ReadAllLines(PluginFoldersFile).Where(line => line.Trim().Length > 0).ToArray();
            }
            set
            {
                File.WriteAllLines(PluginFoldersFile, value);
            }
        }

        /// <summary>
        /// Loads the plug-ins of each plug-in folder into the plug-in lists and their commands onto the ribbon
        /// </summary>
        public void LoadPlugins()
        {
            LoadedPlugins = LoadedPlugins ?? new Dictionary<PluginInfo, IPluginCore>();
            UnLoadedPlugins = UnLoadedPlugins ?? new Dictionary<PluginInfo, IPluginCore>();
            PluginControllers = PluginControllers ?? new List<IPluginCore>();
            DynamicallyLoadedAssemblies = DynamicallyLoadedAssemblies ?? new Hashtable();
            _commands = _commands ?? new Commands();
            foreach (string folder in SetGetExtr_UserPluginPAth)
            {
                if (Directory.Exists(folder))
                    new global::AldaVio.PluginIntegration.PluginIntegration(this).LoadPlugins(folder, this);
            }
        }

        /// <summary>
        /// The workspace that a window of the program works in: the running program's
        /// </summary>
        public static explicit operator Workspace(Form form)
        {
            return form == null ? null : Program.MainWorkSpace;
        }
    }

    /// <summary>
    /// The main window's items of the program's modules
    /// </summary>
    public class XmlLanguage
    {
        public BarItem ModuleTemplate { get; set; }
        public BarItem ModuleProject { get; set; }
        public BarItem ModuleMaterial { get; set; }
        public BarItem ModuleOthers { get; set; }
        public BarItem ModuleManufacturing { get; set; }
        public BarItem ModuleHelp { get; set; }
    }
}
