// Form persistence: the managers that keep the state of the forms given to them in a settings file
// and raise TrackingOperation while they restore and save it (StateTracker and ControlExtender are
// the managers that some dialogs start with).
using System.ComponentModel;
using System.Windows.Forms;
using AldaVio.FormPersistence.Configuration;

namespace AldaVio.FormPersistence
{
    /// <summary>
    /// Keeps the state of forms in a settings file and reports each step of it
    /// </summary>
    public class FormPersistenceManager : Component
    {
        /// <summary>
        /// The program's own manager, which keeps the dialogs started through ConfigurationKeeper
        /// </summary>
        internal static readonly FormPersistenceManager Default = new FormPersistenceManager();

        public FormPersistenceManager()
        {
        }

        public FormPersistenceManager(IContainer container)
        {
            if (container != null)
            {
                container.Add(this);
            }
        }

        /// <summary>
        /// The settings file; a relative path stands in the user's settings folder, none is the default file there
        /// </summary>
        public string UserSettingsPath { get; set; }

        /// <summary>
        /// The settings file that the manager keeps forms' states in
        /// </summary>
        public SettingsProvider Configuration
        {
            get { return new SettingsProvider(UserSettingsPath); }
        }

        /// <summary>
        /// Raised at each step of restoring and saving a form's state, and for each saved setting that changed
        /// </summary>
        public event TrackingOperationEventHandler TrackingOperation;

        /// <summary>
        /// Keeps the form, with the values of the named controls inside the given control
        /// </summary>
        internal void Track(Form form, Control values)
        {
            FormPersistence persistence = new FormPersistence();
            persistence.Persistor = new SettingsProvider(UserSettingsPath);
            persistence.Attach(form, values, this);
        }

        internal void OnTrackingOperation(TrackingOperationEventArgs e)
        {
            if (TrackingOperation != null)
            {
                TrackingOperation(this, e);
            }
        }
    }

    /// <summary>
    /// A manager that keeps forms in the given file
    /// </summary>
    public class StateTracker : FormPersistenceManager
    {
        public StateTracker(string file)
        {
            UserSettingsPath = file;
        }

        /// <summary>
        /// Keeps the form: restores its state when it loads (at once if it has) and saves it when it closes
        /// </summary>
        public void Attach(Form form)
        {
            Track(form, form);
        }
    }

    /// <summary>
    /// A manager that a form starts in its constructor to keep its state in the default file
    /// </summary>
    public class ControlExtender : FormPersistenceManager
    {
        /// <summary>
        /// Keeps the form: restores its state when it loads and saves it when it closes
        /// </summary>
        public void LoadFromRegistryOnStartup(Form form)
        {
            Track(form, form);
        }
    }
}
