using System;
using System.Collections;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using AldaVio.Forms;
using AldaVio.HelperClasses;

namespace AldaVio.Statics
{
    /// <summary>
    /// What the program's forms share: the main window, the bypasses the program runs with, and its questions to the user
    /// </summary>
    public static class Global
    {
        /// <summary>
        /// The checks the program is told to leave out
        /// </summary>
        public static ArrayList ApplicationBypasses;

        /// <summary>
        /// The main window of the running program
        /// </summary>
        public static frmMain oMainForm
        {
            // Null until Program.MainWorkSpace is set, so code running during startup must check
            // for it.
            get { return Program.MainWorkSpace == null ? null : Program.MainWorkSpace.MainForm; }
        }

        /// <summary>
        /// Shows the window's help as a popup at the screen point: the window's title and the help topic it is under
        /// </summary>
        public static void ShowPopupHelp(Form form, System.Drawing.Point position)
        {
            // The popup reads like "Settings (frmSettings)", the title and then the form's type
            // name. form must not be null.
            Help.ShowPopup(form, form.Text + " (" + form.GetType().Name + ")", position);
        }

        /// <summary>
        /// Asks the user a question; true when the answer is Yes
        /// </summary>
        public static bool AskQ(string question, string caption)
        {
            // Any answer other than Yes, the No button included, gives false.
            return XtraMessageBox.Show(question, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }
    }

    /// <summary>
    /// What the forms ask of the main window
    /// </summary>
    public static class MainFormServices
    {
        /// <summary>
        /// Closes the form once the main window's messages come to it
        /// </summary>
        public static void BeginInvokeClose(this frmMain main, Form form)
        {
            // The close is queued on the form's own thread, so the caller returns before the form
            // closes. The form's handle must already exist or BeginInvoke throws.
            form.BeginInvoke((Action)form.Close);
        }

        /// <summary>
        /// Runs a command of the main window by its code or caption
        /// </summary>
        public static void ExecCommand(this frmMain main, string command)
        {
            // The command goes to the host application through the macros of the main workspace,
            // with no argument.
            Macros.SendMacroToHostApplication(Program.MainWorkSpace, command, null);
        }

        /// <summary>
        /// The name of the form in the main window's list of open windows
        /// </summary>
        public static string GetNameForDynamicMenuItem(this frmMain main, Form form)
        {
            return form.Text;
        }
    }
}
