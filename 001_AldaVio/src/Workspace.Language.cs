using System.Collections.Generic;
using AldaVio.Translation;

namespace AldaVio
{
    public partial class Workspace
    {
        private readonly LanguageData _languageData = new LanguageData();
        private LanguageDAL _langDAL;

        /// <summary>
        /// The words of the dialogs in the user's language
        /// </summary>
        public LanguageDAL LangDAL
        {
            // Made on first use over the same LanguageData this workspace exposes, so
            // LanguageData.DeleteAll empties the words that GetWord has cached.
            get { return _langDAL ?? (_langDAL = new LanguageDAL(_languageData)); }
        }

        /// <summary>
        /// The words looked up so far, until a dialog lets them go
        /// </summary>
        public LanguageData LanguageData
        {
            get { return _languageData; }
        }
    }

    /// <summary>
    /// Looks up the words of the dialogs by their key, translated through the language database
    /// </summary>
    public class LanguageDAL
    {
        private readonly LanguageData _data;

        public LanguageDAL(LanguageData data)
        {
            _data = data;
        }

        /// <summary>
        /// The word of the key in the user's language; the text given is the English word
        /// </summary>
        public string GetWord(string key, string text)
        {
            string word;
            // The cache goes by key, not by text: after GetWord("Ok", "OK"), a call GetWord("Ok",
            // "Okay") still returns the translation of "OK" until DeleteAll.
            if (!_data.Words.TryGetValue(key, out word))
            {
                word = xlate.TR(text);
                _data.Words[key] = word;
            }
            return word;
        }
    }

    /// <summary>
    /// The words looked up by their key
    /// </summary>
    public class LanguageData
    {
        internal readonly Dictionary<string, string> Words = new Dictionary<string, string>();

        public void DeleteAll()
        {
            // After clearing, each key is translated again through xlate.TR on its next lookup.
            Words.Clear();
        }
    }
}
