using System;
using System.IO;
using System.Linq;

namespace DalroTro.Resx
{
    /// <summary>
    /// Texts of the help window.
    /// </summary>
    internal static class TXT
    {
        public const string GetHelp = "Hilfe";
    }
}

namespace DalroTro.Dialogs.Helpers
{
    internal static class NamespaceMarker
    {
    }
}

namespace Panels
{
    internal partial class HelpView
    {
        /// <summary>
        /// Lists the help topics: the files of the help folder whose names hold the last search filter.
        /// </summary>
        private void UpdateHelpList()
        {
            lstHelpTopics.Items.Clear();
            // A null help location gives a null folder, which Directory.Exists rejects, so the
            // list stays empty.
            string folder = Path.GetDirectoryName(_myWorkspace.HelpFileLocation);
            if (Directory.Exists(folder))
            {
                // Matches on the file name only, ignoring case; an empty filter lists every file,
                // a null one throws.
                foreach (string file in Directory.GetFiles(folder).Where(f => Path.GetFileName(f).IndexOf(_LastHelpFilter, StringComparison.OrdinalIgnoreCase) >= 0).OrderBy(f => f))
                {
                    lstHelpTopics.Items.Add(Path.GetFileNameWithoutExtension(file));
                }
            }
        }
    }
}
