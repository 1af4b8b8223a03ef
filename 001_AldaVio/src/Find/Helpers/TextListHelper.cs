using System.Collections.Generic;

namespace AldaVio.Find.Helpers
{
    internal class TextListHelper
    {
        /// <summary>
        /// Returns null for every input, so callers must null-check the result.
        /// </summary>
        public static List<string> ToList(string a)
        {
            return null;
        }

        public TextListHelper()
        {
        }
    }
}
