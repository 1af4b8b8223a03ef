namespace AldaVio
{
    public partial class Settings
    {
        /// <summary>
        /// The program's help file, in the workspace's help location
        /// </summary>
        public static string HelpFilePath
        {
            // Empty rather than an exception before the workspace exists.
            get { return Program.MainWorkSpace == null ? "" : Program.MainWorkSpace.HelpFileLocation; }
        }
    }
}
