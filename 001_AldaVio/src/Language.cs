using System.Collections.Generic;

namespace AldaVio
{
    /// <summary>
    /// The program's texts by their resource key
    /// </summary>
    public class Language
    {
        private static readonly Dictionary<string, string> strings = new Dictionary<string, string>
        {
            { "YlKEn", "Signal Types" },
            { "SYnJ", "Nothing was imported." },
            { "YlKEH", " already exists. Replace it?" },
            { "SYuf", "Import" },
        };

        /// <summary>
        /// The text of the key; the key itself where the program holds no text for it
        /// </summary>
        public static string GetString(string key)
        {
            string text;
            // A key without a text comes back as the key itself, untranslated; only held texts go
            // through xlate.TR. For example, "SYuf" gives TR("Import").
            return strings.TryGetValue(key, out text) ? Translation.xlate.TR(text) : key;
        }
    }
}
