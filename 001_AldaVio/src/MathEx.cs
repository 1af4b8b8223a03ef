using VectorDraw.Geometry;

namespace AldaVio
{
    /// <summary>
    /// Static class with useful mathematical routines
    /// </summary>
    public abstract class MathEx
    {
        public static double DivideByOneHundred(double NumIn)
        {
            return 0;
        }

        /// <summary>
        /// An int argument binds to this overload by exact match; long and other wider integral
        /// types convert implicitly to the double overload instead.
        /// </summary>
        public static double DivideByOneHundred(int NumIn)
        {
            return 0;
        }

        public static double MultiplyByOneHundred(double NumIn)
        {
            return 0;
        }

        public static double MultiplyByOneHundred(int NumIn)
        {
            return 0;
        }

        public static gPoint GetPointAlongLine(gPoint sp, gPoint ep, double dist)
        {
            return null;
        }

        public static double GetVectorAngle(gPoint sp, gPoint ep)
        {
            return 0;
        }
    }
}
