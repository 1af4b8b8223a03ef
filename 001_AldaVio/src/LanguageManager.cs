using System.Collections.Generic;
using AldaVio.Translation;

namespace AldaVio
{
    /// <summary>
    /// The texts of the program's dialogs by their string id, in the user's language (through the translation
    /// database of xlate).
    /// </summary>
    public class LanguageManager
    {
        private static readonly Dictionary<string, string> Texts = new Dictionary<string, string>
        {
            { "IDS_FILESELECT_CAPTION", "Select File" },
            { "IDS_FILESELECT_DESCRIPTION", "File" },
            { "IDS_OK", "OK" },
            { "IDS_CANCEL", "Cancel" },
            { "LI_Millimeters", "Millimeters" },
            { "LI_Inches", "Inches" },
            { "mnuTapeDrawing", "Tape Drawings" },
            { "ptrMenu", "Menu" },
        };

        /// <summary>
        /// The text of that id in the user's language
        /// </summary>
        public static string ReadString(string id)
        {
            string text;
            // Unlike Language.GetString, an unknown id still goes through xlate.TR, so it can be
            // translated.
            return xlate.TR(Texts.TryGetValue(id, out text) ? text : id);
        }

        /// <summary>
        /// Does the same lookup as ReadString, for callers that hold a LanguageManager.
        /// </summary>
        public string GetString(string id)
        {
            string text;
            return xlate.TR(Texts.TryGetValue(id, out text) ? text : id);
        }

        /// <summary>
        /// The text of the dialogs' common word in the user's language
        /// </summary>
        public string GetString(eString id)
        {
            // The indexer throws KeyNotFoundException for an eString without an entry in Words;
            // each of the four shown members has one.
            return xlate.TR(Words[id]);
        }

        private static readonly Dictionary<eString, string> Words = new Dictionary<eString, string>
        {
            { eString.message, "Message" },
            { eString.Yes, "Yes" },
            { eString.No, "No" },
            { eString.Help, "Help" },
        };
    }

    /// <summary>
    /// The words that the dialogs share, by which LanguageManager gives them
    /// </summary>
    public enum eString
    {
        message,
        Yes,
        No,
        Help
    }

    /// <summary>
    /// The look of the program's windows: its theme follows the edition that runs.
    /// </summary>
    public class WorkspaceOptions
    {
        private readonly Workspace _workspace;

        public WorkspaceOptions(Workspace workspace)
        {
            _workspace = workspace;
        }

        public UITheme UITheme
        {
            // Returns a new UITheme on each read, named "Visio" only for AppModes.eVisio and
            // "Wire" for every other mode.
            get { return new UITheme(_workspace.AppMode == AppModes.eVisio ? "Visio" : "Wire"); }
        }
    }

    public class UITheme
    {
        public UITheme(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }
    }

    public partial class Workspace
    {
        private readonly LanguageManager _languageManager = new LanguageManager();

        public LanguageManager LanguageManager
        {
            get { return _languageManager; }
        }

        public WorkspaceOptions Options
        {
            // Returns a new WorkspaceOptions on each read. It reads AppMode only when UITheme is
            // asked for, so it follows later changes of mode.
            get { return new WorkspaceOptions(this); }
        }
    }
}
