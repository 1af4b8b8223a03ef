using System;

namespace AldaVio.BodyProviders
{
    public enum ProductTypes
    {
        Local_LIT_CAP,
        Local_DA_DACD_LIF
    }

    /// <summary>
    /// Colors and sizes of an old-style shape: its product case, main size, extra inputs (rows of
    /// flag/number pairs), line colors and rebuild flags.
    /// </summary>
    public class Color_SizeConfig
    {
        public Color_SizeConfig()
        {
            // Cells of a class-typed array start out null. Filling every cell here lets callers
            // set BoolValue and DoubleValue on any of the 1 by 5 inputs without creating it first.
            for (int i = 0; i < ExtraInputs.GetLength(0); i++)
                for (int j = 0; j < ExtraInputs.GetLength(1); j++)
                    ExtraInputs[i, j] = new ExtraInput();
        }

        public double Size1A { get; set; }
        public double WallThickness { get; set; }
        public string TheUFONumber { get; set; }
        public CaseInfo Case { get; } = new CaseInfo();
        public ExtraInput[,] ExtraInputs { get; } = new ExtraInput[1, 5];
        public LineColors Line { get; } = new LineColors();
        /// <summary>
        /// The flags object and its 3 by 2 AddPlus table are fixed references whose contents
        /// change. AddPlus starts at all zeros.
        /// </summary>
        public RebuildFlags Hot { get; } = new RebuildFlags();

        public class CaseInfo
        {
            public ProductTypes LocalType { get; set; }
        }

        public class ExtraInput
        {
            public bool BoolValue { get; set; }
            public double DoubleValue { get; set; }
        }

        public class LineColors
        {
            /// <summary>RGB color of the DA1 body's center line (0xRRGGBB).</summary>
            public int CBodyDA1Center { get; set; }
        }

        public class RebuildFlags
        {
            public bool ForceRebuild { get; set; }
            public bool ForceRebuild4Parts { get; set; }
            /// <summary>Additions to the sizes of a shape's parts, [part, side].</summary>
            public double[,] AddPlus { get; } = new double[3, 2];
        }
    }

    public static class Gadgets
    {
        public static double DegToRad(double degrees)
        {
            // For example, 180 degrees gives π and 90 gives π/2.
            return degrees * Math.PI / 180.0;
        }
    }
}
