using System.IO;
using System.Windows.Forms;
using AldaVio.FormPersistence;

namespace AldaVio
{
    // The members of FormBase that its dialogs set up in their constructors.
    public partial class FormBase
    {
        private PersistenceOptions persistenceOptions;

        /// <summary>
        /// Whether the form may float outside the main window.
        /// </summary>
        public bool AllowFloating { get; set; } = true;

        /// <summary>
        /// How the form's state is kept; once asked for, the form's state is restored when it loads and saved when it
        /// closes.
        /// </summary>
        public PersistenceOptions PersistenceOptions
        {
            // Made on first read and reused afterwards; a form that never reads it gets none.
            get
            {
                if (persistenceOptions == null)
                {
                    persistenceOptions = new PersistenceOptions(this);
                }
                return persistenceOptions;
            }
        }

        /// <summary>
        /// The help file of the dialogs, beside the program.
        /// </summary>
        protected string WpHelp_ES
        {
            // Built from the program's start folder each time it is read. The file need not exist.
            get { return Path.Combine(Application.StartupPath, "AldaVio_ES.chm"); }
        }
    }
}
