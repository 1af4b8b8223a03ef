using VectorDraw.Geometry;

namespace AldaVio.Markers
{
    /// <summary>
    ///   A drawing point of a marker outline.
    /// </summary>
    public class Point : gPoint
    {
        /// <summary>
        /// Adds nothing to gPoint; x, y and z go straight to the base.
        /// </summary>
        public Point(double x, double y, double z) : base(x, y, z)
        {
        }
    }
}
