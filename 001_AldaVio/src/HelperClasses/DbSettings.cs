namespace AldaVio.HelperClasses
{
    /// <summary>How the program's VistaDB databases are opened.</summary>
    public class DbSettings
    {
        /// <summary>Largest database size, in MB.</summary>
        public int MaxDBSize { get; set; } = 4096;

        public bool EncryptDatabase { get; set; }

        /// <summary>
        /// Starts as an empty string, not null; EncryptDatabase is off by default.
        /// </summary>
        public string Password { get; set; } = string.Empty;

        /// <summary>File of the project's global database, relative to the project's primary group location.</summary>
        public string GlobalDb { get; set; } = "Globals.sdf";
    }
}
