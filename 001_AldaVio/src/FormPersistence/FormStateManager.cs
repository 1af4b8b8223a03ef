using System.Windows.Forms;
using AldaVio.FormPersistence.Configuration;

namespace AldaVio.FormPersistence
{
    /// <summary>
    /// Keeps the place of a dialog: its size, position and window state
    /// </summary>
    public static class FormStateManager
    {
        /// <summary>
        /// Restores the form's saved size, position and window state when it loads and saves them when it closes;
        /// the values of its controls are left as the form sets them
        /// </summary>
        public static void LoadFormState(Form form)
        {
            FormPersistenceManager manager = new FormPersistenceManager();
            manager.TrackingOperation += delegate (object sender, TrackingOperationEventArgs e)
            {
                e.Options.SetFlags(ReflectionOptions.ControlCollections, false);
            };
            manager.Track(form, form);
        }
    }
}
