// Form persistence: the options that a FormBase form keeps its state with (the key it is filed under, the label
// of its recording, the parts of it that are kept).
using System.Windows.Forms;
using AldaVio.FormPersistence.Configuration.Designer;

namespace AldaVio.FormPersistence
{
    /// <summary>
    /// How a form keeps its state: restored from the default settings file when it loads, saved when it closes
    /// </summary>
    public class PersistenceOptions
    {
        private readonly FormPersistence persistence = new FormPersistence();

        /// <summary>
        /// Keeps the form's state with these options
        /// </summary>
        public PersistenceOptions(Form form)
        {
            Recording = new RecordingOptions();
            Reflection = new ReflectionSettings(persistence.Options);
            persistence.Attach(form, form, null);
        }

        /// <summary>
        /// The key that heads the one the form's state is filed under
        /// </summary>
        public string PersistenceKey
        {
            get { return persistence.Catalog as string; }
            set { persistence.Catalog = value; }
        }

        /// <summary>
        /// How the form's state is recorded
        /// </summary>
        public RecordingOptions Recording { get; private set; }

        /// <summary>
        /// The parts of the form whose state is kept
        /// </summary>
        public ReflectionSettings Reflection { get; private set; }
    }

    /// <summary>
    /// How a form's state is recorded
    /// </summary>
    public class RecordingOptions
    {
        /// <summary>
        /// The label of the operation that the form's state is recorded for
        /// </summary>
        public string OperationLabel { get; private set; }

        /// <summary>
        /// Names the operation that the form's state is recorded for
        /// </summary>
        public void SaveOperationLabel(string label)
        {
            OperationLabel = label;
        }
    }

    /// <summary>
    /// The parts of a form whose state is kept
    /// </summary>
    public class ReflectionSettings
    {
        internal ReflectionSettings(TrackingOptions options)
        {
            Options = options;
        }

        /// <summary>
        /// The parts kept besides the form's size, position and window state
        /// </summary>
        public TrackingOptions Options { get; private set; }
    }
}
