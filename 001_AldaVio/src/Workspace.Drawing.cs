using DevExpress.LookAndFeel;

namespace AldaVio
{
    // The members of the Workspace that the drawing window's dialogs use.
    public partial class Workspace
    {
        /// <summary>The look and feel of the main window, which the dialogs take their skin from.</summary>
        public UserLookAndFeel LookAndFeel
        {
            get { return MainForm == null ? UserLookAndFeel.Default : MainForm.LookAndFeel; }
        }
    }
}
