using System.Windows.Forms;

namespace AldaVio
{
    public partial class Settings
    {
        /// <summary>
        /// The settings that the whole program shares
        /// </summary>
        public static GlobalSettingsGroup GlobalSettings { get; } = new GlobalSettingsGroup();

        /// <summary>
        /// The settings that the whole program shares
        /// </summary>
        public class GlobalSettingsGroup
        {
            /// <summary>The settings that do not change while the program runs</summary>
            public StaticSettingsGroup StaticSettings { get; } = new StaticSettingsGroup();
        }

        /// <summary>
        /// The settings that do not change while the program runs
        /// </summary>
        public class StaticSettingsGroup
        {
            /// <summary>The program's help</summary>
            public HelpProviderGroup MainHelpProvider { get; } = new HelpProviderGroup();
        }

        /// <summary>
        /// Opens the program's help file
        /// </summary>
        public class HelpProviderGroup
        {
            /// <summary>Opens the help at the window's title, unless the request was answered already</summary>
            public void ShowHelp(bool handled, Form form)
            {
                // When the request was already answered, help is not opened a second time.
                if (!handled)
                {
                    // The window's title is looked up in the help's keyword index. Both form and
                    // Program.MainWorkSpace must be non-null here.
                    Help.ShowHelp(form, Program.MainWorkSpace.HelpFileLocation, HelpNavigator.KeywordIndex, form.Text);
                }
            }

            /// <summary>Opens the help at its start page</summary>
            public void ShowHelp()
            {
                // With no parent window, the help is not owned by any form.
                Help.ShowHelp(null, Program.MainWorkSpace.HelpFileLocation);
            }
        }
    }
}
