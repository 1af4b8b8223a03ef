namespace AldaVio
{
    /// <summary>
    /// Fixed texts of the dialogs
    /// </summary>
    public static class StringConstants
    {
        /// <summary>
        /// The program's help file
        /// </summary>
        public static string HELP_FILE_PATH
        {
            // Read through the workspace on every call, so a changed help location is seen at
            // once.
            get { return Program.MainWorkSpace.HelpFileLocation; }
        }
    }
}
