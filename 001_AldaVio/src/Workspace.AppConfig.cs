namespace AldaVio
{
    public partial class Workspace
    {
        /// <summary>
        /// The configuration of the program that its dialogs read: where its help file is
        /// </summary>
        public ApplicationConfiguration AppConfig
        {
            // A new object on each read, so it always shows the current HelpFileLocation.
            get { return new ApplicationConfiguration(this); }
        }
    }

    /// <summary>
    /// The configuration of the program that its dialogs read
    /// </summary>
    public class ApplicationConfiguration
    {
        private readonly Workspace workspace;

        public ApplicationConfiguration(Workspace workspace)
        {
            this.workspace = workspace;
        }

        /// <summary>The program's help file</summary>
        public string ApplicationHelpFile
        {
            get { return workspace.HelpFileLocation; }
        }
    }
}
