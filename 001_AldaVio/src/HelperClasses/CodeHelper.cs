namespace AldaVio.HelperClasses
{
    /// <summary>
    /// Small string helpers of the numbering code
    /// </summary>
    public static class CodeHelper
    {
        /// <summary>
        /// The text padded on the left with the given character to at least the given length
        /// </summary>
        public static string PadStringLeft(string text, int length, char padding)
        {
            // A text already as long as length comes back unchanged; a null text throws, and a
            // negative length throws ArgumentOutOfRangeException.
            return text.PadLeft(length, padding);
        }
    }
}
