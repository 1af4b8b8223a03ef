namespace AldaVio.Find.Shared
{
    internal class SharedText
    {
        public SharedText()
        {
        }

        /// <summary>
        /// Static and shared by every caller; both start empty, never null.
        /// </summary>
        public static string FirstValue = string.Empty;

        public static string SecondValue = string.Empty;
    }
}
