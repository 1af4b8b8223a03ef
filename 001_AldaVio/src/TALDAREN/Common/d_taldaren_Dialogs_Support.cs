using System.Configuration;

// The namespace of the routing dialogs' shared helpers, which the new-blind-jumper dialog imports but takes no type from.
namespace AldaVio.TALDAREN.Common { internal static class BlindJumperNamespaceMarker { } }

namespace AldaVio.Session
{
    /// <summary>
    /// The settings of the user's session
    /// </summary>
    public class SessionInfo
    {
        /// <summary>
        /// The value of a keyword of the session's configuration (the program's application settings); null when none is set
        /// </summary>
        public string GetConfigurationKeyWord(string keyWord)
        {
            return ConfigurationManager.AppSettings[keyWord];
        }
    }
}

namespace AldaVio
{
    /// <summary>
    /// The words of the dialogs in the user's language, by their resource key
    /// </summary>
    public static class LanguageParser
    {
        /// <summary>The word of the key in the user's language; the text given is the English word</summary>
        public static string GetWord(string key, string text)
        {
            // With no main workspace yet, the English text passed in is shown, so a dialog built
            // before a workspace exists still has readable words.
            return Program.MainWorkSpace == null ? text : Program.MainWorkSpace.LangDAL.GetWord(key, text);
        }
    }

    /// <summary>
    /// The resource keys of the program's words
    /// </summary>
    public static class ApplicationResourceKeys
    {
        /// <summary>
        /// Each key's value equals its name, and that string is what GetWord looks up, so changing
        /// a value changes which translation is found.
        /// </summary>
        public const string kCancel = "kCancel";
        public const string kUpdate = "kUpdate";
        public const string kTALDAREN_ParallelType = "kTALDAREN_ParallelType";
        public const string kTALDAREN_SeriesModel = "kTALDAREN_SeriesModel";
        public const string kTALDAREN_BlindJumperMAin = "kTALDAREN_BlindJumperMAin";
    }

    /// <summary>
    /// The window that points the user to the program's help
    /// </summary>
    public class frmHelpProvider : DevExpress.XtraEditors.XtraForm
    {
        public frmHelpProvider()
        {
            System.Windows.Forms.Label text = new System.Windows.Forms.Label();
            text.Dock = System.Windows.Forms.DockStyle.Fill;
            text.Text = "Help: " + Settings.HelpFilePath;
            System.Windows.Forms.Button close = new System.Windows.Forms.Button();
            close.Dock = System.Windows.Forms.DockStyle.Bottom;
            close.Text = "Close";
            close.DialogResult = System.Windows.Forms.DialogResult.OK;
            // WinForms docks from the last control in the collection first, so the button takes
            // the bottom edge before the label fills the rest; adding them in the other order lets
            // the label cover the button.
            this.Controls.Add(text);
            this.Controls.Add(close);
            // The Close button is also the accept button and returns OK, so Enter closes the
            // window with OK.
            this.AcceptButton = close;
            this.ClientSize = new System.Drawing.Size(360, 120);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Help";
        }
    }
}
