namespace AldaVio
{
    /// <summary>
    /// Messages of long drawing and file operations, shown in the main window's status bar
    /// </summary>
    public static class VectorDrawFunctions
    {
        public static void ShowMessage(string title, string message)
        {
            // The message is dropped without error while no workspace or main form exists, so this
            // may be called before the main window is built. The title is not shown; only the
            // message reaches the status bar.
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
            // Null while no workspace is open.
            get { return Program.MainWorkSpace == null ? null : Program.MainWorkSpace.ProjectFileName; }
        }

        /// <summary>
        /// Gives the control and the controls on it the program's font
        /// </summary>
        public static void SetControlsFont(System.Windows.Forms.Control control)
        {
            Workspace workspace = Program.MainWorkSpace;
            // Without a main form the WinForms default font is used. Child controls that have not
            // set their own Font take this one through the ambient font.
            control.Font = workspace != null && workspace.MainForm != null ? workspace.MainForm.Font : System.Windows.Forms.Control.DefaultFont;
        }

        /// <summary>
        /// Shows the topic of the program's help
        /// </summary>
        public static void ShowHelp(string topic)
        {
            // Expects Program.MainWorkSpace to be set. The ".chm" extension is appended here, so
            // HelpFileLocation is given without it.
            System.Windows.Forms.Help.ShowHelp(null, Program.MainWorkSpace.HelpFileLocation + ".chm", System.Windows.Forms.HelpNavigator.Topic, topic);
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
