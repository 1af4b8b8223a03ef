using System.Collections.Generic;

namespace AldaVio.SettingsForm
{
    /// <summary>
    /// One entry of the settings dialog's menu: the panel that it shows and its place
    /// </summary>
    public class SettingsMenuItem
    {
        /// <summary>
        /// Stores the values unchecked. A null menuCategory is allowed and is what most entries
        /// pass.
        /// </summary>
        public SettingsMenuItem(int menuNo, string menuName, string progFormName, string menuCategory)
        {
            MenuNO = menuNo;
            MenuName = menuName;
            ProgFormName = progFormName;
            MenuCategory = menuCategory;
        }

        /// <summary>
        /// The entry's place in the menu
        /// </summary>
        public int MenuNO { get; private set; }

        /// <summary>
        /// The caption of the entry
        /// </summary>
        public string MenuName { get; private set; }

        /// <summary>
        /// The panel's type, "Namespace.Type, Assembly"; a panel that the program does not hold is loaded from
        /// the file Namespace.Type.cs in the working folder
        /// </summary>
        public string ProgFormName { get; private set; }

        /// <summary>
        /// Set for a plain control that the dialog keeps beside the settings panels
        /// </summary>
        public string MenuCategory { get; private set; }
    }

    /// <summary>
    /// The menus of the settings dialog
    /// </summary>
    public static class MenuRoutines
    {
        /// <summary>
        /// The panels of the general settings dialog
        /// </summary>
        public static List<SettingsMenuItem> GetGeneralSettingsFormList(Workspace ws)
        {
            // Each call builds a new list, so callers may sort or change it freely. Entries run in
            // ascending MenuNO order, and the numbers leave gaps: 17–19 and 21–29 are unused. The
            // type strings are not checked at compile time, so renaming a panel class, its
            // namespace or the assembly must be mirrored here. Only entries 30 and 31 carry a
            // category.
            return new List<SettingsMenuItem>
            {
                new SettingsMenuItem(1, "Allgemein", "AldaVio.SettingsForm.ucAppSettings, AldaVio", null),
                new SettingsMenuItem(2, "Zeichnungen", "AldaVio.SettingsForm.ucDrawingsSettings, AldaVio", null),
                new SettingsMenuItem(3, "Erweiterte Zeichnungseinstellungen", "AldaVio.SettingsForm.ucAdvandedDrawingSettings, AldaVio", null),
                new SettingsMenuItem(4, "Projekt", "AldaVio.SettingsForm.ucProjectSettingsPanel, AldaVio", null),
                new SettingsMenuItem(5, "Projekt 2", "AldaVio.SettingsForm.ucProjectSettings2, AldaVio", null),
                new SettingsMenuItem(6, "Projektorte", "AldaVio.SettingsForm.ucProjectLocations, AldaVio", null),
                new SettingsMenuItem(7, "Eigentümer", "AldaVio.SettingsForm.ucOwner, AldaVio", null),
                new SettingsMenuItem(8, "Löschen", "AldaVio.SettingsForm.ucProjectDeletes, AldaVio", null),
                new SettingsMenuItem(9, "Projektregeln", "AldaVio.SettingsForm.ucProjectRules, AldaVio", null),
                new SettingsMenuItem(10, "Suchfenster", "AldaVio.SettingsForm.ucProjectSearchWindows, AldaVio", null),
                new SettingsMenuItem(11, "Tastenkürzel", "AldaVio.SettingsForm.ucKBShortCuts, AldaVio", null),
                new SettingsMenuItem(12, "Expertenmodus", "AldaVio.SettingsForm.ucUserExpertMode, AldaVio", null),
                new SettingsMenuItem(13, "Sprache", "AldaVio.SettingsForm.ucLanguageSelector, AldaVio", null),
                new SettingsMenuItem(14, "Plug-ins", "AldaVio.SettingsForm.ucManagePlugins, AldaVio", null),
                new SettingsMenuItem(15, "Trassen", "AldaVio.TALDAREN.UserControls.ucTALDARENSettingsUser, AldaVio", null),
                new SettingsMenuItem(16, "Ausgabe", "AldaVio.TALDAREN.UserControls.ucOuputcs, AldaVio", null),
                new SettingsMenuItem(20, "Datenbank", "AldaVio.SettingsForm.DatabaseConnectionsPanel, AldaVio", null),
                new SettingsMenuItem(30, "Systemraster", "AldaVio.UserControls.ucFrmProjectSystemGridSettings, AldaVio", "Projekt"),
                new SettingsMenuItem(31, "Nächste Nummer", "AldaVio.UserControls.ucNewNextNumber, AldaVio", "Projekt"),
            };
        }
    }

    /// <summary>
    /// The panel that the settings dialog shows first
    /// </summary>
    public static class guClsCADGeneralSettings
    {
        /// <summary>
        /// Must equal the type part of the first entry's ProgFormName, without ", AldaVio". Change
        /// both together.
        /// </summary>
        public const string uniqueName = "AldaVio.SettingsForm.ucAppSettings";
    }
}
