using VistaDB.DDA;

namespace AldaVio.Translation
{
    internal static class Tweaks
    {
        /// <summary>
        /// The language's column of the translations table, quoted to stand in a query
        /// </summary>
        public static string TweakTableName(IVistaDBDatabase db, string languageColumn)
        {
            // Doubling inner quotes keeps the name a single identifier: a"b becomes "a""b".
            return "\"" + languageColumn.Replace("\"", "\"\"") + "\"";
        }
    }
}
