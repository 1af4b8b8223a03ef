using System.Windows.Forms;
using AldaVio.Equipment_Library;

namespace AldaVio.Dialogs
{
    /// <summary>
    /// Shows the help topic of a dialog when its help button or F1 is pressed.
    /// </summary>
    internal static class HelpHelper
    {
        /// <summary>Opens the help topic named by the dialog's title; true, as the help has been shown.</summary>
        public static bool OnHelpButtonClicked(Form form)
        {
            // The dialog's title is the topic name, so changing a caption changes which topic
            // opens.
            HelpServices.ShowTopic(form.Text);
            return true;
        }

        /// <summary>Opens the help topic named by the dialog's title.</summary>
        public static void ShowHelp(Form form)
        {
            HelpServices.ShowTopic(form.Text);
        }
    }
}
