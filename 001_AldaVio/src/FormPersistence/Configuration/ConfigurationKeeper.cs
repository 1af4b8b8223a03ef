// Form persistence: the keeper that dialogs start from their OnLoad to have their state kept by the
// program's own manager (the workspace's FormPersistenceManager).
using System.Windows.Forms;

namespace AldaVio.FormPersistence.Configuration
{
    /// <summary>
    /// Keeps dialogs' state through the program's own form persistence manager
    /// </summary>
    public static class ConfigurationKeeper
    {
        /// <summary>
        /// The TrackingOperation event of the program's own manager
        /// </summary>
        public static event TrackingOperationEventHandler TrackingOperation
        {
            // The event is not stored here. Adding and removing pass straight to
            // FormPersistenceManager.Default, so a handler stays subscribed there until it is
            // removed through this event or the manager.
            add { FormPersistenceManager.Default.TrackingOperation += value; }
            remove { FormPersistenceManager.Default.TrackingOperation -= value; }
        }

        /// <summary>
        /// Keeps the form, with the values of the named controls inside the given control; a form that has
        /// loaded already has its state restored at once
        /// </summary>
        public static void StartKeeper(Form form, Control values)
        {
            // Every form is tracked by the one default manager, whatever dialog starts it.
            FormPersistenceManager.Default.Track(form, values);
        }
    }
}
