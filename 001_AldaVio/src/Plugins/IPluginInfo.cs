using System.Drawing;

namespace AldaVio.Plugins
{
    /// <summary>
    /// Values are implicit, MainForm = 0 through Custom = 6. Reordering members changes the number
    /// of every stored or cast value.
    /// </summary>
    public enum ButtonSites
    {
        MainForm,
        DrawingForm,
        GridFormBase,
        ReportForm, 
        ProjectExplorer,
        DrawCables,
        Custom 
    }

    public interface IPluginInfo
    {
        string Name { get; set; }
        string Description { get; set; }
        string Author { get; set; }
        string Website { get; set; }
        string Copyright { get; set; }
        string ToolTip { get; set; }
        string Caption { get; set; }
        ButtonSites ButtonSite { get; set; }
        string ButtonPath { get; set; }
        /// <summary>
        /// The interface holds both a path and a loaded bitmap, and nothing here ties one to the
        /// other.
        /// </summary>
        Bitmap ButtonBitmap { get; set; }
        string CommandLineLongName { get; set; }
        string CommandLineShortName { get; set; }
        string CommandLineAlt { get; set; }
        string AssemblyNameAndPath {get;set;}
        /// <summary>
        /// Settable strings only. No validation happens at this level.
        /// </summary>
        string NameSpaceDotClass1 { get; set; }
        string StaticMethodName { get; set; }
        string SolutionPath { get; set; }

    }
}
