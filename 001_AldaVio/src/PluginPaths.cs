namespace AldaVio
{
    /// <summary>
    /// The help topics of the dialogs.
    /// </summary>
    public static class PluginPaths
    {
        /// <summary>The help topic of the purge dialog.</summary>
        public const string Help_frmPurge = "frmPurge.htm";
    }
}

// The helpers' namespace, which the purge dialog imports but takes no type from.
namespace AldaVio.Classes.Helper
{
    /// <summary>
    /// Internal and empty, so nothing outside this assembly sees it.
    /// </summary>
    internal static class NamespaceMarker
    {
    }
}
