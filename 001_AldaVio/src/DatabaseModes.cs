namespace AldaVio
{
    /// <summary>How a database of the program is kept: the application and project settings and the DBSettings.xml entries say it.</summary>
    public enum DatabaseModes
    {
        /// <summary>A database file.</summary>
        FILE,
        /// <summary>The database of the current project.</summary>
        CurrentProject,
        /// <summary>Where the dated backups (history) of the global database go.</summary>
        Historical
    }
}
