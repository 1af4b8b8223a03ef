using System.Collections.Generic;
using System.Globalization;
using AldaVio.BodyProviders;

namespace AldaVio.DAL.ConfigurationDAL
{
    /// <summary>
    /// Names of the settings of a drawing's configuration store.
    /// </summary>
    public class CSETTINGS
    {
        /// <summary>
        /// Setting name as the configuration store holds it.
        /// </summary>
        public const string fld_BULGE = "BULGE";
    }

    /// <summary>
    /// Values of settings given as text.
    /// </summary>
    public static class CmdLineSwitches
    {
        /// <summary>
        /// The number the text gives, or 0 when it gives none.
        /// </summary>
        public static double GetDoubleValue(string text)
        {
            double value;
            // Invariant culture, so "2.5" reads the same under any user locale; NumberStyles.Float
            // allows no thousands separator, so "1,5" fails. Null, empty or unparsable text all
            // give 0, which cannot be told from a real zero.
            return double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out value) ? value : 0;
        }
    }
}

namespace AldaVio.HelperClasses
{
    /// <summary>
    /// Names of the settings of a drawing's configuration store.
    /// </summary>
    public class CSETTINGS : AldaVio.DAL.ConfigurationDAL.CSETTINGS
    {
    }

    public static class IndustrySpecific
    {
        /// <summary>
        /// The number a value typed by the user gives, or 0 when it gives none.
        /// </summary>
        public static double UfDoubleVal(string text) => AldaVio.DAL.ConfigurationDAL.CmdLineSwitches.GetDoubleValue(text);
    }

    /// <summary>
    /// The log of errors.
    /// </summary>
    public static class gLOG
    {
        public static void WriteErr(string text) => System.Diagnostics.Trace.TraceError(text);
    }
}

namespace AldaVio.CustomActions
{
    /// <summary>
    /// Orders points from the given corner (or side) on: the nearest to it first.
    /// </summary>
    public class vdPointComparer : IComparer<VdPoint>
    {
        private VdConst corner;

        public vdPointComparer(VdConst corner)
        {
            this.corner = corner;
        }

        /// <summary>
        /// Ties on the first coordinate fall to the second. Example for vdRightBottom: (5,1),
        /// (5,0), (2,3) sort as (5,0), (5,1), (2,3). vdBottom sorts by y then x, any other corner
        /// by x then y, all rising unless noted.
        /// </summary>
        public int Compare(VdPoint a, VdPoint b)
        {
            switch (corner)
            {
                case VdConst.vdBottom:
                    return a.y != b.y ? a.y.CompareTo(b.y) : a.x.CompareTo(b.x);
                case VdConst.vdRightBottom:
                    return a.x != b.x ? b.x.CompareTo(a.x) : a.y.CompareTo(b.y);
                default:
                    return a.x != b.x ? a.x.CompareTo(b.x) : a.y.CompareTo(b.y);
            }
        }
    }
}

namespace CustomProperties
{
    internal static class NamespaceMarker
    {
    }
}
