using System.Collections.Generic;
using System.Windows.Forms;

namespace AldaVio.SettingsForm
{
    /// <summary>
    /// A plain control that the settings dialog shows as a panel; it holds no settings of its own
    /// </summary>
    public class GenericSetControl : ISettingsControlPanel
    {
        /// <summary>
        /// Stays null until the creator assigns it.
        /// </summary>
        public UserControl UserControl { get; set; }

        public Workspace ws { get; set; }

        public void SaveSettings(Workspace ws)
        {
        }

        public void GetSettings(Workspace ws)
        {
        }

        public void RestoreDefaults(Workspace ws)
        {
        }

        public void ShowHelp(Workspace ws)
        {
        }

        /// <summary>
        /// Unlike the other panels, this reads no settings before joining the list, and each call
        /// adds it again.
        /// </summary>
        public void installForm(List<ISettingsControlPanel> forms)
        {
            forms.Add(this);
        }

        public void Save()
        {
            // SaveSettings is empty, so a null ws is harmless here.
            SaveSettings(ws);
        }
    }
}

namespace AldaVio.XtraEditors.Repository
{
    /// <summary>
    /// The state of the program's editors
    /// </summary>
    public static class RepositoryItem
    {
        /// <summary>
        /// Whether the editors only show values; the settings dialog then lets no layout be changed
        /// </summary>
        public static bool ReadOnly { get; set; }
    }
}
