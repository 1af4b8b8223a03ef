namespace GALVAVIK.Forms
{
    /// <summary>
    /// The gauge that the rotation editor's painter draws angles with: the angle units in use.
    /// </summary>
    public static class vdDrawGauge
    {
        /// <summary>
        /// One instance shared by every caller of UsedAngleUnits.
        /// </summary>
        private static readonly AngleUnits usedAngleUnits = new AngleUnits();

        /// <summary>The angle units in use: degrees.</summary>
        public static AngleUnits UsedAngleUnits
        {
            get { return usedAngleUnits; }
        }
    }

    /// <summary>
    /// Angles in degrees.
    /// </summary>
    public class AngleUnits
    {
        /// <summary>The angle as it is shown: within one turn, from 0 up to 360.</summary>
        public double NormalizeAngleForDisplay(double angle)
        {
            // The remainder keeps the sign of the dividend, so -30 stays -30 and the step below
            // turns it into 330. 720 gives 0, never 360.
            double normalized = angle % 360.0;
            return normalized < 0 ? normalized + 360.0 : normalized;
        }
    }
}

// The export namespace of the controls, which the rotation editor's painter imports but takes no type from.
namespace GALVAVIK.Export
{
    internal static class NamespaceMarker
    {
    }
}
