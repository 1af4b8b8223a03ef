namespace AldaVio
{
    /// <summary>
    /// Messages of long drawing and file operations, shown in the main window's status bar
    /// </summary>
    public static class VectorDrawFunctions
    {
        public static void ShowMessage(string title, string message)
        {
            Workspace workspace = Program.MainWorkSpace;
            if (workspace != null && workspace.MainForm != null)
                workspace.MainForm.ShowInStatusBar(message);
        }
    }

    public static class Globals
    {
        /// <summary>
        /// The file of the open project
        /// </summary>
        public static string projectFileName
        {
            get { return Program.MainWorkSpace == null ? null : Program.MainWorkSpace.ProjectFileName; }
        }
    }

    public partial class Workspace
    {
        /// <summary>
        /// Whether a long operation (unzipping a project, …) is running
        /// </summary>
        public bool LongProcessIsBusy { get; set; }
    }
}
