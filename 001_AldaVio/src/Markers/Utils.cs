namespace AldaVio.Markers
{
    public static class Utils
    {
        /// <summary>
        /// For example, 90 gives π/2 ≈ 1.5708, and 180 gives π.
        /// </summary>
        public static double Deg2Rad(double degrees)
        {
            return degrees * System.Math.PI / 180.0;
        }
    }
}
