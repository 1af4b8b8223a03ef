// The names that the bounding-box dialog uses beside its own: the language-data namespace it imports, its help, the user's
// settings folder and the flag that its settings file changed.
namespace LanguagesDAL7
{
    internal static class NamespaceMarker
    {
    }
}

namespace AldaVio.Dialogs
{
    /// <summary>
    /// The program's help, opened at a topic.
    /// </summary>
    public static class frmHelp
    {
        /// <summary>Opens the program's help file at the topic.</summary>
        public static void ShowHelpTopic(System.Windows.Forms.Control owner, string topic)
        {
            // Opens the topic in the file at Program.MainWorkSpace.HelpFileLocation, with owner as
            // the parent of the help window.
            System.Windows.Forms.Help.ShowHelp(owner, Program.MainWorkSpace.HelpFileLocation, System.Windows.Forms.HelpNavigator.Topic, topic);
        }
    }

    /// <summary>
    /// The places of the user's settings.
    /// </summary>
    public static class AppSettings
    {
        /// <summary>The user's settings folder.</summary>
        public static string UserSettingsFolder
        {
            get { return AldaVio.HelperClasses.Strings.DirectoryPathForSettingsFiles; }
        }
    }
}

namespace AldaVio.Dialogs
{
    /// <summary>
    /// The state that the dialogs share.
    /// </summary>
    public static class ResourceMan
    {
        /// <summary>
        /// Dialogs set this flag; nothing here clears it.
        /// </summary>
        public static class GlobalClass
        {
            /// <summary>Set when a dialog changed a setting in the user's settings file.</summary>
            public static bool strUserSettingConfigFileChanged;
        }
    }
}

namespace Aldavio.Properties
{
    /// <summary>
    /// The images of the bounding-box dialog.
    /// </summary>
    internal static class Resources
    {
        /// <summary>The dialog's icon: its image is not among the sources, so it is an empty image.</summary>
        internal static System.Drawing.Bitmap sombAAofm5m2
        {
            // Each read makes a new 1×1 bitmap that the caller owns and should dispose.
            get { return new System.Drawing.Bitmap(1, 1); }
        }
    }
}
