using System.Windows.Forms;

namespace AldaVio
{
    public partial class Workspace
    {
        /// <summary>
        /// The active window inside the main window (a drawing or list window), or null when none is open
        /// </summary>
        public Form ActiveForm
        {
            // The main window may not exist yet, and ActiveMdiChild is null while no child window
            // is open, so both cases give null.
            get { return MainForm == null ? null : MainForm.ActiveMdiChild; }
        }

        /// <summary>
        /// The height of the texts that the program writes for the project's items in drawings (a cable's number)
        /// </summary>
        public double MFTextSize { get; set; } = 2.5;
    }
}
