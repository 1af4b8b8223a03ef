using System;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Geometry;

namespace AldaVio.GroupMarkers
{
    /// <summary>
    /// The settings one input group marker's Draw receives: the port span on the parent body, the
    /// group text, an optional block and the layer to draw on.
    /// </summary>
    public class InputGroupMarkerConfig
    {
        #region ======================== PUBLIC VARIABLES

        /// <summary>
        /// Height is the absolute difference of the two port values, so they may come in either
        /// order: 12 and 4, or 4 and 12, both give 8.
        /// </summary>
        private double mvarTopPortY;
        public double TopPortY { get { return this.mvarTopPortY; } set { this.mvarTopPortY = value; } }

        private double mvarBottomPortY;
        public double BottomPortY { get { return this.mvarBottomPortY; } set { this.mvarBottomPortY = value; } }

        private string mvarGroupText;
        public string GroupText { get { return this.mvarGroupText; } set { this.mvarGroupText = value; } }
        
        private vdBlock mvarBlock;
        public vdBlock Block { get { return this.mvarBlock; } set { this.mvarBlock = value; } }

        private DisplayPropertyInfoEx mvarDisplayPropertyInfo;
        public DisplayPropertyInfoEx DisplayPropertyInfo { get { return this.mvarDisplayPropertyInfo; } set { this.mvarDisplayPropertyInfo = value; } }
        
        private vdLayer mvarLayer;
        public vdLayer Layer { get { return this.mvarLayer; } set { this.mvarLayer = value; } }

        private AldaVio.BodyProviders.BodyProviderConfig mvarParentBody;
        public AldaVio.BodyProviders.BodyProviderConfig ParentBody { get { return this.mvarParentBody; } set { this.mvarParentBody = value; } }

        public double LeftX { get; set; }
        public double RightX { get; set; }
        public bool ClosePort { get; set; }
        /// <summary>
        /// Starts with its own empty set, so a marker can read it at once; it is null only if a
        /// caller assigns null.
        /// </summary>
        public ExtendedProperties ExtendedProperties { get; set; } = new ExtendedProperties();

        //READ ONLY
        public double Height { get { return Math.Abs(this.mvarTopPortY - this.mvarBottomPortY); } }
        #endregion
    }
}
