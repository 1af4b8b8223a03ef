// Workspace: the program's own form persistence manager, whose TrackingOperation event dialogs handle.
namespace AldaVio
{
    public partial class Workspace
    {
        /// <summary>
        /// The program's own form persistence manager (the one ConfigurationKeeper keeps dialogs with)
        /// </summary>
        public AldaVio.FormPersistence.FormPersistenceManager FormPersistenceManager
        {
            // Always the shared Default manager; every workspace hands out the same one and keeps
            // none of its own.
            get { return AldaVio.FormPersistence.FormPersistenceManager.Default; }
        }
    }
}
