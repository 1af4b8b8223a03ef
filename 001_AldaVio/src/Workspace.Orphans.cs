using System.Windows.Forms;
using AldaVio.HelperClasses;

namespace AldaVio
{
    // What the orphans lists (frmProjectOrphanedCables, frmProjectOrphanedSystems) ask of the workspace: the view that
    // picks objects in the drawing for a dialog, and the program's commands.
    public partial class Workspace
    {
        /// <summary>
        /// One view per workspace, shared by every dialog that picks objects.
        /// </summary>
        private readonly JigView jig = new JigView();

        /// <summary>The view that picks objects in the drawing for the program's dialogs</summary>
        public JigView jigView
        {
            get { return jig; }
        }

        /// <summary>Runs the program's command of that name (a command code or caption of the main window) for the sender; its report</summary>
        public string Do(string command, object sender)
        {
            // The sender goes to the macro as its only argument; the text returned is whatever
            // SendMacroToHostApplication reports.
            return Macros.SendMacroToHostApplication(this, command, new[] { sender });
        }
    }

    /// <summary>
    /// Picks objects in the drawing for a dialog: the dialog steps aside while the user picks
    /// </summary>
    public class JigView
    {
        /// <summary>
        /// Hides the dialog while objects are picked in the drawing and shows it again after; a window inside the main
        /// window stays, as Mono merges its ribbon page into the main window's once more each time it is shown again
        /// </summary>
        public void ConfigUIForJigDialog(Form dialog, bool picking)
        {
            // A child window of the main window is never hidden. Any other dialog is hidden while
            // picking is true and shown again when it is false.
            if (!dialog.IsMdiChild)
                dialog.Visible = !picking;
        }
    }
}
