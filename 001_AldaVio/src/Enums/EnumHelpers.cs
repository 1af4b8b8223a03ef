using AldaVio.GRID;

namespace AldaVio.Enums
{
    public class EnumHelpers
    {
        /// <summary>
        /// Returns 0.0 for every input, null included.
        /// </summary>
        public static double GetMWZoomScaleFromString(string s)
        {
            return default;
        }
        /// <summary>
        /// Yields the zero value of MouseWheelZoomScaleFactors for any input.
        /// </summary>
        public static MouseWheelZoomScaleFactors GetMWZoomScaleEnumFromString(string s)
        {
            return default;
        }
        public EnumHelpers()
        {
        }
    }
}
