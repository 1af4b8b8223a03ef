using System.Collections.Generic;
using System.Windows.Forms;

namespace AldaVio.SettingsForm
{
    /// <summary>
    /// Set ws before installForm or Save, because the implementations pass it on to GetSettings and
    /// SaveSettings. A null ws can throw there.
    /// </summary>
    public interface ISettingsControlPanel
    {
        void SaveSettings(Workspace ws);
        void GetSettings(Workspace ws);
        void RestoreDefaults(Workspace ws);
        void ShowHelp(Workspace ws);

        /// <summary>
        /// The panel's control, which the settings dialog shows
        /// </summary>
        UserControl UserControl { get; }

        /// <summary>
        /// The workspace whose settings the panel edits
        /// </summary>
        Workspace ws { get; set; }

        /// <summary>
        /// Reads the panel's settings and adds it to the settings dialog's panels
        /// </summary>
        void installForm(List<ISettingsControlPanel> forms);

        /// <summary>
        /// Saves the settings that the panel shows
        /// </summary>
        void Save();
    }
}
