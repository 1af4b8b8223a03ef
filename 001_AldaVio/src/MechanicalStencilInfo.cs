namespace AldaVio
{
    /// <summary>
    /// The body settings of a symbol's mechanical view.
    /// </summary>
    public class MechanicalStencilInfo
    {
        /// <summary>
        /// Plain settings with no checks: any value, including zero or a negative width, is kept as
        /// set.
        /// </summary>
        public double BodyWidth { get; set; }
        public double VerticalPadding { get; set; }
        public double BottomBulgeFactor { get; set; }
        public double LeftBulgeFactor { get; set; }
        public double RightBulgeFactor { get; set; }
        public double TopBulgeFactor { get; set; }
        public double TextHeight { get; set; }
        public Enums.ShapeModes ShapeMode { get; set; }
        public string ShapePath { get; set; }
        public Enums.TerminalMergeModes TerminalMergeMode { get; set; }
    }
}
